using System;

namespace MileLio.ParserReglas
{
  public static class Utility
  {
    /// <summary>Stops the parse: throws an exception whose message is the text given.</summary>
    public static void error(string mensaje)
    {
      throw new Exception(mensaje);
    }
  }
}
