// Stand-in for the office-automation enums of the suite's Word-style API that the fragment files name (declarations only).
namespace SelreRix.API.Mso {
	public enum MsoTriState { msoTrue = -1, msoFalse = 0, msoCTrue = 1, msoTriStateMixed = -2, msoTriStateToggle = -3 }
	public enum MsoSegmentType { msoSegmentLine, msoSegmentCurve }
	public enum MsoEditingType { msoEditingAuto, msoEditingCorner, msoEditingSmooth, msoEditingSymmetric }
	public enum MsoDiagramType { msoDiagramMixed = -2, msoDiagramOrgChart = 1, msoDiagramCycle, msoDiagramRadial, msoDiagramPyramid, msoDiagramVenn, msoDiagramTarget }
	public enum MsoLineDashStyle { msoLineDashStyleMixed = -2, msoLineSolid = 1, msoLineSquareDot, msoLineRoundDot, msoLineDash, msoLineDashDot, msoLineDashDotDot, msoLineLongDash, msoLineLongDashDot }
	public enum MsoPatternType { msoPatternMixed = -2, msoPattern10Percent = 2, msoPattern20Percent, msoPattern25Percent }
	public enum MsoLineStyle { msoLineStyleMixed = -2, msoLineSingle = 1, msoLineThinThin, msoLineThinThick, msoLineThickThin, msoLineThickBetweenThin }
	public enum MsoReflectionType { msoReflectionTypeMixed = -2, msoReflectionTypeNone = 0, msoReflectionType1, msoReflectionType2 }
	public enum MsoScriptLanguage { msoScriptLanguageJava = 1, msoScriptLanguageVisualBasic, msoScriptLanguageASP, msoScriptLanguageOther }
	public enum MsoScriptLocation { msoScriptLocationInHead = 1, msoScriptLocationInBody }
	public enum MsoShadowType { msoShadowMixed = -2, msoShadow1 = 1, msoShadow2, msoShadow3 }
	public enum MsoShadowStyle { msoShadowStyleMixed = -2, msoShadowStyleInnerShadow = 1, msoShadowStyleOuterShadow }
}
