using System;
using System.Collections.Generic;
using System.IO;
using MileLio.ParserReglas;

/// <summary>
/// Parses the promotion rule given on the command line and prints its tree: the function, each
/// parameter and the condition, one node a line with its text and type.
/// </summary>
public static class Program
{
  public static int Main(string[] args)
  {
    try
    {
      string texto = string.Join(" ", args);
      ParsedRule regla = (ParsedRule)new parser(new Yylex(new StringReader(texto))).parse().value;
      Console.WriteLine("Funcion");
      imprimir(regla.getFuncion(), 1);
      Console.WriteLine("Parametros");
      imprimirLista(regla.getParametros(), 1);
      Console.WriteLine("Condicion");
      imprimir(regla.getCondicion(), 1);
      return 0;
    }
    catch (Exception e)
    {
      Console.WriteLine(e.Message);
      return 1;
    }
  }

  private static void imprimir(NodoArbol nodo, int nivel)
  {
    if (nodo == null)
      return;
    Console.WriteLine(new string(' ', 2 * nivel) + nodo.getTexto() + " (" + nodo.getTipo() + ")");
    if (nodo.getAuxData() != null)
    {
      Console.WriteLine(new string(' ', 2 * nivel + 2) + "parametros:");
      imprimirLista(nodo.getAuxData(), nivel + 2);
    }
    imprimir(nodo.getHijoIzq(), nivel + 1);
    imprimir(nodo.getHijoDer(), nivel + 1);
  }

  private static void imprimirLista(List<NodoArbol> nodos, int nivel)
  {
    if (nodos != null)
      foreach (NodoArbol nodo in nodos)
        imprimir(nodo, nivel);
  }
}
