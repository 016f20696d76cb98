/*
 * Runs rule text through Yylex and the parser and compares the resulting trees as strings. Arbol
 * and Lista flatten a NodoArbol tree into a compact form, so that each expected value shows text,
 * type and shape at once. Condicion and Valor wrap a fragment in a minimal rule, so that only the
 * condition, or only its left side, is compared. The error cases check the messages of the
 * exceptions thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MileLio.ParserReglas;
using TUVienna.CS_CUP.Runtime;
using Xunit;

public class ParserTests
{
  private static ParsedRule Parse(string texto)
  {
    return (ParsedRule)new parser(new Yylex(new StringReader(texto))).parse().value;
  }

  // A tree as text: "texto:tipo", then its children in parentheses ("_" for a missing one) and
  // the parameters of a call in brackets.
  private static string Arbol(NodoArbol n)
  {
    if (n == null)
      return "_";
    string s = n.getTexto() + ":" + n.getTipo();
    if (n.getAuxData() != null)
      s += "[" + Lista(n.getAuxData()) + "]";
    // Children are written only when one exists, so a leaf is just "texto:tipo" and a one-child
    // node shows "_" for the missing side.
    if (n.getHijoIzq() != null || n.getHijoDer() != null)
      s += "(" + Arbol(n.getHijoIzq()) + ", " + Arbol(n.getHijoDer()) + ")";
    return s;
  }

  private static string Lista(List<NodoArbol> nodos)
  {
    return string.Join("; ", nodos.Select(Arbol));
  }

  private static string Condicion(string condicion)
  {
    // "[a.b] ()" is the shortest rule with a function and no parameters, and it carries no
    // condition of its own.
    return Arbol(Parse("[a.b] () " + condicion).getCondicion());
  }

  /// <summary>
  /// The tree of the function [a.b]: a "." node with a and b as its children.
  /// </summary>
  private const string AB = ".:propiedad(a:propiedad, b:propiedad)";

  [Fact]
  public void FormasDeRegla()
  {
    ParsedRule completa = Parse("[a.b] (x) $n > 1");
    Assert.Equal(AB, Arbol(completa.getFuncion()));
    Assert.Equal("x:propiedad", Lista(completa.getParametros()));
    Assert.Equal(">:mayor($n:variableNegocio, 1:valor_int)", Arbol(completa.getCondicion()));

    ParsedRule sinParametros = Parse("[a.b] () $n > 1");
    // Empty parentheses give a null list, not an empty one.
    Assert.Null(sinParametros.getParametros());
    Assert.Equal(">:mayor($n:variableNegocio, 1:valor_int)", Arbol(sinParametros.getCondicion()));

    ParsedRule soloFuncion = Parse("[a.b] ()");
    Assert.Equal(AB, Arbol(soloFuncion.getFuncion()));
    Assert.Null(soloFuncion.getParametros());
    Assert.Null(soloFuncion.getCondicion());
  }

  /// <summary>
  /// The text of the function node spells out its kind, as in "CADA Suma Importe $ a.b"; its left
  /// child is the path and its right child is the variable.
  /// </summary>
  [Theory]
  [InlineData("[a.b]", AB)]
  [InlineData("CADA [a.b] $n ]", "CADA a.b:Cada(" + AB + ", $n:variableNegocio)")]
  [InlineData("cadamismo [a.b] $n ]", "CADA Mismo a.b:CadaMismo(" + AB + ", $n:variableNegocio)")]
  [InlineData("CadaSuma [a.b] $n ]", "CADA Suma Importe $ a.b:CadaSumaImporte(" + AB + ", $n:variableNegocio)")]
  public void Funciones(string funcion, string arbol)
  {
    Assert.Equal(arbol, Arbol(Parse(funcion + " ()").getFuncion()));
  }

  [Fact]
  public void ValoresDeParametros()
  {
    Assert.Equal("rubro:propiedad; NOT:not(oferta:propiedad, _); 10:valor_int; 2.5:valor_float",
      Lista(Parse("[a.b] (rubro, NOT oferta, (10), (2.5)) $x > 1").getParametros()));
    // The list between braces is the list that the values after it join.
    Assert.Equal("talle:propiedad; color:propiedad; 2:valor_int",
      Lista(Parse("[a.b] ({talle, color}, (2)) $x > 1").getParametros()));
    // A longer path nests to the left: a.b.c is a "." node over the a.b tree and c.
    Assert.Equal("CADA a.b.c:Cada(.:propiedad(" + AB + ", c:propiedad), $n:variableNegocio)",
      Arbol(Parse("CADA [a.b.c] $n ] ()").getFuncion()));
    Assert.Equal("CADA Mismo a.b.c:CadaMismo(.:propiedad(" + AB + ", c:propiedad), $n:variableNegocio)",
      Arbol(Parse("CADAMISMO [a.b.c] $n ] ()").getFuncion()));
  }

  [Theory]
  [InlineData("<", "<:menor")]
  [InlineData(">", ">:mayor")]
  [InlineData("<=", "<=:menorOIgual")]
  [InlineData(">=", ">=:mayorOIgual")]
  [InlineData("<>", "<>:distinto")]
  [InlineData("=", "=:igual")]
  [InlineData("LIKE", "=:like")]
  [InlineData("in", "=:startWith")]
  [InlineData("&&", "AND:and")]
  [InlineData("||", "OR:or")]
  public void OperadoresDeComparacion(string operador, string nodo)
  {
    // LIKE and IN both build nodes whose text is "=", and "&&" and "||" give the texts AND and OR,
    // so only the type tells these nodes apart.
    Assert.Equal(nodo + "($x:variableNegocio, $y:variableNegocio)", Condicion("$x " + operador + " $y"));
  }

  [Fact]
  public void AndUneCondiciones()
  {
    // AND groups to the left: the first two comparisons join first.
    Assert.Equal("AND:and(AND:and(<:menor($x:variableNegocio, 1:valor_int), >:mayor($y:variableNegocio, 2:valor_int)), =:igual($z:variableNegocio, 3:valor_int))",
      Condicion("$x < 1 AND $y > 2 and $z = 3"));
  }

  // The left side of a comparison with a variable, which matches every kind of value.
  private static string Valor(string valor)
  {
    return Arbol(Parse("[a.b] () " + valor + " = $v").getCondicion().getHijoIzq());
  }

  [Fact]
  public void Aritmetica()
  {
    // Subtraction groups to the left: 10 - 4 - 3 is read as (10 - 4) - 3.
    Assert.Equal("-:menos(-:menos(10:valor_int, 4:valor_int), 3:valor_int)", Valor("10 - 4 - 3"));
    // These operators share one level and group to the left, as ((((1 + 2) * 3) / 4) % 5), with %
    // written as MOD.
    Assert.Equal("MOD:mod(/:dividido(*:por(+:mas(1:valor_int, 2:valor_int), 3:valor_int), 4:valor_int), 5:valor_int)",
      Valor("1 + 2 * 3 / 4 % 5"));
    // A minus right before a number literal becomes part of it, giving -5 and -2.5.
    Assert.Equal("-:menos(-5:valor_int, -2.5:valor_float)", Valor("-5 - -2.5"));
    // Before a variable, or written as ~, the sign becomes an opuesto node with no right child.
    Assert.Equal("+:mas(OPUESTO:opuesto($x:variableNegocio, _), OPUESTO:opuesto(3:valor_int, _))", Valor("-$x + ~3"));
    Assert.Equal("*:por(2:valor_int, +:mas(1:valor_int, 3:valor_int))", Valor("2 * (1 + 3)"));
    Assert.Equal(AB, Valor("[a.b]"));
    // The quotes are dropped from the text of the string.
    Assert.Equal("Caf:valor_string", Valor("\"Caf\""));
    Assert.Equal("true:valor_bool", Valor("TRUE"));
    Assert.Equal("false:valor_bool", Valor("False"));
  }

  [Fact]
  public void LlamadosDeFuncion()
  {
    Assert.Equal("f:llamadoFuncion", Valor("f()"));
    // Inside a call's parameters, $ names come out as propiedad, not as variableNegocio.
    Assert.Equal("f:llamadoFuncion[$a:propiedad; g:llamadoFuncion; $b:propiedad]", Valor("f($a, g(), $b)"));
    Assert.Equal("precio:llamadoFuncion[*:por(10:valor_int($total:propiedad, _), 2:valor_int); $base:propiedad; "
      + "costo:llamadoFuncion(+:mas(3:valor_int, 4:valor_int), _); tope:llamadoFuncion($max:propiedad, _)]",
      Valor("precio(10 * 2 IN $total, $base, costo() = 3 + 4, tope() 5 $max)"));
  }

  [Fact]
  public void Errores()
  {
    // A rule cut off after an operator and an empty input both fail with the same message.
    Assert.Equal("Error de sintaxis", Assert.Throws<Exception>(() => Parse("[a.b] (x) $x >")).Message);
    Assert.Equal("Error de sintaxis", Assert.Throws<Exception>(() => Parse("")).Message);
    // An unknown character fails in the scanner, and its message quotes the character.
    Assert.Contains("'#'", Assert.Throws<Exception>(() => Parse("[a.b] () $x > #")).Message);
  }

  [Fact]
  public void Tokens()
  {
    // Offsets start at 0 and right is one past the last character, so "cada" after two spaces
    // spans 2 to 6.
    Yylex yylex = new Yylex(new StringReader("  cada $x <= 2.5 \"s t\" 7. &|"));
    var tokens = new List<(int, int, int, string)>();
    // Seven tokens come before the "&". A lone & is not in the operator table, so the call after
    // them throws.
    for (int i = 0; i < 7; i++)
    {
      Symbol s = yylex.next_token();
      tokens.Add((s.sym, s.left, s.right, s.value?.ToString()));
    }
    // The span of the string includes its quotes, 17 to 22, while its value does not; "7." splits
    // into 7 and a point.
    Assert.Equal(new List<(int, int, int, string)> {
      (sym.countSql, 2, 6, null), (sym.Variable, 7, 9, "$x"), (sym.lowereq, 10, 12, null),
      (sym.realVar, 13, 16, "2.5"), (sym.@string, 17, 22, "s t"), (sym.natVar, 23, 24, "7"), (sym.point, 24, 25, ".")
    }, tokens);
    Assert.Contains("'&'", Assert.Throws<Exception>(() => yylex.next_token()).Message);
  }

  [Fact]
  public void ComprobacionDeTipos()
  {
    // A variable against a number passes, since a variable has no known kind.
    Assert.Equal(">:mayor($x:variableNegocio, 3:valor_int)", Arbol(Parse("[a.b] () $x > 3").getCondicion()));
    Parse("[a.b] () [a.b] LIKE \"x\"");
    Parse("[a.b] () TRUE && $y");
    Parse("[a.b] () 2 + 3 = 5.5");
    // Literals of different kinds fail; the LIKE message names "=", the text of its node.
    Assert.Equal("Tipos incompatibles en '>': texto y numero", Assert.Throws<Exception>(() => Parse("[a.b] () \"a\" > 3")).Message);
    Assert.Equal("Tipos incompatibles en '=': numero y texto", Assert.Throws<Exception>(() => Parse("[a.b] () 3 LIKE \"x\"")).Message);
    // || needs booleans on both sides, so a number on the left fails.
    Assert.Equal("Tipos incompatibles en 'OR': numero y booleano", Assert.Throws<Exception>(() => Parse("[a.b] () 1 || TRUE")).Message);
  }
}
