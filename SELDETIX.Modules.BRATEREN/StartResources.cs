using System.Drawing;
using System.Resources;

namespace SELDETIX.Modules.BRATEREN;

/// <summary>
/// Images of the export and import buttons, from StartResources.resx.
/// </summary>
internal static class StartResources
{
    private static readonly ResourceManager resourceManager = new(typeof(StartResources));

    internal static Bitmap asDefImport => (Bitmap)resourceManager.GetObject("asDefImport");

    internal static Bitmap asDefExport => (Bitmap)resourceManager.GetObject("asDefExport");
}
