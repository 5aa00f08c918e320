// Calls RenderBDDA with the second, then first command-line argument, an empty string and a new
// Excel application.
new Talrotro.OfficeTools.BddaRenderer.Renderer().RenderBDDA(args[1], args[0], "", new Microsoft.Office.Interop.Excel.Application());
