/*
 * Declares two value records: an address string with a flag, and a formula string.
 */
namespace Talrotro.Util.Excel;

public record ExcelAddress(string Address, bool Flag);

public record ExcelFormula(string Formula);
