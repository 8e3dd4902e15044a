/*
 * Lists designer windows as bit flags that can be combined. A zero value has no name.
 */
using System;
namespace ElteRia.Win.FastReports.UI {
    [FlagsAttribute]
    public enum DesignWindowType {
        ReportExplorer = 1,
        FieldList = 2,
        PropertyGrid = 4
    }
}
