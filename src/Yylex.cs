/*
 * Turns the whole input, read once into a string, into tokens for the parser. next_token skips
 * whitespace, then tries in turn a word or keyword, a $ variable, a number, a quoted string and
 * the operator table, and anything else goes to Utility.error, which throws. Words, variables,
 * numbers, strings and the dot carry a NodoArbol as their value, and other tokens carry null. The
 * single cursor pos is shared by the helpers, which leave it just past each token.
 */
using System.Collections.Generic;
using System.IO;
using MileLio.ParserReglas;
using TUVienna.CS_CUP.Runtime;

/// <summary>
/// The scanner of a promotion rule: reads the text given to its constructor and gives its tokens,
/// each with its start and end offset, then EOF. Keywords are matched in any case.
/// </summary>
public class Yylex : Scanner {

  private static readonly Dictionary<string, int> palabrasClave = new Dictionary<string, int> {
    { "CADA", sym.countSql }, { "CADAMISMO", sym.countSqll }, { "CADASUMA", sym.sumSql },
    { "AND", sym.and }, { "NOT", sym.not }, { "LIKE", sym.like }, { "IN", sym.in_ },
    { "TRUE", sym.True }, { "FALSE", sym.False }
  };

  // Longer operators first, so that "<=" is not read as "<" then "=".
  private static readonly string[] operadores = {
    "<=", ">=", "<>", "&&", "||", "[", "]", "{", "}", "(", ")", ",",
    "+", "-", "*", "/", "%", "~", "<", ">", "=", "."
  };

  /// <summary>
  /// Parallel to operadores: entry i is the symbol of operator i, so both arrays must keep the same
  /// order and length.
  /// </summary>
  private static readonly int[] simbolosOperadores = {
    sym.lowereq, sym.greatereq, sym.notequal, sym.BAndOp, sym.BorOp, sym.lBracket, sym.rBracket,
    sym.LBracketKey, sym.RBracketKey, sym.Param_Function_Open, sym.Param_Function_Close, sym.Comma,
    sym.plus, sym.minus, sym.star, sym.slash, sym.lowerr, sym.lower_, sym.lower, sym.greater,
    sym.equal, sym.point
  };

  private readonly string texto;
  /// <summary>
  /// Offset of the next unread character; it only moves forward.
  /// </summary>
  private int pos;

  public Yylex(TextReader entrada) {
    texto = entrada.ReadToEnd();
  }

  public Symbol next_token() {
    while (pos < texto.Length && char.IsWhiteSpace(texto[pos]))
      pos++;
    int inicio = pos;
    if (pos == texto.Length)
      return new Symbol(sym.EOF, inicio, inicio, null);
    char c = texto[pos];
    if (char.IsLetter(c) || c == '_') {
      avanzarPalabra();
      string palabra = texto.Substring(inicio, pos - inicio);
      // The word is upper-cased only for the lookup, so "cada" and "CadaSuma" match keywords, and
      // any other word becomes an id whose propiedad node keeps its own case.
      if (palabrasClave.TryGetValue(palabra.ToUpperInvariant(), out int clave))
        return new Symbol(clave, inicio, pos, null);
      return token(sym.id, inicio, new NodoArbol(palabra, TiposNodo.propiedad));
    }
    // A $ needs a word character after it, and the node text keeps the $, as in "$x"; a lone $
    // falls through to the operator table and fails there.
    if (c == '$' && pos + 1 < texto.Length && esDePalabra(texto[pos + 1])) {
      pos++;
      avanzarPalabra();
      return token(sym.Variable, inicio, new NodoArbol(texto.Substring(inicio, pos - inicio), TiposNodo.variableNegocio));
    }
    if (char.IsAsciiDigit(c)) {
      avanzarDigitos();
      // A dot is a decimal point only when a digit follows: "2.5" is one realVar, but "7." gives
      // natVar 7 and then a point token.
      if (pos + 1 < texto.Length && texto[pos] == '.' && char.IsAsciiDigit(texto[pos + 1])) {
        pos++;
        avanzarDigitos();
        return token(sym.realVar, inicio, new NodoArbol(texto.Substring(inicio, pos - inicio), TiposNodo.valor_float));
      }
      return token(sym.natVar, inicio, new NodoArbol(texto.Substring(inicio, pos - inicio), TiposNodo.valor_int));
    }
    // A quote with no closing quote gives -1 and fails later as an unknown character; the quotes
    // are left out of the node text.
    int cierre = c == '"' ? texto.IndexOf('"', pos + 1) : -1;
    if (cierre >= 0) {
      pos = cierre + 1;
      return token(sym.@string, inicio, new NodoArbol(texto.Substring(inicio + 1, cierre - inicio - 1), TiposNodo.valor_string));
    }
    for (int i = 0; i < operadores.Length; i++) {
      if (string.CompareOrdinal(texto, pos, operadores[i], 0, operadores[i].Length) == 0) {
        pos += operadores[i].Length;
        // Only the dot carries a node, with "." as its text and propiedad as its type.
        return token(simbolosOperadores[i], inicio, c == '.' ? new NodoArbol(".", TiposNodo.propiedad) : null);
      }
    }
    Utility.error("Caracter no reconocido '" + c + "' en la posicion " + inicio);
    // Utility.error always throws, so this return only satisfies the compiler.
    return null;
  }

  private Symbol token(int simbolo, int inicio, NodoArbol valor) {
    return new Symbol(simbolo, inicio, pos, valor);
  }

  private static bool esDePalabra(char c) {
    return char.IsLetterOrDigit(c) || c == '_';
  }

  private void avanzarPalabra() {
    while (pos < texto.Length && esDePalabra(texto[pos]))
      pos++;
  }

  private void avanzarDigitos() {
    while (pos < texto.Length && char.IsAsciiDigit(texto[pos]))
      pos++;
  }
}
