/*
 * Supplies Simplified Chinese text for the editor controls. GetLocalizedString maps each StringId
 * that has a case to a fixed literal, and any other ID leaves the switch and gets whatever the
 * base Localizer returns. Language gives the display name of this locale. No fields are kept, so
 * the members can be called in any order and any number of times.
 */
using ElteRia.Win.FastEditors.Controls;

namespace Language
{
    public class Editors_CN : Localizer
    {
        public Editors_CN()
            : base()
        {
        }

        public override string Language
        {
            get { return "简体中文"; }
        }
        /// <summary>
        /// Every case returns at once, so no case runs into the next. Overriding one more ID needs
        /// only a new case and a literal, and removing a case hands that ID back to the base text.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.NoImageLabelText:
                    return "";
                case StringId.ErrorIconText:
                    return "未知图片格式";
                case StringId.EmptyItem: //"(空)"
                    return "(空)";
                case StringId.PictureItem: //"(图片)"
                    return "(图片)";

                case StringId.InvalidValueErrorText: //"无效的值",
                    return "无效的值";
                case StringId.NoDataErrorText: //"[无数据]",
                    return "[无数据]";
                case StringId.NoImagesErrorText: //"无效的数据类型",
                    return "无效的数据类型";
                case StringId.UncompletedPatternUpdateWarningMessageText:
                    // The message says what Yes, No and Cancel each do, so its wording has to
                    // match the buttons of the prompt that shows it.
                    return "输入数值不完整. 是否须要修改? 是 - 回到编辑模式以修改数值. 否 - 保持原来数值. 取消 - 回复原来数值. ";
                case StringId.InvalidArrayLength:
                    return "无效的数组长度.";
                case StringId.RecordInfoFormat: // "记录{0}/{1}",
                    // Composite format with two placeholders: formatting with 3 and 10 gives
                    // 记录3/10, so both {0} and {1} must stay in the text.
                    return "记录{0}/{1}";
                case StringId.DataNavigatorCancelEditButtonHint:
                    return "取消编辑";
                case StringId.DataNavigatorAddButtonHint:
                    return "添加";
                case StringId.DataNavigatorDeleteButtonHint:
                    return "删除";
                case StringId.DataNavigatorEditButtonHint:
                    return "编辑";
                case StringId.DataNavigatorEndEditButtonHint:
                    return "结束编辑";
                case StringId.DataNavigatorFirstButtonHint:
                    return "第一条";
                case StringId.DataNavigatorNextButtonHint:
                    return "下一条";
                case StringId.DataNavigatorNextPageButtonHint:
                    return "下一页";
                case StringId.DataNavigatorLastButtonHint:
                    return "最后一条";
                case StringId.DataNavigatorPreviousButtonHint:
                    return "上一条";
                case StringId.DataNavigatorPreviousPageButtonHint:
                    return "上一页";

                case StringId.CalcIcon: // "计算错误",
                    return "计算错误";

                case StringId.StandardErrIconText: // "标题错误",
                    return "标题错误";

                case StringId.OkButtonText:
                    return "确定";
                case StringId.CancelButtonText:
                    return "取消";

                case StringId.TabHeaderPreviousButtonHint:
                    // Same text as the data navigator's page hints, but under a separate ID, so
                    // either can be reworded without changing the other.
                    return "上一页";
                case StringId.TabHeaderNextButtonHint:
                    return "下一页";
                case StringId.TabHeaderCloseButtonHint:
                    return "关闭";

                case StringId.MessageBoxOkButtonText:
                    // In Windows Forms text, an ampersand before a letter marks that letter as the
                    // keyboard access key and shows it underlined, so O is the key for 确定 here. A
                    // literal ampersand would have to be written twice.
                    return "确定(&O)";
                case StringId.MessageBoxCancelButtonText:
                    return "取消(&C)";
                case StringId.MessageBoxYesButtonText:
                    return "是(&Y)";
                case StringId.MessageBoxNoButtonText:
                    return "否(&N)";
                case StringId.MessageBoxAbortButtonText:
                    return "中断(&A)";
                case StringId.MessageBoxRetryButtonText:
                    return "重试(&R)";
                case StringId.MessageBoxIgnoreButtonText:
                    return "忽略(&I)";

                case StringId.BarEditMenuUndo: // "撤消(&U)",//撤消
                    return "撤消(&U)";
                case StringId.BarEditMenuCut: //"剪切(&T)",//剪切
                    return "剪切(&T)";
                case StringId.BarEditMenuCopy: // "复制(&C)",
                    return "复制(&C)";
                case StringId.BarEditMenuPaste: // "粘贴(&P)",
                    return "粘贴(&P)";
                case StringId.BarEditMenuDelete: // "删除(&D)",
                    return "删除(&D)";
                case StringId.BarEditMenuSelectAll: // "全选(&A)",//全选
                    return "全选(&A)";


                case StringId.FileFilter: // "位图文件(*.bmp)|*.bmp|GIF动画(*.gif)|*.gif|JPEG(*.jpg;*.jpeg)|*.jpg;*.jpeg|ICO(*.ico)|*.ico|所有图片文件|*.bmp;*.gif;*.jpeg;*.jpg;*.ico|所有文件(*.*)|*.*",
                    // Dialog filter format: display text and pattern alternate, separated by '|',
                    // and patterns within one entry are split by ';'. The six pairs here need
                    // eleven bars, and a missing or extra bar breaks the pairing.
                    return "位图文件(*.bmp)|*.bmp|GIF动画(*.gif)|*.gif|JPEG(*.jpg;*.jpeg)|*.jpg;*.jpeg|ICO(*.ico)|*.ico|所有图片文件|*.bmp;*.gif;*.jpeg;*.jpg;*.ico|所有文件(*.*)|*.*";
                case StringId.PictureLoadFailure: // "打开错误",
                    return "打开错误";
                case StringId.BadMemo: // "错误图片格式",
                    return "错误图片格式";
                case StringId.OpenPictureTitle: // "打开",
                    return "打开";
                case StringId.PictureEditMenuLoad: // "加载(&L)",//加载
                    return "加载(&L)";
                case StringId.PictureEditMenuSave: // "保存(&S)",//保存
                    return "保存(&S)";
                case StringId.PictureEditMenuDelete: // "删除(&D)",//删除
                    return "删除(&D)";
                case StringId.FilterFormat: // "位图文件(*.bmp)|*.bmp|GIF动画(*.gif)|*.gif|JPEG(*.jpg)|*.jpg",
                    // A shorter filter of three pairs and five bars, without the ICO and catch-all
                    // entries that FileFilter has.
                    return "位图文件(*.bmp)|*.bmp|GIF动画(*.gif)|*.gif|JPEG(*.jpg)|*.jpg";
                case StringId.SavePictureTitle: // "保存为",
                    return "保存为";
                case StringId.NoImageLabelHint: // "无图像",
                    return "无图像";

                case StringId.TextEditMenuCopy:
                    // Same texts as the matching bar edit menu entries, kept under their own IDs.
                    return "复制(&C)";
                case StringId.TextEditMenuCut:
                    return "剪切(&T)";
                case StringId.TextEditMenuPaste:
                    return "粘贴(&P)";

                #region 地区

                case StringId.TimeToolBtnText:
                    return "今天";
                case StringId.EmptyTimeToolBtnText:
                    return "清空";
                case StringId.ImageCopySource:
                    return "网页";
                case StringId.ImageCopyCustom:
                    return "自定义";
                case StringId.ImageCopySystem:
                    return "系统";
                case StringId.DefaultBool_UnChecked:
                    return "未选择";
                // Null is the third state between unchecked and checked, and it gets the text for
                // undetermined.
                case StringId.DefaultBool_Null:
                    return "不确定";
                case StringId.DefaultBool_Checked:
                    return "已选择";
                #endregion

            }
            // Reached only by IDs with no case above, so their text comes from the base Localizer.
            return base.GetLocalizedString(id);
        }

    }
}
