/*
 * Defines alignment commands and arrowhead length, style and width values. MsoAlignCmd has no
 * explicit values, so its members run 0 to 5 in declaration order and reordering them changes
 * them. The arrowhead enums set every value explicitly, so their order is free, and each has a
 * Mixed member at -2.
 */
namespace SelreRix.API.Mso {
    public enum MsoAlignCmd
    {
        msoAlignLefts,
        msoAlignCenters,
        msoAlignRights,
        msoAlignTops,
        msoAlignMiddles,
        msoAlignBottoms,
    }

    public enum MsoArrowheadLength
    {
        msoArrowheadLengthMedium  = 2,
        msoArrowheadLengthMixed  = -2,
        msoArrowheadLong  = 3,
        msoArrowheadShort  = 1,
    }

    public enum MsoArrowheadStyle
    {
        msoArrowheadDiamond  = 5,
        msoArrowheadNone  = 1,
        msoArrowheadOpen  = 3,
        msoArrowheadOval  = 6,
        msoArrowheadStealth  = 4,
        msoArrowheadStyleMixed  = -2,
        msoArrowheadTriangle  = 2,
    }

    public enum MsoArrowheadWidth
    {
        msoArrowheadNarrow  = 1,
        msoArrowheadWide  = 3,
        msoArrowheadWidthMedium  = 2,
        msoArrowheadWidthMixed  = -2,
    }

}
