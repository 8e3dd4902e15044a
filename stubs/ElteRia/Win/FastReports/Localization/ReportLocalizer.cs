// Stand-in for the ElteRia report engine's localizer: string ids and their default texts (the id name, or a {0} pattern where a caller formats one), replaceable through Active.
using System;
using System.ComponentModel;

namespace ElteRia.Win.FastReports.Localization {
	public enum ReportStringId {
		CatData,
		Common_Close,
		DesignerWindow_AlignBottoms,
		DesignerWindow_AlignToGrid,
		DesignerWindow_AlignTops,
		DesignerWindow_BringToFront,
		DesignerWindow_Caption,
		DesignerWindow_Copy,
		DesignerWindow_Cut,
		DesignerWindow_Delete,
		DesignerWindow_DesignerControl_Tabs_DesignTabText,
		DesignerWindow_DesignerControl_Tabs_HTMLViewTabText,
		DesignerWindow_DesignerControl_Tabs_PreviewTabText,
		DesignerWindow_Detail,
		DesignerWindow_DetailReport,
		DesignerWindow_GroupFooter,
		DesignerWindow_GroupHeader,
		DesignerWindow_InsertBand,
		DesignerWindow_InsertDetailReport,
		DesignerWindow_Menu_Edit_Redo,
		DesignerWindow_Menu_Edit_Undo,
		DesignerWindow_Menu_File_Open,
		DesignerWindow_Menu_File_Save,
		DesignerWindow_Menu_Format_AlignCenter,
		DesignerWindow_Menu_Format_AlignJustify,
		DesignerWindow_Menu_Format_AlignLeft,
		DesignerWindow_Menu_Format_AlignRight,
		DesignerWindow_Menu_Format_FontBackColor,
		DesignerWindow_Menu_Format_FontBold,
		DesignerWindow_Menu_Format_FontForeColor,
		DesignerWindow_Menu_Format_FontItalic,
		DesignerWindow_Menu_Format_FontName,
		DesignerWindow_Menu_Format_FontSize,
		DesignerWindow_Menu_Format_FontUnderline,
		DesignerWindow_Menu_Object_AlignBottom,
		DesignerWindow_Menu_Object_AlignHCenter,
		DesignerWindow_Menu_Object_AlignLeft,
		DesignerWindow_Menu_Object_AlignRight,
		DesignerWindow_Menu_Object_AlignToGrid_Tip,
		DesignerWindow_Menu_Object_AlignTop,
		DesignerWindow_Menu_Object_AlignVCenter,
		DesignerWindow_Menu_Object_BringToFront,
		DesignerWindow_Menu_Object_CenterHorizontally,
		DesignerWindow_Menu_Object_CenterVertically,
		DesignerWindow_Menu_Object_Copy,
		DesignerWindow_Menu_Object_Cut,
		DesignerWindow_Menu_Object_HorizSpaceDecrease,
		DesignerWindow_Menu_Object_HorizSpaceIncrease,
		DesignerWindow_Menu_Object_HorizSpaceMakeEqual,
		DesignerWindow_Menu_Object_HorizSpaceRemove,
		DesignerWindow_Menu_Object_Paste,
		DesignerWindow_Menu_Object_ResizeToGrid,
		DesignerWindow_Menu_Object_SendToBack,
		DesignerWindow_Menu_Object_SetEqualHeight,
		DesignerWindow_Menu_Object_SetEqualSize,
		DesignerWindow_Menu_Object_SetEqualWidth,
		DesignerWindow_Menu_Object_VertSpaceDecrease,
		DesignerWindow_Menu_Object_VertSpaceIncrease,
		DesignerWindow_Menu_Object_VertSpaceMakeEqual,
		DesignerWindow_Menu_Object_VertSpaceRemove,
		DesignerWindow_Object,
		DesignerWindow_PageFooter,
		DesignerWindow_PageHeader,
		DesignerWindow_Paste,
		DesignerWindow_Properties,
		DesignerWindow_QuickSearch_FinishPattern_AllFind,
		DesignerWindow_QuickSearch_ResultLabel,
		DesignerWindow_ReportFooter,
		DesignerWindow_ReportHeader,
		DesignerWindow_Reset,
		DesignerWindow_ResetFromFile,
		DesignerWindow_SaveDialog,
		DesignerWindow_SendToBack,
		DesignerWindow_Success,
		DesignerWindow_TableContextMenu_Delete,
		DesignerWindow_TableContextMenu_DeleteCell,
		DesignerWindow_TableContextMenu_DeleteColumn,
		DesignerWindow_TableContextMenu_DeleteRow,
		DesignerWindow_TableContextMenu_Insert,
		DesignerWindow_TableContextMenu_InsertCell,
		DesignerWindow_TableContextMenu_InsertColLeft,
		DesignerWindow_TableContextMenu_InsertColRight,
		DesignerWindow_TableContextMenu_InsertRowAbove,
		DesignerWindow_TableContextMenu_InsertRowBelow,
		DesignerWindow_ViewCode,
		Error_AvailableDifferentCell,
		Error_BarcodeVS,
		Error_CheckCoordinates,
		Error_CompilationError,
		Error_CyclicReference,
		Error_DesignReport,
		Error_DetailReportNotMultiDataSource,
		Error_DifferentClasses,
		Error_ExecuteMethod,
		Error_FileNotFound,
		Error_Form,
		Error_InvalidBandType,
		Error_InvalidParameter,
		Error_InvalidSymbol,
		Error_LoadDataSource,
		Error_LoadReport,
		Error_Parallel,
		Error_PropertyNotExist,
		Error_RepeatColumnsGap,
		Error_UnknowMethod,
		Error_WrongFormat,
		FormatEditor_Delete,
		FormatEditor_Example,
		FormatEditor_Kind,
		FormatEditor_NumberFormat_Custom,
		FormatEditor_NumberFormat_General,
		FormatEditor_NumberFormat_Standard,
		FormatEditor_NumberFormat_Subscript,
		FormatEditor_NumberFormat_Superscript,
		FormatEditor_NumberFormat_Symbol,
		PropertiesWindow_Appearance,
		PropertiesWindow_Data,
		PropertiesWindow_Design,
		PropertiesWindow_Integration,
		PropertiesWindow_Layout,
		PropertiesWindow_Navigation,
		PropertiesWindow_Properties,
		PropertiesWindow_State,
		Report98,
		Report99,
		StyleSheetEditorWindow_Caption,
		StyleSheetEditor_AddStyle,
		StyleSheetEditor_ClearStyle,
		StyleSheetEditor_FilterLabel,
		StyleSheetEditor_InvalidFileFormat,
		StyleSheetEditor_PurgeStyles,
		StyleSheetEditor_ReadFromFile,
		StyleSheetEditor_RemoveStyle,
		StyleSheetEditor_SaveToFile,
		StyleSheetEditor_SelectedStyle,
		StyleSheetEditor_StyleNotSelected,
		StyleSheetEditor_StyleSelectedMoreThanOne,
		StyleSheetEditor_StyleSheetError,
		StyleSheetEditor_Styles,
		UD_Title_FieldList_NonePickerNodeText,
		XRSubreport_NameInfo,
		XRSubreport_NullReportSourceInfo,
		XRSubreport_ReportSourceInfo,
		XRSubreport_ReportSourceUrlInfo,
	}
	public class ReportLocalizer {
		static ReportLocalizer active = new ReportLocalizer();
		public static ReportLocalizer Active {
			get { return active; }
			set { active = value ?? new ReportLocalizer(); }
		}
		public static string GetString(ReportStringId id) {
			return Active.GetLocalizedString(id);
		}
		public virtual string Language { get { return "English"; } }
		public virtual string GetLocalizedString(ReportStringId id) {
			switch(id) {
				case ReportStringId.XRSubreport_NameInfo: return "Name: {0}\r\n";
				case ReportStringId.XRSubreport_ReportSourceInfo: return "Report Source: {0}\r\n";
				case ReportStringId.XRSubreport_ReportSourceUrlInfo: return "Report Source Url: {0}";
				case ReportStringId.XRSubreport_NullReportSourceInfo: return "(none)";
				case ReportStringId.UD_Title_FieldList_NonePickerNodeText: return "(none)";
			}
			return id.ToString();
		}
	}
	[AttributeUsage(AttributeTargets.All)]
	public class SRCategoryAttribute : CategoryAttribute {
		readonly ReportStringId id;
		public SRCategoryAttribute(ReportStringId id) : base(id.ToString()) {
			this.id = id;
		}
		protected override string GetLocalizedString(string value) {
			return ReportLocalizer.GetString(id);
		}
	}
}
