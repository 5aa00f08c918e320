/*
 * Reads an XML element as a grid of cell strings, with child elements as rows and their children
 * as cells; the loader splits one file into data and style grids.
 */
using System.Linq;
using System.Xml.Linq;
using Talrotro.Util.Report;

namespace Talrotro.ExpressData;

public class ExpressData(XElement table) : IReportData
{
    public int Rows => table.Elements().Count();

    /// <summary>
    /// Width is the longest row; the nullable cast makes an empty table give 0 instead of throwing.
    /// </summary>
    public int Columns => table.Elements().Max(row => (int?)row.Elements().Count()) ?? 0;

    /// <summary>
    /// A column past a row's end yields null, but a row past the end throws.
    /// </summary>
    public string this[int row, int column] => table.Elements().ElementAt(row).Elements().ElementAtOrDefault(column)?.Value;

    public static void XmlFileToIReportDataAndStyle(string path, out IReportData data, out IReportData reportStyle)
    {
        var file = XElement.Load(path);
        data = new ExpressData(file.Element("Data"));
        reportStyle = new ExpressData(file.Element("Style"));
    }
}
