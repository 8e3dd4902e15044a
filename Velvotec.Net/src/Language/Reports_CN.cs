/*
 * Supplies Simplified Chinese text for the report designer by overriding the string lookup of the
 * ElteRia report localizer. GetLocalizedString maps each listed ReportStringId to a fixed literal
 * through one switch. Any id it does not list falls through to the base class lookup. The Language
 * property reports the display name of this language. The class holds no state and every result is
 * a constant, so the order of calls does not matter.
 */
namespace Language
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Each instance answers from the same hard-coded table. Nothing is loaded from resources or
    /// files, so changing a text means editing the matching case and rebuilding.
    /// </summary>
    public class Reports_CN : ElteRia.Win.FastReports.Localization.ReportLocalizer
    {
        /// <summary>
        /// Every case returns at once, which is why no case needs a break; C# would reject a case
        /// that fell through into the next one. Each matched id yields a non-null literal.
        /// </summary>
        public override string GetLocalizedString(ElteRia.Win.FastReports.Localization.ReportStringId id)
        {
            switch (id)
            {
                // The two opening ids are used as they stand. Their texts are plain literals with
                // no format placeholders.
                case ElteRia.Win.FastReports.Localization.ReportStringId.Report98:
                    return "一个页面集合";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Report99:
                    return "一个报表集合";

                // The PropertiesWindow ids come next and are grouped together. Each text is short
                // because it labels a category in the properties grid.
                case ElteRia.Win.FastReports.Localization.ReportStringId.PropertiesWindow_Integration:
                    return "结合";

                case ElteRia.Win.FastReports.Localization.ReportStringId.PropertiesWindow_Properties:
                    return "属性";

                case ElteRia.Win.FastReports.Localization.ReportStringId.PropertiesWindow_Layout:
                    return "版面";

                case ElteRia.Win.FastReports.Localization.ReportStringId.PropertiesWindow_State:
                    return "状态";

                case ElteRia.Win.FastReports.Localization.ReportStringId.PropertiesWindow_Data:
                    return "数据";

                case ElteRia.Win.FastReports.Localization.ReportStringId.PropertiesWindow_Appearance:
                    return "布局";

                case ElteRia.Win.FastReports.Localization.ReportStringId.PropertiesWindow_Navigation:
                    return "导航";

                case ElteRia.Win.FastReports.Localization.ReportStringId.PropertiesWindow_Design:
                    return "页面设置";

                // The general designer commands start here. Copy, Cut, Paste, Properties,
                // SendToBack and BringToFront have near twins under DesignerWindow_Menu_Object
                // further down. Each case is matched on its own, so changing the text here does
                // not change its twin.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_AlignToGrid:
                    return "对齐网格线";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_AlignBottoms:
                    return "底端边缘";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_BringToFront:
                    return "移到最上层";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Copy:
                    return "复制";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Cut:
                    return "剪贴";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Delete:
                    return "删除";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Detail:
                    return "详细";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_DetailReport:
                    return "详细报表";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_GroupFooter:
                    return "群组尾";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_GroupHeader:
                    return "群组首";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_InsertBand:
                    return "插入区段";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_InsertDetailReport:
                    return "插入详细报表";

                // The text for DesignerWindow_Object is kept exactly as written. Edits should go
                // by the id and not by what the text appears to say.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Object:
                    return "非绑定";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_PageFooter:
                    return "页尾";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_PageHeader:
                    return "页首";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Paste:
                    return "粘贴";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Properties:
                    return "属性";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_ReportFooter:
                    return "报表尾";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_ReportHeader:
                    return "报表首";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Reset:
                    return "清除";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_ResetFromFile:
                    return "加载文件";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_SendToBack:
                    return "移到最下层";

                // The table context menu texts end in "(&X)". Under the usual Windows menu
                // convention, the character after '&' becomes the access key and is shown
                // underlined, so the Latin letter stays in parentheses beside the Chinese text.
                // Removing the '&' would show the letter but drop the shortcut.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_TableContextMenu_Delete:
                    return "删除(&L)";

                // DeleteCell and Delete both carry "&L". Two entries that share a key in one menu
                // are resolved by the menu control, not by this class.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_TableContextMenu_DeleteCell:
                    return "单元格(&L)";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_TableContextMenu_DeleteColumn:
                    return "列(&C)";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_TableContextMenu_DeleteRow:
                    return "行(&R)";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_TableContextMenu_Insert:
                    return "插入(&I)";

                // InsertCell uses "&C", and DeleteColumn above also uses "&C". These two sit under
                // different submenus, Insert and Delete.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_TableContextMenu_InsertCell:
                    return "单元格(&C)";

                // The four insert-direction entries use L, R, A and B. Each key is distinct within
                // the Insert submenu, so any edit should keep them that way.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_TableContextMenu_InsertColLeft:
                    return "左列(&L)";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_TableContextMenu_InsertColRight:
                    return "右列(&R)";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_TableContextMenu_InsertRowAbove:
                    return "上行(&A)";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_TableContextMenu_InsertRowBelow:
                    return "下行(&B)";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_AlignTops:
                    return "顶端边缘";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_ViewCode:
                    return "检视代码";

                // Quick-search texts start here. The result label ends in a colon and has no
                // placeholder, so anything shown after it has to be added by the caller, not
                // formatted into this text.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_QuickSearch_FinishPattern_AllFind:
                    return "搜索文件完成";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_QuickSearch_ResultLabel:
                    return "合计查找:";

                // The FormatEditor ids label the number-format editor. Its Delete case returns the
                // same text as the designer Delete case but is a separate entry.
                case ElteRia.Win.FastReports.Localization.ReportStringId.FormatEditor_Delete:
                    return "删除";

                case ElteRia.Win.FastReports.Localization.ReportStringId.FormatEditor_Example:
                    return "范例";

                case ElteRia.Win.FastReports.Localization.ReportStringId.FormatEditor_Kind:
                    return "类别";

                case ElteRia.Win.FastReports.Localization.ReportStringId.FormatEditor_NumberFormat_General:
                    return "一般格式不包含特殊数字格式";

                case ElteRia.Win.FastReports.Localization.ReportStringId.FormatEditor_NumberFormat_Superscript:
                    return "上标";

                case ElteRia.Win.FastReports.Localization.ReportStringId.FormatEditor_NumberFormat_Subscript:
                    return "下标";

                case ElteRia.Win.FastReports.Localization.ReportStringId.FormatEditor_NumberFormat_Symbol:
                    return "损坏的符号";

                case ElteRia.Win.FastReports.Localization.ReportStringId.FormatEditor_NumberFormat_Custom:
                    return "自定义";

                case ElteRia.Win.FastReports.Localization.ReportStringId.FormatEditor_NumberFormat_Standard:
                    return "标准类型";

                // The error messages start here. Most are complete sentences with no placeholders,
                // so they can be shown as returned.
                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_DifferentClasses:
                    return "您试图打开一个不同类型的报表来编辑。是否确定建立实例？";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_Form:
                    return "在窗体中不能建立两个实例类。";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_BarcodeVS:
                    return "条形码控件的边界太小";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_DesignReport:
                    return "无法设置原报表";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_Parallel:
                    return "一个错误发生在并行化期间 - 可能是报表类名错误";

                // This text ends in a full-width colon and contains no "{0}". Any error detail
                // therefore has to be concatenated after it rather than passed to string.Format.
                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_LoadDataSource:
                    return "数据加载时发生错误。错误为：";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_UnknowMethod:
                    return "对象的当前状态下不能调用此方法";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_PropertyNotExist:
                    return "无效的属性名";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_InvalidBandType:
                    return "无效的带型";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_FileNotFound:
                    return "文件没有找到";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_LoadReport:
                    return "不能加载报表，文件可能被破坏或者报表组件丢失。";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_InvalidParameter:
                    return "参数值输入不正确";

                // "{0}" is a composite-format placeholder. A caller that uses string.Format must
                // pass at least one argument, or a FormatException is thrown. Any literal brace
                // added to this text would have to be doubled as "{{" or "}}".
                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_CompilationError:
                    return "在脚本中发现错误： {0}";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_DetailReportNotMultiDataSource:
                    return "详细报表不支持多字段。";

                // This text uses "{0}" twice and "{1}" once. With string.Format the same first
                // argument fills both "{0}" slots, and at least two arguments are needed. For
                // example, Format(text, "A", "B") puts "A" in both "{0}" positions and "B" in the
                // "{1}" position. Reordering or dropping a placeholder changes which argument
                // lands where.
                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_ExecuteMethod:
                    return "在脚本执行过程中发现错误 {0}:  {1} 过程 {0} 被运行，将不能再被调用。";

                // These validation texts contain no placeholders. Any braces added here would only
                // matter if a caller runs the text through string.Format.
                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_AvailableDifferentCell:
                    return "在此可放置不同控件";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_RepeatColumnsGap:
                    return "重复列之间的空位";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_CheckCoordinates:
                    return "控件位置不正确，将会导致打印错误";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_WrongFormat:
                    return "无效的文本格式";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_InvalidSymbol:
                    return "在文本中有无效的字符";

                case ElteRia.Win.FastReports.Localization.ReportStringId.Error_CyclicReference:
                    return "报表循环书签";

                // The tab captions for design, preview and HTML view are short because they label
                // tabs. The HTML caption keeps the Latin "HTML" inside the Chinese text.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_DesignerControl_Tabs_DesignTabText:
                    return "设计";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_DesignerControl_Tabs_PreviewTabText:
                    return "预览";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_DesignerControl_Tabs_HTMLViewTabText:
                    return "HTML视图";

                // Common_Close is the only Common-prefixed id handled here. Any other shared id,
                // if one exists, goes to the base lookup.
                case ElteRia.Win.FastReports.Localization.ReportStringId.Common_Close:
                    return "关闭";

                // The StyleSheetEditor ids label the style sheet editor window and its commands.
                // ClearStyle and PurgeStyles return identical text but are still matched as
                // separate cases.
                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditorWindow_Caption:
                    return "式样单编辑";

                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_AddStyle:
                    return "添加式样";

                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_RemoveStyle:
                    return "移除式样";

                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_ClearStyle:
                    return "清除式样";

                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_PurgeStyles:
                    return "清除式样";

                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_ReadFromFile:
                    return "从文件中读入式样";

                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_SaveToFile:
                    return "保存式样到文件";

                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_StyleNotSelected:
                    return "没有式样被选中";

                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_StyleSelectedMoreThanOne:
                    return "你选择了多过一个以上的式样";

                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_SelectedStyle:
                    return "被选中的式样";

                // This text mixes the Latin word "StyleSheet" with Chinese. It is returned
                // unchanged like every other literal.
                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_StyleSheetError:
                    return "StyleSheet错误";

                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_Styles:
                    return "式样";

                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_InvalidFileFormat:
                    return "无效的文件格式";

                // This string follows the Windows Forms file dialog filter layout, which splits on
                // '|' into alternating description and pattern entries. Here it gives two pairs:
                // the "*.repss" files and all files. The text is kept in English, and the '|'
                // count must stay odd (3 here). An even count leaves a description without a
                // pattern, which a FileDialog filter rejects.
                case ElteRia.Win.FastReports.Localization.ReportStringId.StyleSheetEditor_FilterLabel:
                    return "Report StyleSheet files (*.repss)|*.repss|All files (*.*)|*.*";

                // DesignerWindow_Success and DesignerWindow_Caption return the same mixed Latin
                // and Chinese text. Each comes from its own case, so either can be changed on its
                // own.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Success:
                    return "Report设计";

                // The save prompt is a question that ends with a full-width question mark. It
                // carries no placeholder, so no report name or path is inserted into it.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_SaveDialog:
                    return "报表内容已被修改，是否须要储存？";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Caption:
                    return "Report设计";

                // The DesignerWindow_Menu ids supply the designer menu texts. Unlike the table
                // context menu entries, these carry no '&' access keys.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_File_Open:
                    return "打开文件";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_File_Save:
                    return "保存文件";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_Cut:
                    return "剪贴";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_Copy:
                    return "复制";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_Paste:
                    return "粘贴";

                // Each of the six alignment entries names a different edge or axis: right,
                // vertical middle, horizontal centre, bottom, top and left. The grid-alignment tip
                // between them reuses the text of DesignerWindow_AlignToGrid.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_AlignRight:
                    return "对齐主控项的右缘";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_AlignVCenter:
                    return "对齐主控项的垂直中间";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_AlignHCenter:
                    return "对齐主控项的水平中央";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_AlignBottom:
                    return "对齐主控项的下缘";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_AlignToGrid_Tip:
                    return "对齐网格线";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_AlignTop:
                    return "对齐主控项的上缘";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_AlignLeft:
                    return "对齐主控项的左缘";

                // The size and spacing commands follow. The four horizontal and four vertical
                // spacing texts differ only in their direction word, so an edit to one pattern
                // usually belongs in its counterpart too.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_SetEqualWidth:
                    return "设置成相同宽度";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_SetEqualHeight:
                    return "设置成相同高度";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_SetEqualSize:
                    return "设置成相同大小";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_ResizeToGrid:
                    return "依网格线调整大小";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_HorizSpaceMakeEqual:
                    return "将水平间距设为相等";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_HorizSpaceIncrease:
                    return "增加水平间距";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_HorizSpaceDecrease:
                    return "减少水平间距";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_HorizSpaceRemove:
                    return "移除水平间距";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_VertSpaceMakeEqual:
                    return "将垂直间距设为相等";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_VertSpaceIncrease:
                    return "增加垂直间距";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_VertSpaceDecrease:
                    return "减少垂直间距";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_VertSpaceRemove:
                    return "移除垂直间距";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_CenterHorizontally:
                    return "水平置中";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_CenterVertically:
                    return "垂直置中";

                // Menu_Object SendToBack and BringToFront repeat the texts of the plain
                // DesignerWindow ids near the top. Both pairs must be edited to keep the menu and
                // the other place consistent.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_SendToBack:
                    return "移到最下层";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Object_BringToFront:
                    return "移到最上层";

                // The Format menu texts cover font name, size and style, the two colours, and the
                // four paragraph alignments.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Format_FontName:
                    return "字体";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Format_FontSize:
                    return "大小";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Format_FontBold:
                    return "粗体";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Format_FontItalic:
                    return "斜体";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Format_FontUnderline:
                    return "下划线";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Format_FontForeColor:
                    return "前景颜色";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Format_FontBackColor:
                    return "背景颜色";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Format_AlignLeft:
                    return "左对齐";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Format_AlignCenter:
                    return "居中";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Format_AlignRight:
                    return "右对齐";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Format_AlignJustify:
                    return "两端对齐";

                // Undo and Redo are the last handled ids. Any id added to the enum later and not
                // listed above will reach the base call below.
                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Edit_Undo:
                    return "撤消";

                case ElteRia.Win.FastReports.Localization.ReportStringId.DesignerWindow_Menu_Edit_Redo:
                    return "恢复";
            }
            // Every ReportStringId without a case here ends up at this call, so the base class
            // decides the text for those ids.
            return base.GetLocalizedString(id);
        }

        /// <summary>
        /// The constructor adds nothing; only the base class's parameterless constructor runs, so
        /// creating an instance has no side effects here.
        /// </summary>
        public Reports_CN()
        {
        }

        /// <summary>
        /// This expression-bodied override returns the same constant on every read. It names the
        /// language this localizer supplies.
        /// </summary>
        public override string Language =>
            "简体中文";
    }
}
