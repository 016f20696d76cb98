/*
 * Builds a syntax tree for rule expressions by running one semantic action for each grammar
 * reduction of an LR parser. The parser calls CUP_parser_do_action with a production number and
 * its symbol stack. The matching case reads the right-side symbols at fixed offsets below the top
 * and combines their values into NodoArbol nodes, lists of nodes or a ParsedRule. It then returns
 * a new Symbol that carries that value and the source span. Nodes made by small reductions, such
 * as literals, identifiers and operator leaves, are wired in as children of larger ones, and
 * left-recursive rules grow lists and chains in place. The START reduction tells the parser to
 * stop, and the ParsedRule it passes up holds a function node, an optional parameter list and an
 * optional condition tree.
 */
using System;
using System.Collections.Generic;
using MileLio.ParserReglas;

/// <summary>
/// Turns each reduction of the LR parser into code that builds the value of the reduced
/// nonterminal. Apart from the parser reference it keeps no state, so every call depends only on
/// its arguments and the stack contents.
/// </summary>
public class CUP_parser_actions {


  /// <summary>
  /// Parser passed to the constructor, kept for the life of this object.
  /// </summary>
  private parser my_parser;

  /** Constructor */
  public CUP_parser_actions(parser t_parser) {
    // There is no null check, so a null parser is stored as it is.
    this.my_parser = t_parser;
  }

  /** Method with the actual generated action code. */
  public TUVienna.CS_CUP.Runtime.Symbol CUP_parser_do_action(
    int                        CUP_parser_act_num,
    TUVienna.CS_CUP.Runtime.lr_parser CUP_parser_parser,
    System.Collections.Stack            xstack1,
    int                        CUP_parser_top)
    {
      // Wraps the raw stack so that symbols can be read by index with elementAt. CUP_parser_top is
      // the index of the topmost symbol, so for a production with n right-side symbols,
      // elementAt(top - (n-1)) is the leftmost and elementAt(top - 0) the rightmost. For example,
      // a three-symbol rule reads top-2, top-1 and top-0. No action here pops or pushes; each one
      // only reads.
      TUVienna.CS_CUP.Runtime.mStack CUP_parser_stack = new TUVienna.CS_CUP.Runtime.mStack(xstack1);

      /* Symbol object for return from actions */
      TUVienna.CS_CUP.Runtime.Symbol CUP_parser_result;

      /* select the action based on the action number */
      switch (CUP_parser_act_num)
	{
          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 63: // VARIABLE ::= Variable 
	    {
              // Each case starts RESULT as null, typed for what this nonterminal carries. It ends
              // by wrapping RESULT in a Symbol whose left position comes from the first right-side
              // symbol and whose right position comes from the last one. This rule has a single
              // symbol, so both come from top-0.
              NodoArbol RESULT = null;
		int variablexleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int variablexright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		// The token value is read as Object and only its ToString text is kept, so a null token
		// value would throw at the ToString call below.
		Object variable = (Object)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
                // Leaf node of type variableNegocio, labelled with the token text and given no
                // children.
                RESULT = new NodoArbol(variable.ToString(), TiposNodo.variableNegocio);
              // The first argument is the nonterminal number of the rule's left side, as in the
              // grammar. The parser takes the next state from its production table, not from it.
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(10/*VARIABLE*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 62: // VALOR_BOOL ::= False 
	    {
              NodoArbol RESULT = null;
		 // Boolean literals are stored as the fixed text "false" or "true" with type valor_bool,
		 // and the token's own value is not consulted.
		 RESULT = new NodoArbol("false", TiposNodo.valor_bool);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(6/*VALOR_BOOL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 61: // VALOR_BOOL ::= True 
	    {
              NodoArbol RESULT = null;
		 // Mirror of the false case: same node type, different fixed label.
		 RESULT = new NodoArbol("true", TiposNodo.valor_bool);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(6/*VALOR_BOOL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 60: // CALCULO_ARITMETICO ::= CALCULO_ARITMETICO lowerr VALOR_A 
	    {
              NodoArbol RESULT = null;
		// Three right-side symbols: the expression built so far at top-2, the operator token at
		// top-1 and the new operand at top-0.
		int calculo_aritmeticoxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int calculo_aritmeticoxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol calculo_aritmetico = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int valor_axleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_axright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_a = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		 
		// Builds a MOD node. The rule is left-recursive, so the already reduced CALCULO_ARITMETICO
		// becomes the left child and the new operand the right one, and a chain such as a MOD b
		// MOD c groups from the left.
		NodoArbol mod = new NodoArbol("MOD",TiposNodo.mod);
		mod.setHijoIzq(calculo_aritmetico);
		mod.setHijoDer(valor_a);
		RESULT =mod;
              // The span runs from the start of the left operand at top-2 to the end of the right
              // operand at top-0, so it covers the whole binary expression.
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(7/*CALCULO_ARITMETICO*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 59: // CALCULO_ARITMETICO ::= CALCULO_ARITMETICO slash VALOR_A 
	    {
              NodoArbol RESULT = null;
		int calculo_aritmeticoxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int calculo_aritmeticoxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol calculo_aritmetico = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int valor_axleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_axright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_a = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// Same shape as the MOD case, with a "/" node of type dividido. For a / b / c the first
		// reduction gives /(a, b) and the second gives /(/(a, b), c).
		NodoArbol divi = new NodoArbol("/",TiposNodo.dividido);
		divi.setHijoIzq(calculo_aritmetico);
		divi.setHijoDer(valor_a);
		RESULT =divi;
		
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(7/*CALCULO_ARITMETICO*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 58: // CALCULO_ARITMETICO ::= CALCULO_ARITMETICO star VALOR_A 
	    {
              NodoArbol RESULT = null;
		int calculo_aritmeticoxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int calculo_aritmeticoxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol calculo_aritmetico = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int valor_axleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_axright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_a = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		
		// Multiplication node. How star binds against plus is settled by the parse tables before
		// this action runs; the action only joins the two operands it is handed.
		NodoArbol por = new NodoArbol("*",TiposNodo.por);
		por.setHijoIzq(calculo_aritmetico);
		por.setHijoDer(valor_a);
		RESULT =por;
		
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(7/*CALCULO_ARITMETICO*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 57: // CALCULO_ARITMETICO ::= CALCULO_ARITMETICO minus VALOR_A 
	    {
              NodoArbol RESULT = null;
		int calculo_aritmeticoxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int calculo_aritmeticoxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol calculo_aritmetico = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int valor_axleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_axright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_a = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// For 10 - 4 - 3 the tree is -(-(10, 4), 3), which evaluates to 3 and not to 10 - (4 - 3)
		// = 9. This follows because the earlier result is placed on the left each time.
		NodoArbol menos = new NodoArbol("-",TiposNodo.menos);
		menos.setHijoIzq(calculo_aritmetico);
		menos.setHijoDer(valor_a);
		RESULT =menos;
                
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(7/*CALCULO_ARITMETICO*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 56: // CALCULO_ARITMETICO ::= CALCULO_ARITMETICO plus VALOR_A 
	    {
              NodoArbol RESULT = null;
		int calculo_aritmeticoxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int calculo_aritmeticoxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol calculo_aritmetico = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int valor_axleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_axright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_a = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		
		// Addition node with the same child order: accumulated expression on the left, new operand
		// on the right.
		NodoArbol mas = new NodoArbol("+",TiposNodo.mas);
		mas.setHijoIzq(calculo_aritmetico);
		mas.setHijoDer(valor_a);
		RESULT =mas;
		
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(7/*CALCULO_ARITMETICO*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 55: // OPERADOR_RELACIONAL ::= BorOp 
	    {
              NodoArbol RESULT = null;
		 
		// Leaf with text OR and type or. It gets no children in this reduction and goes up as an
		// OPERADOR_RELACIONAL value with symbol number 9.
		RESULT = new NodoArbol("OR", TiposNodo.or);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(9/*OPERADOR_RELACIONAL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 54: // OPERADOR_RELACIONAL ::= BAndOp 
	    {
              NodoArbol RESULT = null;
		 
					 
		// Same as the OR case, with text AND and type and. This leaf is distinct from the AND node
		// that joins two conditions, which is built with children.
		RESULT = new NodoArbol("AND",TiposNodo.and);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(9/*OPERADOR_RELACIONAL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 53: // LISTA_PARAMETROS ::= PARAM_FN 
	    {
              // RESULT is typed as the non-generic IList, but the object stored in it is a
              // List<NodoArbol>. The append cases cast it back to that concrete type.
              System.Collections.IList RESULT = null;
		int param_fnxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int param_fnxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol param_fn = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// Starts a fresh parameter list. The capacity of 5 only presizes the backing array, and
		// the list still grows past five entries.
		List<NodoArbol> listaPar = new List<NodoArbol>(5);
		listaPar.Add(param_fn);
		RESULT = listaPar;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(14/*LISTA_PARAMETROS*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 52: // LISTA_PARAMETROS ::= VALOR_FN 
	    {
              System.Collections.IList RESULT = null;
		int valor_fnxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_fnxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_fn = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// Same as starting the list from PARAM_FN, except that the first element is a function
		// call node.
		List<NodoArbol> listaPar = new List<NodoArbol>(5);
		listaPar.Add(valor_fn);
		RESULT =  listaPar;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(14/*LISTA_PARAMETROS*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 51: // LISTA_PARAMETROS ::= LISTA_PARAMETROS Comma PARAM_FN 
	    {
              System.Collections.IList RESULT = null;
		// The list built so far is at top-2, the comma at top-1 and the new parameter at top-0.
		int lista_parametrosxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int lista_parametrosxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		System.Collections.IList lista_parametros = (System.Collections.IList)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int param_fnxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int param_fnxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol param_fn = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// Casts the earlier list back to List<NodoArbol>. The cast holds because the list-starting
		// cases create exactly that type; any other IList would throw InvalidCastException here.
		// The same list object is appended to and passed up, so a call with parameters p1, p2 and
		// p3 grows one list across three reductions.
		List<NodoArbol> listaPar =(List<NodoArbol>) lista_parametros;
		listaPar.Add(param_fn);
		RESULT =  listaPar;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(14/*LISTA_PARAMETROS*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 50: // LISTA_PARAMETROS ::= LISTA_PARAMETROS Comma VALOR_FN 
	    {
              System.Collections.IList RESULT = null;
		int lista_parametrosxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int lista_parametrosxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		System.Collections.IList lista_parametros = (System.Collections.IList)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int valor_fnxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_fnxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_fn = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// Same in-place append, adding a function call node instead of a parameter node.
		List<NodoArbol> listaPar =(List<NodoArbol>) lista_parametros;
		listaPar.Add(valor_fn);
		RESULT =  listaPar;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(14/*LISTA_PARAMETROS*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 49:
	    {
              NodoArbol RESULT = null;
		// Three right-side symbols with the identifier at top-2. The last symbol supplies only the
		// right end of the span.
		int idxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int idxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		Object id = (Object)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		
	        // Call node with no argument list. Unlike the four-symbol call case, setAuxData is not
	        // called, so the node carries only its name and the type llamadoFuncion.
	        RESULT = new NodoArbol(id.ToString(), TiposNodo.llamadoFuncion);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(13/*VALOR_FN*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 48: // VALOR_FN ::= id Param_Function_Open LISTA_PARAMETROS Param_Function_Close 
	    {
              NodoArbol RESULT = null;
		// Four symbols: the name at top-3, the opening token at top-2, the argument list at top-1
		// and the closing token at top-0.
		int idxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).left;
		int idxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).right;
		Object id = (Object)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-3)).value;
		int list_paramsxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int list_paramsxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		System.Collections.IList list_params = (System.Collections.IList)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		 
	        // The name is taken from the identifier value's ToString, so a null identifier value
	        // would throw here.
	        NodoArbol llamado =  new NodoArbol(id.ToString(), TiposNodo.llamadoFuncion);
	        // The argument list is stored as auxiliary data rather than as a child, so the left
	        // and right child setters are not used by this reduction.
	        llamado.setAuxData(list_params);
	        RESULT = llamado;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(13/*VALOR_FN*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 47:
	    {
              NodoArbol RESULT = null;
		int valor_fnxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int valor_fnxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol valor_fn = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int calculo_aritmeticoxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int calculo_aritmeticoxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol calculo_aritmetico = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		// Walks from the call node down through left children until it reaches a node with no left
		// child, then attaches the arithmetic expression there. If valor_fn has a left child A and
		// A has none, the loop moves once to A and the expression becomes A's left child. Right
		// children along the way are left untouched.
		NodoArbol actual = valor_fn;
		while(actual.getHijoIzq()!= null)
		                    actual = actual.getHijoIzq();
		actual.setHijoIzq(calculo_aritmetico);
		// The root returned is the original call node, changed in place, not the expression that
		// was just attached.
		RESULT = valor_fn;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(8/*PARAM_FN*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 46: // PARAM_FN ::= VARIABLE 
	    {
              NodoArbol RESULT = null;
		int variablexleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int variablexright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		Object variable = (Object)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// Parameter leaf of type propiedad. The value is read as Object, so the label is whatever
		// that value's ToString returns.
		RESULT = new NodoArbol(variable.ToString(), TiposNodo.propiedad);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(8/*PARAM_FN*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 45: // PARAM_FN ::= VALOR_FN CALCULO_ARITMETICO VARIABLE 
	    {
              NodoArbol RESULT = null;
		int valor_fnxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int valor_fnxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol valor_fn = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int variablexleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int variablexright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		Object variable = (Object)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
                  // Builds a propiedad leaf from the value at top-0 and hangs it at the end of the
                  // call node's left-child chain, as in the arithmetic-parameter case. The call
                  // node at top-2 comes back as the result.
                  NodoArbol nodo = new NodoArbol(variable.ToString(), TiposNodo.propiedad);
                  NodoArbol actual = valor_fn;
                  while(actual.getHijoIzq()!= null)
                      actual = actual.getHijoIzq();
                  actual.setHijoIzq(nodo);
                  RESULT = valor_fn;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(8/*PARAM_FN*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 44:
	    {
              NodoArbol RESULT = null;
		int calculo_aritmeticoxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int calculo_aritmeticoxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol calculo_aritmetico = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int variablexleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int variablexright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		Object variable = (Object)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
                  // Same left-chain attachment, but the walk starts at the arithmetic expression
                  // at top-2, so the new leaf lands below its leftmost operand. For +(-(a, b), c),
                  // with a having no left child, the walk goes from + to - to a, and the leaf
                  // becomes a's left child.
                  NodoArbol nodo = new NodoArbol(variable.ToString(), TiposNodo.propiedad);
                  NodoArbol actual = calculo_aritmetico;
                  while(actual.getHijoIzq()!= null)
                      actual = actual.getHijoIzq();
                  actual.setHijoIzq(nodo);
                  // The expression root is returned and its tree now holds the new leaf, so no new
                  // parent node is added.
                  RESULT = calculo_aritmetico;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(8/*PARAM_FN*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 43: // VALOR_A ::= VARIABLE 
	    {
              NodoArbol RESULT = null;
		int variablexleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int variablexright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		// The VARIABLE value is already a NodoArbol and is passed up unchanged under symbol number
		// 5.
		NodoArbol variable = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		RESULT = variable;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 42: // VALOR_A ::= VALOR_FN 
	    {
              NodoArbol RESULT = null;
		int valor_fnxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_fnxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_fn = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		// A function call can stand wherever an arithmetic operand is allowed; the call node
		// itself is reused as the operand.
		RESULT = valor_fn;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 41: // VALOR_A ::= lower_ VALOR_A 
	    {
              NodoArbol RESULT = null;
		int valor_axleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_axright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_a = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		 // Negation of a whole operand becomes an OPUESTO node with the operand as its only child,
		 // on the left side.
		 NodoArbol opuesto = new NodoArbol("OPUESTO",TiposNodo.opuesto);
		 opuesto.setHijoIzq(valor_a);
		 RESULT = opuesto;
              // The span starts at the prefix token at top-1, so it covers the sign as well as the
              // operand.
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 40: // VALOR_A ::= VARIABLE 
	    {
              NodoArbol RESULT = null;
		int variablexleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int variablexright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		// Identical to the other VARIABLE-to-VALOR_A pass-through: the node is reused, not
		// rebuilt.
		NodoArbol variable = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		RESULT = variable;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 39: // VALOR_A ::= minus VALOR_A 
	    {
              NodoArbol RESULT = null;
		int valor_axleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_axright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_a = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		 // Same OPUESTO wrapping for a minus prefix. For - - x, with x a variable, this case runs
		 // twice and gives OPUESTO(OPUESTO(x)).
		 NodoArbol opuesto = new NodoArbol("OPUESTO",TiposNodo.opuesto);
		 opuesto.setHijoIzq(valor_a);
		 RESULT = opuesto;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 38: // VALOR_A ::= VARIABLE 
	    {
              NodoArbol RESULT = null;
		int variablexleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int variablexright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		// Third pass-through of a VARIABLE node, returned as it is under symbol number 5.
		NodoArbol variable = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		RESULT = variable;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 37: // VALOR_A ::= string 
	    {
              NodoArbol RESULT = null;
		int strxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int strxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		Object str = (Object)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		// String literal leaf of type valor_string, labelled with the token value's ToString text.
		RESULT = new NodoArbol(str.ToString(),TiposNodo.valor_string);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 36: // VALOR_A ::= minus realVar 
	    {
              NodoArbol RESULT = null;
		int realVarxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int realVarxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		Object realVar = (Object)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		// A minus directly before a real literal is folded into the literal's text instead of
		// producing an OPUESTO node. If the token's text form is 2.5, the result is one
		// valor_float leaf labelled "-2.5".
		RESULT = new NodoArbol("-" + realVar.ToString(),TiposNodo.valor_float);
              // The span begins at the minus token at top-1, not at the number.
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 35: // VALOR_A ::= realVar 
	    {
              NodoArbol RESULT = null;
		int realVarxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int realVarxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		Object realVar = (Object)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		// Real literal leaf of type valor_float, with no sign applied.
		RESULT = new NodoArbol(realVar.ToString(),TiposNodo.valor_float);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 34: // VALOR_A ::= minus natVar 
	    {
              NodoArbol RESULT = null;
		int natVarxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int natVarxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		Object natVar = (Object)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		// Same folding for integers: minus followed by a natVar whose text is 7 gives a single
		// valor_int leaf labelled "-7".
		RESULT = new NodoArbol("-" + natVar.ToString(),TiposNodo.valor_int);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 33: // VALOR_A ::= natVar 
	    {
              NodoArbol RESULT = null;
		int natVarxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int natVarxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		Object natVar = (Object)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		// Integer literal leaf of type valor_int, labelled with the token text.
		RESULT = new NodoArbol(natVar.ToString(),TiposNodo.valor_int);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 32:
	    {
              NodoArbol RESULT = null;
		// Three symbols with the inner value in the middle at top-1. The outer two only mark the
		// span from top-2 to top-0.
		int valor_bxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int valor_bxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol valor_b = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		
		// Unlike the next case, which returns its inner node directly, this one passes the inner
		// node to the one-argument NodoArbol constructor.
		RESULT = new NodoArbol(valor_b);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 31:
	    {
              NodoArbol RESULT = null;
		int valor_bpxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int valor_bpxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol valor_bp = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		
		// The inner node is returned as it is; only the span widens to include the surrounding
		// symbols.
		RESULT =  valor_bp;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(5/*VALOR_A*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 30: // OPERADOR_RELACIONAL ::= in_ 
	    {
              NodoArbol RESULT = null;
		 // Each relational reduction creates a fresh leaf whose type selects the comparison. The
		 // text is only a label: this case and the next two share "=", so code that tells them
		 // apart must look at the type, not the text.
		 RESULT = new NodoArbol("=",TiposNodo.startWith);
              // These comparison cases return symbol number 12, while the AND and OR operator
              // cases return 9.
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(12/*OPERADOR_C*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 29: // OPERADOR_RELACIONAL ::= like 
	    {
              NodoArbol RESULT = null;
		 // Leaf of type like. Its label matches the equality and startWith leaves.
		 RESULT = new NodoArbol("=",TiposNodo.like);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(12/*OPERADOR_C*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 28: // OPERADOR_RELACIONAL ::= equal 
	    {
              NodoArbol RESULT = null;
		 // Leaf of type igual for plain equality.
		 RESULT = new NodoArbol("=",TiposNodo.igual);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(12/*OPERADOR_C*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 27: // OPERADOR_RELACIONAL ::= notequal 
	    {
              NodoArbol RESULT = null;
		 // Not-equal leaf, labelled "<>" with type distinto.
		 RESULT = new NodoArbol("<>",TiposNodo.distinto);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(12/*OPERADOR_C*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 26: // OPERADOR_RELACIONAL ::= lowereq 
	    {
              NodoArbol RESULT = null;
		 // Less-or-equal leaf of type menorOIgual.
		 RESULT = new NodoArbol("<=",TiposNodo.menorOIgual);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(12/*OPERADOR_C*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 25: // OPERADOR_RELACIONAL ::= greatereq 
	    {
              NodoArbol RESULT = null;
		 // Greater-or-equal leaf of type mayorOIgual.
		 RESULT = new NodoArbol(">=",TiposNodo.mayorOIgual);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(12/*OPERADOR_C*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 24: // OPERADOR_RELACIONAL ::= greater 
	    {
              NodoArbol RESULT = null;
		 // Strict greater-than leaf of type mayor.
		 RESULT = new NodoArbol(">",TiposNodo.mayor);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(12/*OPERADOR_C*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 23: // OPERADOR_RELACIONAL ::= lower 
	    {
              NodoArbol RESULT = null;
		 // Strict less-than leaf of type menor.
		 RESULT = new NodoArbol("<",TiposNodo.menor);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(12/*OPERADOR_C*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 22: // CONDICION ::= VALOR_C OPERADOR_RELACIONAL VALOR_C 
	    {
              NodoArbol RESULT = null;
		// Left operand at top-2, operator leaf at top-1 and right operand at top-0.
		int valor_cxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int valor_cxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol valor_c = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int operador_relacionalxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int operador_relacionalxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol operador_relacional = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		int valor_c2xleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_c2xright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_c2 = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
						   
		// The operator leaf made by a relational reduction becomes the parent, left operand first.
		// Because each of those reductions makes a new leaf, no two conditions share an operator
		// node. Example: a < 5 gives <(a, 5).
		operador_relacional.setHijoIzq(valor_c);
		operador_relacional.setHijoDer(valor_c2);
		// Called only after both children are attached, so it runs on the complete comparison.
		// Moving it above the setters would run it before the operands are in place.
		operador_relacional.comprobarTiposRelacion();
		RESULT = operador_relacional;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(11/*CONDICION*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 21: // VALOR_C ::= VALOR_B 
	    {
              NodoArbol RESULT = null;
		int valor_bxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_bxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_b = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		// The VALOR_B node is reused as the comparison operand under symbol number 4.
		RESULT = valor_b;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(4/*VALOR_C*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 20:
	    {
              NodoArbol RESULT = null;
		// Six right-side symbols. The span runs from top-5 to top-0, the key value is at top-3 and
		// the variable at top-1.
		int propiedad_keyxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).left;
		int propiedad_keyxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).right;
		NodoArbol propiedad_key = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-3)).value;
		int variablexleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int variablexright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol variable = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		
                // The label joins a fixed prefix with the key node's ToString text. The key and
                // the variable are also attached as left and right children.
                NodoArbol sdcc = new NodoArbol("CADA Suma Importe $ "+ propiedad_key,TiposNodo.CadaSumaImporte);
	        sdcc.setHijoIzq(propiedad_key);
	        sdcc.setHijoDer(variable);
                RESULT=sdcc;
              // The left end of the span comes from the first of the six symbols at top-5, so the
              // keyword is included.
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(3/*FUNCION*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-5)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 19: // FUNCION ::= countSqll lBracket Propiedad_key rBracket VARIABLE rBracket 
	    {
              NodoArbol RESULT = null;
		int propiedad_keyxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).left;
		int propiedad_keyxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).right;
		NodoArbol propiedad_key = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-3)).value;
		int variablexleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int variablexright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol variable = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		
                // Same six-symbol shape, producing a CadaMismo node with the key on the left and
                // the variable on the right.
                NodoArbol ccm = new NodoArbol("CADA Mismo "+ propiedad_key,TiposNodo.CadaMismo);
	        ccm.setHijoIzq(propiedad_key);
	        ccm.setHijoDer(variable);
                RESULT=ccm;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(3/*FUNCION*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-5)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 18: // FUNCION ::= countSql lBracket Propiedad rBracket VARIABLE rBracket 
	    {
              NodoArbol RESULT = null;
		int propiedadxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).left;
		int propiedadxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).right;
		NodoArbol propiedad = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-3)).value;
		int variablexleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int variablexright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol variable = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		
                // Cada node with the property path as its left child and the variable as its right
                // child. Its label uses the path node's ToString text.
                NodoArbol cc = new NodoArbol("CADA "+ propiedad,TiposNodo.Cada);
	        cc.setHijoIzq(propiedad);
	        cc.setHijoDer(variable);
                RESULT=cc;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(3/*FUNCION*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-5)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 17: // FUNCION ::= beep lBracket rBracket 
	    {
              NodoArbol RESULT = null;
		// Three symbols. The middle one at top-1 supplies the value, which is passed up unchanged
		// as the FUNCION result.
		int propiedadxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int propiedadxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol propiedad = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		 RESULT =  propiedad;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(3/*FUNCION*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 16: // CONDICION ::= CONDICION and CONDICION 
	    {
              NodoArbol RESULT = null;
		int c1xleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int c1xright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol c1 = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int c2xleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int c2xright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol c2 = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		 
		// Both sides are complete conditions, so the AND node joins two subtrees: a < 1 and b > 2
		// gives AND(<(a, 1), >(b, 2)). How a chain of and tokens groups is settled by the parse
		// tables, not by this action.
		NodoArbol and = new NodoArbol("AND", TiposNodo.and);
                and.setHijoIzq(c1);
		and.setHijoDer(c2);
		RESULT = and;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(11/*CONDICION*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 15: // PROPIEDAD_SQL ::= VALOR_SQL 
	    {
              System.Collections.IList RESULT = null;
		int valor_sqlxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_sqlxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_sql = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// Starts the list with its default capacity, holding one element.
		List<NodoArbol> valor = new List<NodoArbol>();
		valor.Add(valor_sql);
		RESULT = valor;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(15/*PROPIEDAD_SQL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 14: // PROPIEDAD_SQL ::= PROPIEDAD_SQL Comma VALOR_SQL 
	    {
              System.Collections.IList RESULT = null;
		int propiedad_sqlxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int propiedad_sqlxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		System.Collections.IList propiedad_sql = (System.Collections.IList)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int valor_sqlxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_sqlxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_sql = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// Appends in place to the list from the earlier reduction. The same cast rule applies as
		// for the parameter lists: the list must be a List<NodoArbol>.
		List<NodoArbol> valpro =(List<NodoArbol>) propiedad_sql;
		valpro.Add(valor_sql);
		RESULT = valpro;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(15/*PROPIEDAD_SQL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 13: // PROPIEDAD_KEY ::= LBracketKey PROPIEDAD_SQL RBracketKey 
	    {
              System.Collections.IList RESULT = null;
		int propiedad_sqlxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int propiedad_sqlxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		System.Collections.IList propiedad_sql = (System.Collections.IList)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		// The list between the two bracket tokens is passed up unchanged, under symbol number 15,
		// with a span that includes both brackets.
		RESULT = propiedad_sql;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(15/*PROPIEDAD_SQL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 12: // PROPIEDAD_KEY ::= PROPIEDAD_KEY point id 
	    {
              NodoArbol RESULT = null;
		int propiedad_keyxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int propiedad_keyxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol propiedad_key = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int pointxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int pointxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol point = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		int idxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int idxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol id = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// The point token carries a NodoArbol value, and that node becomes the parent here.
		// Because the rule is left-recursive, k.a.b builds point(point(k, a), b), so the first
		// name ends up as the leftmost leaf.
		point.setHijoIzq(propiedad_key);
		point.setHijoDer(id);
		RESULT = point;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(2/*PROPIEDAD_KEY*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 11: // PROPIEDAD ::= PROPIEDAD point id 
	    {
              NodoArbol RESULT = null;
		int propiedadxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int propiedadxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol propiedad = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int pointxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int pointxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol point = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		int idxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int idxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol id = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// Same parenting for a property path. Each dot in the input produces one point node,
		// reused from the token rather than created here.
		point.setHijoIzq(propiedad);
		point.setHijoDer(id);
		RESULT = point;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(2/*PROPIEDAD*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 10:
	    {
              NodoArbol RESULT = null;
		int propiedadxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int propiedadxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol propiedad = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int pointxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int pointxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol point = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		int idxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int idxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol id = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// Identical wiring to the previous case. It reads the same three stack slots and returns
		// symbol number 2.
		point.setHijoIzq(propiedad);
		point.setHijoDer(id);
		RESULT = point;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(2/*PROPIEDAD*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 9: // VALOR_SQL ::= not VALOR_SQL 
	    {
              NodoArbol RESULT = null;
		int valor_sqlxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int valor_sqlxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol valor_sql = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// NOT node with its operand as its only child, on the left. Repeated not tokens nest, one
		// node for each token.
		NodoArbol not = new NodoArbol("NOT",TiposNodo.not);
                not.setHijoIzq(valor_sql);
		RESULT = not;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(2/*VALOR_SQL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 8:
	    {
              NodoArbol RESULT = null;
		// The middle symbol is read as a NodoArbol here, while the arithmetic literal cases read
		// their token values as Object.
		int natVarxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int natVarxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol natVar = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		
		// The inner node goes through the one-argument NodoArbol constructor; the span covers all
		// three symbols.
		RESULT = new NodoArbol(natVar);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(2/*VALOR_SQL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 7:
	    {
              NodoArbol RESULT = null;
		int realVarxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int realVarxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol realVar = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		
		// The inner node from the middle symbol is returned directly, with no wrapping.
		RESULT = realVar;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(2/*VALOR_SQL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 6:
	    {
              NodoArbol RESULT = null;
		// Left part at top-2, point node at top-1 and right identifier at top-0.
		int valor_izqxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int valor_izqxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol valor_izq = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int pointxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int pointxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		NodoArbol point = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		int idxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int idxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol id = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		
		// The point node is reused as the parent of the key. The left and right ids become its
		// children.
		point.setHijoIzq(valor_izq);
		point.setHijoDer(id);
		RESULT = point;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(2/*VALOR_SQL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 5: // VALOR_SQL ::= id 
	    {
              NodoArbol RESULT = null;
		int idxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int idxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol id = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		// The identifier token already carries a NodoArbol, which is passed up as the VALOR_SQL
		// value.
		RESULT = id;
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(2/*VALOR_SQL*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 4:
	    {
              // RESULT stays null in this case; nothing assigns it.
              ParsedRule RESULT = null;
		 // Reports a syntax error through Utility.error. If that call returns, the reduction still
		 // completes and yields a DEFPROMOCIONES symbol whose value is null.
		 Utility.error("Error de sintaxis"); 
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(1/*DEFPROMOCIONES*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 3:
	    {
              ParsedRule RESULT = null;
		// f is the first of three symbols, at top-2; the span ends at top-0.
		int fxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int fxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		NodoArbol f = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		// No parameter list and no condition: both are passed as null, not as an empty list or an
		// empty node.
		List<NodoArbol> parametros = null;
		NodoArbol condiciones = null;
		RESULT = new ParsedRule(f,parametros,condiciones);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(1/*DEFPROMOCIONES*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 2:
	    {
              ParsedRule RESULT = null;
		// Four symbols: the function node at top-3 and the condition at top-0.
		int fxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).left;
		int fxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).right;
		NodoArbol f = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-3)).value;
		int cxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int cxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol c = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		// A condition is present but there is no parameter list, which stays null.
		List<NodoArbol> parametros = null;
		NodoArbol condiciones = c;
		RESULT = new ParsedRule(f,parametros,condiciones);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(1/*DEFPROMOCIONES*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-3)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 1: // START ::= LINEAS_PROMOCIONES DEFPROMOCIONES 
	    {
              ParsedRule RESULT = null;
		// Two symbols. The ParsedRule comes from the first one at top-1, and the span reaches the
		// end of the second.
		int sxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left;
		int sxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).right;
		ParsedRule s = (ParsedRule)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-1)).value;
		RESULT = s;
              // Symbol number 0 is the start nonterminal. done_parsing is called on the parser
              // passed as an argument, after the result symbol is built, so the parse ends with
              // this value.
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(0/*START*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-1)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
              /* accept */
              CUP_parser_parser.done_parsing();
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
	  case 0:
	    {
              ParsedRule RESULT = null;
		// Five symbols: the function node at top-4, the parameter list at top-2 and the condition
		// at top-0.
		int fxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-4)).left;
		int fxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-4)).right;
		NodoArbol f = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-4)).value;
		int lpxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).left;
		int lpxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-2)).right;
		System.Collections.IList lp = (System.Collections.IList)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-2)).value;
		int cxleft = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).left;
		int cxright = ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right;
		NodoArbol c = (NodoArbol)((TUVienna.CS_CUP.Runtime.Symbol) CUP_parser_stack.elementAt(CUP_parser_top-0)).value;
		// The list is cast back to List<NodoArbol>, the type the list-building cases produce; any
		// other IList would throw InvalidCastException here.
		List<NodoArbol> parametros =(List<NodoArbol>) lp;
		NodoArbol condiciones = c;
		// This is the only reduction that fills all three parts of a ParsedRule. The other
		// rule-building cases pass null for the parameters.
		RESULT = new ParsedRule(f,parametros,condiciones);
              CUP_parser_result = new TUVienna.CS_CUP.Runtime.Symbol(1/*DEFPROMOCIONES*/, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-4)).left, ((TUVienna.CS_CUP.Runtime.Symbol)CUP_parser_stack.elementAt(CUP_parser_top-0)).right, RESULT);
            }
          return CUP_parser_result;

          /*. . . . . . . . . . . . . . . . . . . .*/
        default:
          // Every number from 0 to 63 has a case above, so only an action number outside that
          // range reaches this exception.
          throw new Exception(
            "Invalid action number found in internal parse table");

        }
    }
}
