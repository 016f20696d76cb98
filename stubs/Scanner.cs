// Stand-in for the C# CUP runtime, which no package registry serves: only the members this
// project calls.
namespace TUVienna.CS_CUP.Runtime
{
  /// <summary>
  /// The source of tokens for the parser. It gives the EOF symbol at the end of the input, as
  /// often as it is asked.
  /// </summary>
  public interface Scanner
  {
    Symbol next_token();
  }
}
