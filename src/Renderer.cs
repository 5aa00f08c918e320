/*
 * Reads report data from an XML file and lays it out in Excel: the data is wrapped with its own
 * row and column counts, adapted to a layout, and rendered at the parsed cell address through the
 * supplied interop application.
 */
using Talrotro.ExpressData;
using Talrotro.Util;
using Talrotro.Util.Excel;
using Talrotro.Util.Report;
using Microsoft.Office.Interop.Excel;

namespace Talrotro.OfficeTools.BddaRenderer
{
    public class Renderer
    {
        public Renderer()
        {
        }

        public void RenderBDDA(string excel_address,string bdda_path, string bdda_formula, Microsoft.Office.Interop.Excel.Application excel_app)
        {
            IReportData data;
            IReportData reportStyle;
            ExpressData.ExpressData.XmlFileToIReportDataAndStyle(bdda_path, out data, out reportStyle);
            var excelAddress = new ExcelAddress(excel_address, false);
            var formula = new ExcelFormula(bdda_formula);
            var excelRenderer = new ReportRendererExcel(excel_app, 10);
            // The target size equals the data's own extent, and string.Empty is passed as the fill
            // value.
            var paddedData = new ReportDataFillExtra(data, data.Rows, data.Columns, string.Empty);
            excelRenderer.OnReportLayout(excelAddress, new ReportLayoutAdaptor(paddedData));
        }
    }
}
