// Stand-in for Excel: prints each cell written.
namespace Microsoft.Office.Interop.Excel;

public class Application
{
    public Range get_Range(string cell) => new(cell);
}

public record Range(string Cell)
{
    public object this[int row, int column]
    {
        set => System.Console.WriteLine($"{Cell}[{row},{column}]={value}");
    }
}
