// Stand-in for the C# CUP runtime, which no package registry serves: only the members this
// project calls.
namespace TUVienna.CS_CUP.Runtime
{
  /// <summary>
  /// A terminal or non-terminal on the parse stack: its number, its span in the input, its value
  /// and the parse state the parser was in once it was pushed.
  /// </summary>
  public class Symbol
  {
    public int sym;
    public int left;
    public int right;
    public object value;
    public int parse_state;

    public Symbol(int id, int l, int r, object o)
    {
      sym = id;
      left = l;
      right = r;
      value = o;
    }
  }
}
