using System.Collections.Generic;

namespace MileLio.ParserReglas
{
  /// <summary>
  /// A parsed promotion rule: its function, its parameter list and its condition. The list and the
  /// condition are null where the rule has none.
  /// </summary>
  public class ParsedRule
  {
    private NodoArbol funcion;
    private List<NodoArbol> parametros;
    private NodoArbol condicion;

    public ParsedRule(NodoArbol funcion, List<NodoArbol> parametros, NodoArbol condicion)
    {
      this.funcion = funcion;
      this.parametros = parametros;
      this.condicion = condicion;
    }

    public NodoArbol getFuncion() { return funcion; }

    public List<NodoArbol> getParametros() { return parametros; }

    public NodoArbol getCondicion() { return condicion; }
  }
}
