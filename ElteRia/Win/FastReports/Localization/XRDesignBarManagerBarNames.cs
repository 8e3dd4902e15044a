/*
 * Declares string constants for designer bars: main menu, toolbars, status bar, zoom bar and
 * toolbox. Code can use these shared constants instead of literal text.
 */
namespace ElteRia.Win.FastReports.Localization {
    public static class XRDesignBarManagerBarNames {
        public const string MainMenu = "Main Menu";
        public const string Toolbar = "Toolbar";
        public const string FormattingToolbar = "Formatting Toolbar";
        public const string LayoutToolbar = "Layout Toolbar";
        public const string StatusBar = "Status Bar";
        public const string ZoomBar = "Zoom Toolbar";
        public const string Toolbox = "Toolbox";
    }
}
