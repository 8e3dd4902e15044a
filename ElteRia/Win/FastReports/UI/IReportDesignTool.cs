/*
 * Opens the report designer in standard or ribbon form. Each has a plain variant and a Dialog
 * variant. The overloads add a look-and-feel and a set of dock panels to hide. Implementers are
 * disposable.
 */
using System;
using ElteRia.Usl.LookAndFeel;
using ElteRia.Win.FastReports.UserDesigner;
namespace ElteRia.Win.FastReports.UI {
    public interface IReportDesignTool : IDisposable {
        void ShowDesigner();
        void ShowDesignerDialog();
        void ShowDesigner(UserLookAndFeel lookAndFeel);
        void ShowDesignerDialog(UserLookAndFeel lookAndFeel);
        /// <summary>
        /// hiddenPanels is a flags value, so several panels can be hidden at once. For example,
        /// FieldList | ToolBox is 0x1 | 0x8 = 0x9.
        /// </summary>
        void ShowDesigner(UserLookAndFeel lookAndFeel, DesignDockPanelType hiddenPanels);
        void ShowDesignerDialog(UserLookAndFeel lookAndFeel, DesignDockPanelType hiddenPanels);
        void ShowRibbonDesigner();
        void ShowRibbonDesignerDialog();
        void ShowRibbonDesigner(UserLookAndFeel lookAndFeel);
        void ShowRibbonDesignerDialog(UserLookAndFeel lookAndFeel);
        void ShowRibbonDesigner(UserLookAndFeel lookAndFeel, DesignDockPanelType hiddenPanels);
        void ShowRibbonDesignerDialog(UserLookAndFeel lookAndFeel, DesignDockPanelType hiddenPanels);
    }
}
