// Symbol numbers of the rule grammar, taken from what CUP made of Reglas.cup (see the README).
public class sym {
  /* terminals */
  public const int EOF = 0;
  /// <summary>
  /// Must equal the error terminal that lr_parser uses in recovery, just as EOF must equal its
  /// end-of-input terminal 0.
  /// </summary>
  public const int error = 1;
  public const int Variable = 2;
  public const int True = 3;
  public const int False = 4;
  public const int plus = 5;
  public const int minus = 6;
  public const int star = 7;
  public const int slash = 8;
  /// <summary>
  /// Yylex gives this symbol to the "%" operator.
  /// </summary>
  public const int lowerr = 9;
  public const int BAndOp = 10;
  public const int BorOp = 11;
  public const int Comma = 12;
  public const int id = 13;
  public const int point = 14;
  public const int Param_Function_Open = 15;
  public const int Param_Function_Close = 16;
  /// <summary>
  /// Yylex gives this symbol to "~", which the tests show building an opuesto node.
  /// </summary>
  public const int lower_ = 17;
  public const int @string = 18;
  public const int realVar = 19;
  public const int natVar = 20;
  /// <summary>
  /// Given to the keyword IN, in any case; the tests show it building a startWith node.
  /// </summary>
  public const int in_ = 21;
  public const int like = 22;
  public const int equal = 23;
  public const int notequal = 24;
  public const int lowereq = 25;
  public const int greatereq = 26;
  public const int greater = 27;
  public const int lower = 28;
  /// <summary>
  /// countSql, countSqll and sumSql are the keywords CADA, CADAMISMO and CADASUMA.
  /// </summary>
  public const int countSql = 29;
  public const int countSqll = 30;
  public const int sumSql = 31;
  public const int lBracket = 32;
  public const int rBracket = 33;
  public const int LBracketKey = 34;
  public const int RBracketKey = 35;
  public const int and = 36;
  public const int not = 37;
}
