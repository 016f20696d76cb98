// Stand-in for the C# CUP runtime, which no package registry serves: only the members this
// project calls.
namespace TUVienna.CS_CUP.Runtime
{
  /// <summary>
  /// Reads the parse stack by position, counting from the bottom: elementAt(0) is the first
  /// symbol pushed and elementAt(Count - 1) is the top.
  /// </summary>
  public class mStack
  {
    // Taken once: the stack does not change while an action reads it. ToArray lists the top first.
    private readonly object[] elementos;

    public mStack(System.Collections.Stack stack)
    {
      elementos = stack.ToArray();
    }

    public object elementAt(int index)
    {
      return elementos[elementos.Length - 1 - index];
    }
  }
}
