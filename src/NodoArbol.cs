using System.Collections;
using System.Collections.Generic;

namespace MileLio.ParserReglas
{
  /// <summary>
  /// A node of the rule tree: a text and a type, a left and a right child, and for a function call
  /// the list of its parameters.
  /// </summary>
  public class NodoArbol
  {
    private string texto;
    private TiposNodo tipo;
    private NodoArbol hijoIzq;
    private NodoArbol hijoDer;
    private List<NodoArbol> auxData;

    public NodoArbol(string texto, TiposNodo tipo)
    {
      this.texto = texto;
      this.tipo = tipo;
    }

    /// <summary>Copies the text, the type, the children and the parameter list of a node.</summary>
    public NodoArbol(NodoArbol nodo)
    {
      texto = nodo.texto;
      tipo = nodo.tipo;
      hijoIzq = nodo.hijoIzq;
      hijoDer = nodo.hijoDer;
      auxData = nodo.auxData;
    }

    public string getTexto() { return texto; }

    public TiposNodo getTipo() { return tipo; }

    public NodoArbol getHijoIzq() { return hijoIzq; }

    public void setHijoIzq(NodoArbol hijo) { hijoIzq = hijo; }

    public NodoArbol getHijoDer() { return hijoDer; }

    public void setHijoDer(NodoArbol hijo) { hijoDer = hijo; }

    /// <summary>The parameters of a function call; null for a call written without them.</summary>
    public List<NodoArbol> getAuxData() { return auxData; }

    public void setAuxData(IList parametros) { auxData = (List<NodoArbol>)parametros; }

    /// <summary>
    /// Checks that the two operands of a comparison are of kinds that the operator takes: booleans
    /// for and and or, texts for like and startWith, the same kind for the others. An operand of
    /// no known kind (a variable, a property, a function call) matches anything.
    /// </summary>
    public void comprobarTiposRelacion()
    {
      string izq = clase(hijoIzq);
      string der = clase(hijoDer);
      string pedida = null;
      if (tipo == TiposNodo.and || tipo == TiposNodo.or)
        pedida = "booleano";
      else if (tipo == TiposNodo.like || tipo == TiposNodo.startWith)
        pedida = "texto";
      bool valido = pedida == null
        ? izq == null || der == null || izq == der
        : (izq == null || izq == pedida) && (der == null || der == pedida);
      if (!valido)
        Utility.error("Tipos incompatibles en '" + texto + "': " + (izq ?? "desconocido") + " y " + (der ?? "desconocido"));
    }

    // The kind of value a node gives, or null where it is not known before evaluation.
    private static string clase(NodoArbol nodo)
    {
      switch (nodo.tipo)
      {
        case TiposNodo.valor_int:
        case TiposNodo.valor_float:
        case TiposNodo.mas:
        case TiposNodo.menos:
        case TiposNodo.por:
        case TiposNodo.dividido:
        case TiposNodo.mod:
        case TiposNodo.opuesto:
          return "numero";
        case TiposNodo.valor_string:
          return "texto";
        case TiposNodo.valor_bool:
          return "booleano";
        default:
          return null;
      }
    }

    /// <summary>The text of the node with the text of its children either side: articulo.rubro.</summary>
    public override string ToString()
    {
      return (hijoIzq == null ? "" : hijoIzq.ToString()) + texto + (hijoDer == null ? "" : hijoDer.ToString());
    }
  }
}
