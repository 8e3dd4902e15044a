/*
 * Builds a window whose left side is a navigation pane of two groups, each with two items. The
 * pane fills the first panel of a split container whose second panel stays empty. Further items
 * are registered in the pane but hidden, and no click handlers are attached here. The constructor
 * only runs InitializeComponent.
 */
using System.ComponentModel;
using System.Windows.Forms;

using ElteRia.Win.FastNavBar;
using ElteRia.Win.FastEditors;

namespace Velvotec.Net.Office.Web
{
	public class GoodsForum : ElteRia.Win.FastEditors.FastForm
	{
		private IContainer components;

		private ElteRia.Win.FastEditors.SplitContainerControl splitContainerControl1;

		private ElteRia.Win.FastNavBar.NavBarControl navBarControl2;

		private ElteRia.Win.FastNavBar.NavBarGroup navBarGroup1;

		private ElteRia.Win.FastNavBar.NavBarItem navB11;

		private ElteRia.Win.FastNavBar.NavBarItem navB12;

		private ElteRia.Win.FastNavBar.NavBarItem navB15;

		private ElteRia.Win.FastNavBar.NavBarItem navB18;

		private ElteRia.Win.FastNavBar.NavBarItem navB19;

		private ElteRia.Win.FastNavBar.NavBarItem navB20;

		private ElteRia.Win.FastNavBar.NavBarItem navB16;

		private ElteRia.Win.FastNavBar.NavBarItem navB17;

		private ElteRia.Win.FastNavBar.NavBarGroup navBarGroup2;

		private ElteRia.Win.FastNavBar.NavBarItem navB21;

		private ElteRia.Win.FastNavBar.NavBarItem navB22;

		private ElteRia.Win.FastNavBar.NavBarItem navB23;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem19;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem25;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem26;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem27;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem29;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem28;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem30;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem31;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem32;

		private ElteRia.Win.FastNavBar.NavBarItem navB31;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem14;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem15;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem16;

		private ElteRia.Win.FastNavBar.NavBarItem navBarItem17;

		/// <summary>
		/// Left visible, but no group holds a link to it.
		/// </summary>
		private ElteRia.Win.FastNavBar.NavBarItem UsersAdmin;

		public GoodsForum()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it may still be null here.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Begins with BeginInit and SuspendLayout and ends with EndInit and ResumeLayout, so the
		/// properties set between them apply as one batch. Every control is created before
		/// ActiveGroup and ItemLinks refer to it.
		/// </summary>
		private void InitializeComponent()
		{
			this.splitContainerControl1 = new ElteRia.Win.FastEditors.SplitContainerControl();
			this.navBarControl2 = new ElteRia.Win.FastNavBar.NavBarControl();
			this.navBarGroup2 = new ElteRia.Win.FastNavBar.NavBarGroup();
			this.navB22 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navB23 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarGroup1 = new ElteRia.Win.FastNavBar.NavBarGroup();
			this.navB11 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navB12 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navB15 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navB16 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navB17 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navB18 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navB19 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navB20 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem14 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem15 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navB21 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem16 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navB31 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem17 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem19 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem25 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem26 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem27 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem29 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem28 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem30 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem31 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.navBarItem32 = new ElteRia.Win.FastNavBar.NavBarItem();
			this.UsersAdmin = new ElteRia.Win.FastNavBar.NavBarItem();
			((System.ComponentModel.ISupportInitialize)this.splitContainerControl1).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.navBarControl2).BeginInit();
			base.SuspendLayout();
			this.splitContainerControl1.CollapsePanel = ElteRia.Win.FastEditors.SplitCollapsePanel.Panel1;
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl2);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(944, 462);
			this.splitContainerControl1.SplitterPosition = 180;
			this.splitContainerControl1.TabIndex = 1;
			this.splitContainerControl1.Text = "splitContainerControl1";
			this.navBarControl2.ActiveGroup = this.navBarGroup1;
			this.navBarControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.navBarControl2.Groups.AddRange(new ElteRia.Win.FastNavBar.NavBarGroup[]
			{
				this.navBarGroup1,
				this.navBarGroup2
			});
			this.navBarControl2.Items.AddRange(new ElteRia.Win.FastNavBar.NavBarItem[]
			{
				this.navB11,
				this.navB12,
				this.navB15,
				this.navB16,
				this.navB17,
				this.navB18,
				this.navB19,
				this.navB20,
				this.navB23,
				this.navBarItem14,
				this.navBarItem15,
				this.navB21,
				this.navB22,
				this.navBarItem16,
				this.navB31,
				this.navBarItem17,
				this.navBarItem19,
				this.navBarItem25,
				this.navBarItem26,
				this.navBarItem27,
				this.navBarItem29,
				this.navBarItem28,
				this.navBarItem30,
				this.navBarItem31,
				this.navBarItem32,
				this.UsersAdmin
			});
			this.navBarControl2.Location = new System.Drawing.Point(0, 0);
			this.navBarControl2.Name = "navBarControl2";
			this.navBarControl2.OptionsNavPane.ExpandedWidth = 180;
			this.navBarControl2.PaintStyleKind = ElteRia.Win.FastNavBar.NavBarViewKind.NavigationPane;
			this.navBarControl2.Size = new System.Drawing.Size(180, 462);
			this.navBarControl2.TabIndex = 3;
			this.navBarControl2.Text = "基础资料";
			this.navBarControl2.View = new ElteRia.Win.FastNavBar.ViewInfo.StandardSkinNavigationPaneViewInfoRegistrator("Blue");
			this.navBarGroup2.Caption = "我有答案（供应）";
			this.navBarGroup2.ItemLinks.AddRange(new ElteRia.Win.FastNavBar.NavBarItemLink[]
			{
				new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB22),
				new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB23)
			});
			this.navBarGroup2.Name = "navBarGroup2";
			this.navBarGroup2.SmallImage = global::Velvotec.Net.Properties.Resources.keys_16x16;
			this.navB22.Caption = "我的答案";
			this.navB22.Name = "navB22";
			this.navB23.Caption = "全部答案";
			this.navB23.Name = "navB23";
			this.navBarGroup1.Caption = "我有需求（找样）";
			this.navBarGroup1.Expanded = true;
			this.navBarGroup1.ItemLinks.AddRange(new ElteRia.Win.FastNavBar.NavBarItemLink[]
			{
				new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB11),
				new ElteRia.Win.FastNavBar.NavBarItemLink(this.navB12)
			});
			this.navBarGroup1.Name = "navBarGroup1";
			this.navBarGroup1.SmallImage = global::Velvotec.Net.Properties.Resources.Help;
			this.navB11.Caption = "我的需求";
			this.navB11.Name = "navB11";
			this.navB12.Caption = "全部需求";
			this.navB12.Name = "navB12";
			this.navB15.Caption = "包装箱唛";
			this.navB15.Name = "navB15";
			this.navB15.Visible = false;
			this.navB16.Caption = "商品仓库";
			this.navB16.Name = "navB16";
			this.navB16.Visible = false;
			this.navB17.Caption = "国内港口";
			this.navB17.Name = "navB17";
			this.navB17.Visible = false;
			this.navB18.Caption = "国际港口";
			this.navB18.Name = "navB18";
			this.navB18.Visible = false;
			this.navB19.Caption = "运输方式";
			this.navB19.Name = "navB19";
			this.navB19.Visible = false;
			this.navB20.Caption = "海关编码";
			this.navB20.Name = "navB20";
			this.navB20.Visible = false;
			this.navBarItem14.Caption = "部门信息";
			this.navBarItem14.Name = "navBarItem14";
			this.navBarItem14.Visible = false;
			this.navBarItem15.Caption = "用户信息";
			this.navBarItem15.Name = "navBarItem15";
			this.navBarItem15.Visible = false;
			this.navB21.Caption = "地域分类";
			this.navB21.Name = "navB21";
			this.navB21.Visible = false;
			this.navBarItem16.Caption = "角色设置";
			this.navBarItem16.Name = "navBarItem16";
			this.navBarItem16.Visible = false;
			this.navB31.Caption = "公司信息";
			this.navB31.Name = "navB31";
			this.navB31.Visible = false;
			this.navBarItem17.Caption = "权限设置";
			this.navBarItem17.Name = "navBarItem17";
			this.navBarItem17.Visible = false;
			this.navBarItem19.Caption = "合作伙伴";
			this.navBarItem19.Name = "navBarItem19";
			this.navBarItem19.Visible = false;
			this.navBarItem25.Caption = "贸易方式";
			this.navBarItem25.Name = "navBarItem25";
			this.navBarItem25.Visible = false;
			this.navBarItem26.Caption = "收汇方式";
			this.navBarItem26.Name = "navBarItem26";
			this.navBarItem26.Visible = false;
			this.navBarItem27.Caption = "所用货币";
			this.navBarItem27.Name = "navBarItem27";
			this.navBarItem27.Visible = false;
			this.navBarItem29.Caption = "银行信息";
			this.navBarItem29.Name = "navBarItem29";
			this.navBarItem29.Visible = false;
			this.navBarItem28.Caption = "支付方式";
			this.navBarItem28.Name = "navBarItem28";
			this.navBarItem28.Visible = false;
			this.navBarItem30.Caption = "结算方式";
			this.navBarItem30.Name = "navBarItem30";
			this.navBarItem30.Visible = false;
			this.navBarItem31.Caption = "单证资料";
			this.navBarItem31.Name = "navBarItem31";
			this.navBarItem31.Visible = false;
			this.navBarItem32.Caption = "价格术语";
			this.navBarItem32.Name = "navBarItem32";
			this.navBarItem32.Visible = false;
			this.UsersAdmin.Caption = "用户设置";
			this.UsersAdmin.Name = "UsersAdmin";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(944, 462);
			base.Controls.Add(this.splitContainerControl1);
			base.Name = "GoodsForum";
			this.Text = "样品交流";
			((System.ComponentModel.ISupportInitialize)this.splitContainerControl1).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.navBarControl2).EndInit();
			base.ResumeLayout(false);
		}
	}
}
