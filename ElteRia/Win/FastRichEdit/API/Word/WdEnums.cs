/*
 * Defines value sets for relative layout sizes and positions, revisions, rows, sections,
 * selections, styles, tabs, textures, text orientation, views, windows, wrapping and XML nodes.
 * They hold no state and call nothing. Enums without explicit values number their members from 0
 * in declaration order, so inserting or reordering a member shifts every later value. Enums with
 * explicit values keep their numbers whatever the order, and several of them name no member 0.
 */
namespace ElteRia.Win.FastRichEdit.API.Word {
    /// <summary>
    /// Margin is 0, so a field left at its default holds Margin; OuterMarginArea is 5.
    /// </summary>
    public enum WdRelativeHorizontalSize
    {
        wdRelativeHorizontalSizeMargin,
        wdRelativeHorizontalSizePage,
        wdRelativeHorizontalSizeLeftMarginArea,
        wdRelativeHorizontalSizeRightMarginArea,
        wdRelativeHorizontalSizeInnerMarginArea,
        wdRelativeHorizontalSizeOuterMarginArea,
    }

    /// <summary>
    /// Eight members, 0 to 7; Paragraph is 2 and Line is 3, while 2 means TopMarginArea in
    /// WdRelativeVerticalSize, so an integer does not carry over between the two.
    /// </summary>
    public enum WdRelativeVerticalPosition
    {
        wdRelativeVerticalPositionMargin,
        wdRelativeVerticalPositionPage,
        wdRelativeVerticalPositionParagraph,
        wdRelativeVerticalPositionLine,
        wdRelativeVerticalPositionTopMarginArea,
        wdRelativeVerticalPositionBottomMarginArea,
        wdRelativeVerticalPositionInnerMarginArea,
        wdRelativeVerticalPositionOuterMarginArea,
    }

    /// <summary>
    /// This set has no Paragraph or Line member, so InnerMarginArea is 4 here but 6 in
    /// WdRelativeVerticalPosition; casting one to the other through int changes the meaning.
    /// </summary>
    public enum WdRelativeVerticalSize
    {
        wdRelativeVerticalSizeMargin,
        wdRelativeVerticalSizePage,
        wdRelativeVerticalSizeTopMarginArea,
        wdRelativeVerticalSizeBottomMarginArea,
        wdRelativeVerticalSizeInnerMarginArea,
        wdRelativeVerticalSizeOuterMarginArea,
    }

    /// <summary>
    /// wdNoRevision is 0, so an unset value reads as no revision; the rest run 1 to 18, ending with
    /// CellMerge, and adding a member mid-list renumbers everything after it.
    /// </summary>
    public enum WdRevisionType
    {
        wdNoRevision,
        wdRevisionInsert,
        wdRevisionDelete,
        wdRevisionProperty,
        wdRevisionParagraphNumber,
        wdRevisionDisplayField,
        wdRevisionReconcile,
        wdRevisionConflict,
        wdRevisionStyle,
        wdRevisionReplace,
        wdRevisionParagraphProperty,
        wdRevisionTableProperty,
        wdRevisionSectionProperty,
        wdRevisionStyleDefinition,
        wdRevisionMovedFrom,
        wdRevisionMovedTo,
        wdRevisionCellInsertion,
        wdRevisionCellDeletion,
        wdRevisionCellMerge,
    }

    public enum WdRowAlignment
    {
        wdAlignRowLeft,
        wdAlignRowCenter,
        wdAlignRowRight,
    }

    /// <summary>
    /// Auto is 0 and is the default; AtLeast is 1 and Exactly is 2.
    /// </summary>
    public enum WdRowHeightRule
    {
        wdRowHeightAuto,
        wdRowHeightAtLeast,
        wdRowHeightExactly,
    }

    public enum WdRulerStyle
    {
        wdAdjustNone,
        wdAdjustProportional,
        wdAdjustFirstColumn,
        wdAdjustSameWidth,
    }

    public enum WdSalutationType
    {
        wdSalutationInformal,
        wdSalutationFormal,
        wdSalutationBusiness,
        wdSalutationOther,
    }

    /// <summary>
    /// Auto is 0, Yes is 1 and No is 2, so a zero value means Auto and not No.
    /// </summary>
    public enum WdScrollbarType
    {
        wdScrollbarTypeAuto,
        wdScrollbarTypeYes,
        wdScrollbarTypeNo,
    }

    /// <summary>
    /// Rtl is 0 and Ltr is 1, so a default-initialized value is right-to-left.
    /// </summary>
    public enum WdSectionDirection
    {
        wdSectionDirectionRtl,
        wdSectionDirectionLtr,
    }

    /// <summary>
    /// Continuous is 0 and the default; OddPage is last at 4.
    /// </summary>
    public enum WdSectionStart
    {
        wdSectionContinuous,
        wdSectionNewColumn,
        wdSectionNewPage,
        wdSectionEvenPage,
        wdSectionOddPage,
    }

    /// <summary>
    /// Each value is a distinct power of two, so members can be combined with bitwise OR and tested
    /// with AND; for example, wdSelStartActive | wdSelActive is 9. No member is 0, which is the
    /// value with no bit set.
    /// </summary>
    public enum WdSelectionFlags
    {
        wdSelActive = 8,
        wdSelAtEOL = 2,
        wdSelOvertype = 4,
        wdSelReplace = 16,
        wdSelStartActive = 1,
    }

    /// <summary>
    /// wdNoSelection is 0 and the default; the selection kinds follow from IP at 1 to Shape at 8.
    /// </summary>
    public enum WdSelectionType
    {
        wdNoSelection,
        wdSelectionIP,
        wdSelectionNormal,
        wdSelectionFrame,
        wdSelectionColumn,
        wdSelectionRow,
        wdSelectionBlock,
        wdSelectionInlineShape,
        wdSelectionShape,
    }

    public enum WdSeparatorType
    {
        wdSeparatorHyphen,
        wdSeparatorPeriod,
        wdSeparatorColon,
        wdSeparatorEmDash,
        wdSeparatorEnDash,
    }

    public enum WdShowFilter
    {
        wdShowFilterStylesAvailable,
        wdShowFilterStylesInUse,
        wdShowFilterStylesAll,
        wdShowFilterFormattingInUse,
        wdShowFilterFormattingAvailable,
        wdShowFilterFormattingRecommended,
    }

    /// <summary>
    /// Words is 0; CharactersWithSpaces is 5 and FarEastCharacters is 6.
    /// </summary>
    public enum WdStatistic
    {
        wdStatisticWords,
        wdStatisticLines,
        wdStatisticPages,
        wdStatisticCharacters,
        wdStatisticParagraphs,
        wdStatisticCharactersWithSpaces,
        wdStatisticFarEastCharacters,
    }

    public enum WdStyleSort
    {
        wdStyleSortByName,
        wdStyleSortRecommended,
        wdStyleSortByFont,
        wdStyleSortByBasedOn,
        wdStyleSortByType,
    }

    /// <summary>
    /// Values are explicit and listed by name: Paragraph 1, Character 2, Table 3, List 4,
    /// ParagraphOnly 5, Linked 6. No member is 0, so default(WdStyleType) is unnamed and its
    /// ToString gives "0".
    /// </summary>
    public enum WdStyleType
    {
        wdStyleTypeCharacter = 2,
        wdStyleTypeLinked = 6,
        wdStyleTypeList = 4,
        wdStyleTypeParagraph = 1,
        wdStyleTypeParagraphOnly = 5,
        wdStyleTypeTable = 3,
    }

    public enum WdSummaryMode
    {
        wdSummaryModeHighlight,
        wdSummaryModeHideAllButSummary,
        wdSummaryModeInsert,
        wdSummaryModeCreateNew,
    }

    public enum WdTCSCConverterDirection
    {
        wdTCSCConverterDirectionSCTC,
        wdTCSCConverterDirectionTCSC,
        wdTCSCConverterDirectionAuto,
    }

    /// <summary>
    /// Values are explicit: Left 0, Center 1, Right 2, Decimal 3, Bar 4, List 6. Nothing is 5, so a
    /// cast from 5 yields an unnamed value for which Enum.IsDefined returns false.
    /// </summary>
    public enum WdTabAlignment
    {
        wdAlignTabBar = 4,
        wdAlignTabCenter = 1,
        wdAlignTabDecimal = 3,
        wdAlignTabLeft = 0,
        wdAlignTabList = 6,
        wdAlignTabRight = 2,
    }

    public enum WdTabLeader
    {
        wdTabLeaderSpaces,
        wdTabLeaderDots,
        wdTabLeaderDashes,
        wdTabLeaderLines,
        wdTabLeaderHeavy,
        wdTabLeaderMiddleDot,
    }

    /// <summary>
    /// As with WdSectionDirection, Rtl is 0, so the default is right-to-left.
    /// </summary>
    public enum WdTableDirection
    {
        wdTableDirectionRtl,
        wdTableDirectionLtr,
    }

    public enum WdTextFormFieldType
    {
        wdRegularText,
        wdNumberText,
        wdDateText,
        wdCurrentDateText,
        wdCurrentTimeText,
        wdCalculationText,
    }

    /// <summary>
    /// Horizontal is 0; Vertical is last at 5 and does not sit next to VerticalFarEast at 1.
    /// </summary>
    public enum WdTextOrientation
    {
        wdTextOrientationHorizontal,
        wdTextOrientationVerticalFarEast,
        wdTextOrientationUpward,
        wdTextOrientationDownward,
        wdTextOrientationHorizontalRotatedFarEast,
        wdTextOrientationVertical,
    }

    public enum WdTextboxTightWrap
    {
        wdTightNone,
        wdTightAll,
        wdTightFirstAndLastLines,
        wdTightFirstLineOnly,
        wdTightLastLineOnly,
    }

    /// <summary>
    /// Each percentage member's value is ten times the percentage in its name, for example
    /// 12Pt5Percent is 125 and 97Pt5Percent is 975. None is 0, Solid is 1000 and the named patterns
    /// take -1 to -12.
    /// </summary>
    public enum WdTextureIndex
    {
        wdTexture10Percent = 100,
        wdTexture12Pt5Percent = 125,
        wdTexture15Percent = 150,
        wdTexture17Pt5Percent = 175,
        wdTexture20Percent = 200,
        wdTexture22Pt5Percent = 225,
        wdTexture25Percent = 250,
        wdTexture27Pt5Percent = 275,
        /// <summary>
        /// It is listed here because members are sorted by name; its value 25 is the lowest
        /// percentage, below wdTexture5Percent at 50.
        /// </summary>
        wdTexture2Pt5Percent = 25,
        wdTexture30Percent = 300,
        wdTexture32Pt5Percent = 325,
        wdTexture35Percent = 350,
        wdTexture37Pt5Percent = 375,
        wdTexture40Percent = 400,
        wdTexture42Pt5Percent = 425,
        wdTexture45Percent = 450,
        wdTexture47Pt5Percent = 475,
        wdTexture50Percent = 500,
        wdTexture52Pt5Percent = 525,
        wdTexture55Percent = 550,
        wdTexture57Pt5Percent = 575,
        wdTexture5Percent = 50,
        wdTexture60Percent = 600,
        wdTexture62Pt5Percent = 625,
        wdTexture65Percent = 650,
        wdTexture67Pt5Percent = 675,
        wdTexture70Percent = 700,
        wdTexture72Pt5Percent = 725,
        wdTexture75Percent = 750,
        wdTexture77Pt5Percent = 775,
        wdTexture7Pt5Percent = 75,
        wdTexture80Percent = 800,
        wdTexture82Pt5Percent = 825,
        wdTexture85Percent = 850,
        wdTexture87Pt5Percent = 875,
        wdTexture90Percent = 900,
        wdTexture92Pt5Percent = 925,
        wdTexture95Percent = 950,
        wdTexture97Pt5Percent = 975,
        /// <summary>
        /// Pattern values are negative, so they cannot collide with None at 0 or with the positive
        /// percentage range.
        /// </summary>
        wdTextureCross = -11,
        wdTextureDarkCross = -5,
        wdTextureDarkDiagonalCross = -6,
        wdTextureDarkDiagonalDown = -3,
        wdTextureDarkDiagonalUp = -4,
        wdTextureDarkHorizontal = -1,
        wdTextureDarkVertical = -2,
        wdTextureDiagonalCross = -12,
        wdTextureDiagonalDown = -9,
        wdTextureDiagonalUp = -10,
        wdTextureHorizontal = -7,
        wdTextureNone = 0,
        /// <summary>
        /// 1000 continues the tenths scale above 975, as ten times 100 percent.
        /// </summary>
        wdTextureSolid = 1000,
        wdTextureVertical = -8,
    }

    /// <summary>
    /// Tab is 0 and the default, while None is 2.
    /// </summary>
    public enum WdTrailingCharacter
    {
        wdTrailingTab,
        wdTrailingSpace,
        wdTrailingNone,
    }

    public enum WdTwoLinesInOneType
    {
        wdTwoLinesInOneNone,
        wdTwoLinesInOneNoBrackets,
        wdTwoLinesInOneParentheses,
        wdTwoLinesInOneSquareBrackets,
        wdTwoLinesInOneAngleBrackets,
        wdTwoLinesInOneCurlyBrackets,
    }

    /// <summary>
    /// Justify, at 2, sits between Center at 1 and Bottom at 3.
    /// </summary>
    public enum WdVerticalAlignment
    {
        wdAlignVerticalTop,
        wdAlignVerticalCenter,
        wdAlignVerticalJustify,
        wdAlignVerticalBottom,
    }

    /// <summary>
    /// Values are explicit 1 to 7 and listed by name: Normal 1, Outline 2, Print 3, PrintPreview 4,
    /// Master 5, Web 6, Reading 7. No member is 0, so the default is unnamed.
    /// </summary>
    public enum WdViewType
    {
        wdMasterView = 5,
        wdNormalView = 1,
        wdOutlineView = 2,
        wdPrintPreview = 4,
        wdPrintView = 3,
        wdReadingView = 7,
        wdWebView = 6,
    }

    public enum WdWindowState
    {
        wdWindowStateNormal,
        wdWindowStateMaximize,
        wdWindowStateMinimize,
    }

    public enum WdWrapSideType
    {
        wdWrapBoth,
        wdWrapLeft,
        wdWrapRight,
        wdWrapLargest,
    }

    public enum WdXMLNodeLevel
    {
        wdXMLNodeLevelInline,
        wdXMLNodeLevelParagraph,
        wdXMLNodeLevelRow,
        wdXMLNodeLevelCell,
    }

    /// <summary>
    /// Element is 1 and Attribute is 2; no member is 0.
    /// </summary>
    public enum WdXMLNodeType
    {
        wdXMLNodeAttribute = 2,
        wdXMLNodeElement = 1,
    }

    /// <summary>
    /// OK is 0, so a default value reads as OK. Custom is negative, so a test for a positive status
    /// does not catch it; compare against OK instead.
    /// </summary>
    public enum WdXMLValidationStatus
    {
        wdXMLValidationStatusCustom = -1072898048,
        wdXMLValidationStatusOK = 0,
    }

}
