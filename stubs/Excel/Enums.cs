// Stands in for the Excel interop enumerations Export2Excel uses.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlWindows = 2 }

    public enum XlWBATemplate { xlWBATWorksheet = -4167 }

    public enum XlPattern { xlPatternSolid = 1 }

    public enum XlBorderWeight { xlThin = 2 }

    public enum XlLineStyle { xlContinuous = 1 }

    public enum XlColorIndex { xlColorIndexAutomatic = -4105 }
}
