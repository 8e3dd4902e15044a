// Stands in for the office core enumerations that Export2Excel.AddWatermark names.
namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0 }

    public enum MsoPresetTextEffect { msoTextEffect1 = 0 }

    public enum MsoLineDashStyle { msoLineSolid = 1 }
}
