/*
 * Search dialog for goods by date. One group of boxes filters on modify date (Mend) and another on
 * entry date (Save). The search button turns the filled boxes into one filter fragment in the
 * public where field, passes it to GoodsAdmin.samplenews.LoadGoods with 1 and closes the form. The
 * weekly button calls LoadGoods with a null filter and 0 instead, then closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using ElteRia.Win.FastEditors.Repository;
using ElteRia.Win.FastEditors.Controls;
using ElteRia.Win.FastEditors;
using ElteRia.Dal.Core;
using ElteRia.Usl.Core;

namespace Velvotec.Net.Office.TMS
{
    /// <summary>
    /// 新样高级搜索
    /// </summary>
    public class SearchForm : ElteRia.Win.FastEditors.FastForm
    {
        private IContainer components;
        private PanelControl panelControl1;
        private LabelControl labelControl6;
        private DateEdit Save1;
        private DateEdit Save0;
        private SimpleButton DateSearch;
        private LabelControl labelControl1;
        private SimpleButton WeekSearch;
        private DateEdit Mend0;
        private DateEdit Mend1;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        /// <summary>
        /// Filter text built by DateSearch_Click. Each click appends to whatever the field already
        /// holds, with only a leading space as separator; a null starting value yields just the new
        /// condition.
        /// </summary>
        public string where;
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 自动的 Windows 窗体设计器代码 

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl6 = new ElteRia.Win.FastEditors.LabelControl();
            this.Save1 = new ElteRia.Win.FastEditors.DateEdit();
            this.Save0 = new ElteRia.Win.FastEditors.DateEdit();
            this.DateSearch = new ElteRia.Win.FastEditors.SimpleButton();
            this.labelControl1 = new ElteRia.Win.FastEditors.LabelControl();
            this.WeekSearch = new ElteRia.Win.FastEditors.SimpleButton();
            this.Mend0 = new ElteRia.Win.FastEditors.DateEdit();
            this.Mend1 = new ElteRia.Win.FastEditors.DateEdit();
            this.groupControl1 = new ElteRia.Win.FastEditors.GroupControl();
            this.groupControl2 = new ElteRia.Win.FastEditors.GroupControl();
            this.panelControl1 = new ElteRia.Win.FastEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Save1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Save1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Save0.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Save0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mend0.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mend0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mend1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mend1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(135, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(11, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "—";
            // 
            // Save1
            // 
            this.Save1.EditValue = null;
            this.Save1.Location = new System.Drawing.Point(152, 30);
            this.Save1.Name = "Save1";
            this.Save1.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.Save1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Save1.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.Save1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Save1.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.Save1.Properties.Mask.EditMask = "";
            this.Save1.Properties.Mask.MaskType = ElteRia.Win.FastEditors.Mask.MaskType.None;
            this.Save1.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.Save1.Size = new System.Drawing.Size(90, 21);
            this.Save1.TabIndex = 4;
            // 
            // Save0
            // 
            this.Save0.EditValue = null;
            this.Save0.Location = new System.Drawing.Point(39, 30);
            this.Save0.Name = "Save0";
            this.Save0.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.Save0.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Save0.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.Save0.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Save0.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.Save0.Properties.Mask.EditMask = "";
            this.Save0.Properties.Mask.MaskType = ElteRia.Win.FastEditors.Mask.MaskType.None;
            this.Save0.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.Save0.Size = new System.Drawing.Size(90, 21);
            this.Save0.TabIndex = 3;
            // 
            // DateSearch
            // 
            this.DateSearch.Location = new System.Drawing.Point(41, 132);
            this.DateSearch.Name = "DateSearch";
            this.DateSearch.Size = new System.Drawing.Size(90, 23);
            this.DateSearch.TabIndex = 6;
            this.DateSearch.Text = "开始搜索(&S)";
            this.DateSearch.Click += new System.EventHandler(this.DateSearch_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(135, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(11, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "—";
            // 
            // WeekSearch
            // 
            this.WeekSearch.Location = new System.Drawing.Point(154, 132);
            this.WeekSearch.Name = "WeekSearch";
            this.WeekSearch.Size = new System.Drawing.Size(90, 23);
            this.WeekSearch.TabIndex = 5;
            this.WeekSearch.Text = "每周新样(&D)";
            this.WeekSearch.Click += new System.EventHandler(this.WeekSearch_Click);
            // 
            // Mend0
            // 
            this.Mend0.EditValue = null;
            this.Mend0.Location = new System.Drawing.Point(39, 30);
            this.Mend0.Name = "Mend0";
            this.Mend0.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.Mend0.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Mend0.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.Mend0.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Mend0.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.Mend0.Properties.Mask.EditMask = "";
            this.Mend0.Properties.Mask.MaskType = ElteRia.Win.FastEditors.Mask.MaskType.None;
            this.Mend0.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.Mend0.Size = new System.Drawing.Size(90, 21);
            this.Mend0.TabIndex = 1;
            // 
            // Mend1
            // 
            this.Mend1.EditValue = null;
            this.Mend1.Location = new System.Drawing.Point(152, 30);
            this.Mend1.Name = "Mend1";
            this.Mend1.Properties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton(ElteRia.Win.FastEditors.Controls.ButtonPredefines.Combo)});
            this.Mend1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.Mend1.Properties.DisplayFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.Mend1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.Mend1.Properties.EditFormat.FormatType = ElteRia.Usl.Core.FormatType.DateTime;
            this.Mend1.Properties.Mask.EditMask = "";
            this.Mend1.Properties.Mask.MaskType = ElteRia.Win.FastEditors.Mask.MaskType.None;
            this.Mend1.Properties.VistaTimeProperties.Buttons.AddRange(new ElteRia.Win.FastEditors.Controls.EditorButton[] {
            new ElteRia.Win.FastEditors.Controls.EditorButton()});
            this.Mend1.Size = new System.Drawing.Size(90, 21);
            this.Mend1.TabIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.Mend1);
            this.groupControl1.Controls.Add(this.Mend0);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(280, 60);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "按修改日期";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.Save1);
            this.groupControl2.Controls.Add(this.Save0);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(280, 61);
            this.groupControl2.TabIndex = 11;
            this.groupControl2.Text = "按录入日期";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = ElteRia.Win.FastEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.groupControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 62);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(280, 63);
            this.panelControl1.TabIndex = 12;
            // 
            // SearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 162);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.WeekSearch);
            this.Controls.Add(this.DateSearch);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchForm";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "高级搜索";
            ((System.ComponentModel.ISupportInitialize)(this.Save1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Save1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Save0.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Save0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mend0.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mend0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mend1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mend1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public SearchForm()
        {
            InitializeComponent();
            // Save1 starts filled with today's date; it alone does not override MendDate input
            // when Save0 is left empty.
            this.Save1.Text = DateTime.Now.AddDays(0).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 每周新样点击事件
        /// </summary>
        private void WeekSearch_Click(object sender, EventArgs e)
        {
            // The where field is neither read nor changed on this path.
            GoodsAdmin.samplenews.LoadGoods(null, 0);
            this.Close();
        }

        /// <summary>
        /// 开始搜索
        /// </summary>
        private void DateSearch_Click(object sender, EventArgs e)
        {
            // Only one condition is ever added. The first non-empty box wins, in the order Save1,
            // Save0, Mend1, Mend0, except that Save1 without Save0 yields to any MendDate box.
            if (!string.IsNullOrEmpty(Save1.Text) && (!string.IsNullOrEmpty(Save0.Text) || (string.IsNullOrEmpty(Mend1.Text) && string.IsNullOrEmpty(Mend0.Text))))
            {
                // Quotes are doubled so a typed apostrophe stays inside the quoted literal. With
                // only the prefilled Save1 filled, Save0 is empty and the lower bound becomes
                // SaveDate >= ''.
                this.where += string.Format(" (SaveDate >= '{0}' and SaveDate <= '{1}')", Save0.Text.Replace("'", "''"), Save1.Text.Replace("'", "''"));
            }
            else if (!string.IsNullOrEmpty(Save0.Text))
            {
                this.where += string.Format(" SaveDate = '{0}'", Save0.Text.Replace("'", "''"));
            }
            else if (!string.IsNullOrEmpty(Mend1.Text))
            {
                // Mend0 may be empty here, which likewise gives an empty lower bound.
                this.where += string.Format(" (MendDate >= '{0}' and MendDate <= '{1}')", Mend0.Text.Replace("'", "''"), Mend1.Text.Replace("'", "''"));
            }
            else if (!string.IsNullOrEmpty(Mend0.Text))
            {
                this.where += string.Format(" MendDate = '{0}'", Mend0.Text.Replace("'", "''"));
            }
            // If every box is empty, nothing is appended and where is passed unchanged.
            GoodsAdmin.samplenews.LoadGoods(this.where, 1);
            this.Close();
        }
    }
}
