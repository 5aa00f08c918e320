/*
 * Defines a read-only string grid, a wrapper that replaces null cells with a fixed string, and an
 * Excel renderer that copies a layout's grid into cells.
 */
using Microsoft.Office.Interop.Excel;
using Talrotro.Util.Excel;

namespace Talrotro.Util.Report;

public interface IReportData
{
    int Rows { get; }
    int Columns { get; }
    string this[int row, int column] { get; }
}

public record ReportDataFillExtra(IReportData Data, int Rows, int Columns, string Extra) : IReportData
{
    /// <summary>
    /// Only null cells get Extra; Rows and Columns are the record's own values, not taken from
    /// Data.
    /// </summary>
    public string this[int row, int column] => Data[row, column] ?? Extra;
}

public record ReportLayoutAdaptor(IReportData Data);

public record ReportRendererExcel(Application Excel, int Number)
{
    public void OnReportLayout(ExcelAddress address, ReportLayoutAdaptor layout)
    {
        for (var row = 0; row < layout.Data.Rows; row++)
        {
            for (var column = 0; column < layout.Data.Columns; column++)
            {
                // Excel indexing is 1-based, so grid cell (0,0) lands at the range's row 1, column
                // 1.
                Excel.get_Range(address.Address)[row + 1, column + 1] = layout.Data[row, column];
            }
        }
    }
}
