/*
 * Declares keys for accessibility strings: names, descriptions and action texts for scroll bars,
 * buttons, check editors, tabs, spin boxes, grids, bars, navigation bars and tree lists. Blank
 * lines group the keys by the part of the UI they serve. The enum only names the keys and holds no
 * text.
 */
namespace ElteRia.Accessibility
{
    public enum AccStringId
    {
        /// <summary>
        /// Members take implicit values from 0 in declaration order, so ActionPress is 0,
        /// NameScroll is 1 and DescScrollLineUp is 11. Inserting or reordering a member changes the
        /// number of every member after it.
        /// </summary>
        ActionPress,
        NameScroll,
        NameScrollIndicator,
        NameScrollLineUp,
        NameScrollLineDown,
        NameScrollColumnLeft,
        NameScrollColumnRight,
        NameScrollAreaUp,
        NameScrollAreaDown,
        NameScrollAreaLeft,
        NameScrollAreaRight,

        DescScrollLineUp,
        DescScrollLineDown,
        DescScrollAreaUp,
        DescScrollAreaDown,
        DescScrollVertIndicator,

        DescScrollColumnLeft,
        DescScrollColumnRight,
        DescScrollAreaLeft,
        DescScrollAreaRight,
        DescScrollHorzIndicator,

        ButtonPush,
        ButtonOpen,
        ButtonClose,

        MouseDoubleClick,
        OpenKeyboardShortcut,
        CheckEditCheck,
        CheckEditUncheck,
        TabSwitch,
        SpinBox,
        SpinUpButton,
        SpinDownButton,
        SpinLeftButton,
        SpinRightButton,

        GridNewItemRow,
        GridFilterRow,
        GridHeaderPanel,
        GridDataPanel,
        GridCell,
        GridRow,
        GridRowExpand,
        GridRowCollapse,
        GridCardExpand,
        GridCardCollapse,
        GridRowActivate,
        GridCellEdit,
        GridCellFocus,
        GridDataRowExpand,
        GridDataRowCollapse,
        GridColumnSortAscending,
        GridColumnSortDescending,
        GridColumnSortNone,

        BarLinkCaption,
        BarLinkClick,
        BarLinkMenuOpen,
        BarLinkMenuClose,
        BarLinkStatic,
        BarLinkEdit,
        BarDockControlTop,
        BarDockControlLeft,
        BarDockControlBottom,
        BarDockControlRight,

        NavBarGroupExpand,
        NavBarGroupCollapse,
        NavBarItemClick,
        NavBarScrollUp,
        NavBarScrollDown,

        TreeListNodeExpand,
        TreeListNodeCollapse,
        TreeListNode,
        TreeListNodeCell,
        TreeListColumnSortAscending,
        TreeListColumnSortDescending,
        TreeListColumnSortNone,
        TreeListHeaderPanel,
        TreeListDataPanel,
        TreeListCellEdit,
        TreelistRowActivate,

        ScrollableControlDescription,
        /// <summary>
        /// This is the last of the 80 members, with value 79.
        /// </summary>
        ScrollableControlDefaultAction,
    };
}
