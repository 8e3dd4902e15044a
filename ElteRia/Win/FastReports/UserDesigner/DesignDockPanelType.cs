/*
 * Lists the designer dock panels as hex bit flags. These can be combined, as in the hiddenPanels
 * arguments of IReportDesignTool.
 */
using System;
namespace ElteRia.Win.FastReports.UserDesigner {
    [Flags]
    public enum DesignDockPanelType {
        FieldList = 0x1,
        PropertyGrid = 0x2,
        ReportExplorer = 0x4,
        ToolBox = 0x8,
        GroupAndSort = 0x10, 
        ErrorList = 0x20,
    }
}
