namespace MileLio.ParserReglas
{
  /// <summary>
  /// The kind of a node of the rule tree: a function, a value, an operator or a comparison.
  /// </summary>
  public enum TiposNodo
  {
    Cada,
    CadaMismo,
    CadaSumaImporte,
    propiedad,
    variableNegocio,
    llamadoFuncion,
    valor_int,
    valor_float,
    valor_string,
    valor_bool,
    mas,
    menos,
    por,
    dividido,
    mod,
    opuesto,
    not,
    and,
    or,
    igual,
    distinto,
    menor,
    mayor,
    menorOIgual,
    mayorOIgual,
    like,
    startWith
  }
}
