// Stand-in for the C# CUP runtime, which no package registry serves: only the members this
// project calls.
using System;
using System.Collections;

namespace TUVienna.CS_CUP.Runtime
{
  /// <summary>
  /// Table-driven LR parser. The derived parser gives the tables that CUP made and runs the action
  /// of each reduction. As in CUP, the start state is 0, EOF is terminal 0 and error is terminal 1.
  /// </summary>
  public abstract class lr_parser
  {
    private const int EOF_sym = 0;
    private const int error_sym = 1;

    private readonly Scanner scanner;
    private readonly Stack stack = new Stack();
    private bool done;

    protected lr_parser(Scanner s)
    {
      scanner = s;
    }

    /// <summary>One row per production: { left-hand non-terminal, length of the right side }.</summary>
    public abstract short[][] production_table();

    /// <summary>One row per state: pairs { terminal, action } ended by { -1, default action }.</summary>
    public abstract short[][] action_table();

    /// <summary>One row per state: pairs { non-terminal, next state } ended by { -1, -1 }.</summary>
    public abstract short[][] reduce_table();

    /// <summary>Runs the action of production act_num and gives the symbol of its left side.</summary>
    public abstract Symbol do_action(int act_num, lr_parser parser, Stack stack, int top);

    /// <summary>Called by the start production's action: the parse ends with its symbol.</summary>
    public void done_parsing()
    {
      done = true;
    }

    public Symbol parse()
    {
      done = false;
      stack.Clear();
      Symbol inicio = new Symbol(EOF_sym, 0, 0, null);
      inicio.parse_state = 0;
      stack.Push(inicio);
      Symbol lookahead = scanner.next_token();
      while (true)
      {
        int act = get_action(top().parse_state, lookahead.sym);
        if (act > 0)
        {
          lookahead.parse_state = act - 1;
          stack.Push(lookahead);
          lookahead = scanner.next_token();
        }
        else if (act < 0)
        {
          int prod = -act - 1;
          Symbol lhs = do_action(prod, this, stack, stack.Count - 1);
          if (done)
            return lhs;
          for (int i = 0; i < production_table()[prod][1]; i++)
            stack.Pop();
          lhs.parse_state = get_reduce(top().parse_state, production_table()[prod][0]);
          stack.Push(lhs);
        }
        else
        {
          lookahead = recover(lookahead);
        }
      }
    }

    /// <summary>
    /// Pops states until one shifts error, shifts it, then drops tokens until the lookahead has an
    /// action in the new state. Gives that lookahead.
    /// </summary>
    private Symbol recover(Symbol lookahead)
    {
      while (get_action(top().parse_state, error_sym) <= 0)
      {
        if (stack.Count == 1)
          throw new Exception("Syntax error: no state shifts error");
        stack.Pop();
      }
      Symbol error = new Symbol(error_sym, lookahead.left, lookahead.left, null);
      error.parse_state = get_action(top().parse_state, error_sym) - 1;
      stack.Push(error);
      while (get_action(error.parse_state, lookahead.sym) == 0)
      {
        if (lookahead.sym == EOF_sym)
          throw new Exception("Syntax error: cannot recover before the end of the input");
        lookahead = scanner.next_token();
      }
      return lookahead;
    }

    private Symbol top()
    {
      return (Symbol)stack.Peek();
    }

    private int get_action(int state, int terminal)
    {
      return lookup(action_table()[state], terminal);
    }

    private int get_reduce(int state, int non_terminal)
    {
      return lookup(reduce_table()[state], non_terminal);
    }

    // A row holds pairs { key, value }, ended by { -1, default }.
    private static int lookup(short[] row, int key)
    {
      int i = 0;
      while (row[i] != -1 && row[i] != key)
        i += 2;
      return row[i + 1];
    }
  }
}
