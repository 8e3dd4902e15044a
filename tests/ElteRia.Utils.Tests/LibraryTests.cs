/*
 * Covers several library helpers: the about form's logo lookup, the skin catalogue, the
 * bool-option reflection helper, colour parsing, the chart type converter, the per-thread
 * drag-drop dispatcher, look-and-feel lookup through a service container, and tree-list clipping.
 * Small nested classes give these helpers what they read: a form subclass that exposes its
 * protected image name, a plain options class, a dispatcher that throws as if disposed, and a
 * look-and-feel host.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ElteRia.Usl.Core;
using ElteRia.Usl.Core.About;
using ElteRia.Usl.LookAndFeel;
using ElteRia.Usl.Skins;
using ElteRia.Win.FastCharts;
using ElteRia.Win.FastLayout.Handlers;
using ElteRia.Win.FastPrinting.Design;
using ElteRia.Win.FastTreeList.Painter;
using ElteRia.Win.FastTreeList.ViewInfo;
using Xunit;

// WinForms under Mono: the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ElteRia.Utils.Tests {
	public class LibraryTests {
		/// <summary>
		/// Subclassed only to reach the protected GetImageName.
		/// </summary>
		class LogoOf : AboutForm {
			public LogoOf(ProductKind kind) : base(new ProductInfo("x", typeof(AboutForm), kind)) { }
			public string Logo { get { return GetImageName(); } }
		}
		[Fact]
		public void AboutFormTakesTheLogoOfItsOwnProductAndItsSize() {
			// Each product kind picks its own logo resource name; the form's client size is
			// 400×260.
			using(LogoOf editors = new LogoOf(ProductKind.Editors), treeList = new LogoOf(ProductKind.TreeList), scheduler = new LogoOf(ProductKind.Scheduler)) {
				Assert.Equal("ElteRia.Win.FastEditors.Images.abouteditors.png", editors.Logo);
				Assert.Equal("ElteRia.Win.FastTreeList.Images.abouttreeList.png", treeList.Logo);
				Assert.Equal("ElteRia.Win.FastScheduler.Images.aboutscheduler.png", scheduler.Logo);
				Assert.Equal(new Size(400, 260), editors.ClientSize);
			}
		}
		[Fact]
		public void SkinCatalogueFindsAStandardSkinAndItsIcon() {
			Assert.True(SkinCollectionHelper.IsStandardSkins("iMaginary"));
			int index = SkinCollectionHelper.GetSkinIndexByName("iMaginary");
			Assert.True(index > 0);
			// An unknown name gives index 0, which the previous assert keeps apart from a found
			// skin (index > 0).
			Assert.Equal(0, SkinCollectionHelper.GetSkinIndexByName("no such skin"));
			Assert.Equal(new Size(16, 16), SkinCollectionHelper.GetSkinIcon("iMaginary", SkinIconsSize.Small).Size);
			Assert.Equal(new Size(48, 48), SkinCollectionHelper.GetSkinIcon("iMaginary", SkinIconsSize.Large).Size);
		}
		class Options {
			public bool ShowGrid { get; set; }
			/// <summary>
			/// Properties that are not browsable, or not bool like Count, are left out, so only
			/// ShowGrid is listed.
			/// </summary>
			[Browsable(false)] public bool Hidden { get; set; }
			public int Count { get; set; }
		}
		[Fact]
		public void SetOptionsReadsAndWritesBrowsableBoolOptionsByName() {
			Options o = new Options();
			Assert.Equal(new object[] { "ShowGrid" }, SetOptions.GetOptionNames(o).ToArray());
			SetOptions.SetOptionValueByString("ShowGrid", o, true);
			Assert.True(SetOptions.OptionValueByString("ShowGrid", o));
			// Reading Count, which is not a listed bool option, gives false rather than throwing.
			Assert.False(SetOptions.OptionValueByString("Count", o));
		}
		[Fact]
		public void StyleLayoutReadsColorsWrittenByColorToString() {
			// Parses the text that Color.ToString writes, both with alpha and for named colours; a
			// bare name such as "red" is not in that form and gives Color.Empty.
			Assert.Equal(Color.FromArgb(128, 1, 2, 3), StyleLayout.ColorFromString(Color.FromArgb(128, 1, 2, 3).ToString()));
			Assert.Equal(Color.Red, StyleLayout.ColorFromString(Color.Red.ToString()));
			Assert.Equal(Color.Empty, StyleLayout.ColorFromString("red"));
		}
		[Fact]
		public void ChartConverterHidesTheSelectionModeWhileRuntimeSelectionIsOff() {
			ChartControl chart = new ChartControl();
			TypeConverter converter = TypeDescriptor.GetConverter(chart);
			// The converter leaves RuntimeSeriesSelectionMode out of the property list until
			// RuntimeSelection is set.
			Assert.Null(converter.GetProperties(null, chart, null)["RuntimeSeriesSelectionMode"]);
			chart.RuntimeSelection = true;
			Assert.NotNull(converter.GetProperties(null, chart, null)["RuntimeSeriesSelectionMode"]);
		}
		class DeadDispatcher : IDragDropDispatcher {
			/// <summary>
			/// ClientCount throws as a disposed dispatcher would, and the factory takes that as the
			/// sign to build a new one.
			/// </summary>
			public int ClientCount { get { throw new ObjectDisposedException("dispatcher"); } }
		}
		[Fact]
		public void DragDropDispatcherIsOnePerThreadAndRebuiltWhenDead() {
			IDragDropDispatcher first = DragDropDispatcherFactory.Default;
			// Default is kept per thread: the same object on repeated reads here, a different one
			// on another thread.
			Assert.Same(first, DragDropDispatcherFactory.Default);
			IDragDropDispatcher other = null;
			Thread t = new Thread(() => other = DragDropDispatcherFactory.Default);
			t.Start();
			t.Join();
			Assert.NotNull(other);
			Assert.NotSame(first, other);
			// Puts the dead dispatcher into the private static _default field, so the next read
			// must detect it and replace it with a new DragDropDispatcher.
			typeof(DragDropDispatcherFactory).GetField("_default", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, new DeadDispatcher());
			Assert.IsType<DragDropDispatcher>(DragDropDispatcherFactory.Default);
		}
		class Host : ISupportLookAndFeel {
			readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
			public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
		}
		[Fact]
		public void LookAndFeelComesFromTheHostElseTheDefault() {
			Host host = new Host(), control = new Host();
			ServiceContainer services = new ServiceContainer();
			// With no ISupportLookAndFeel service registered, the helper returns the global
			// default.
			Assert.Same(UserLookAndFeel.Default, LookAndFeelProviderHelper.GetLookAndFeel(services));
			services.AddService(typeof(ISupportLookAndFeel), host);
			// Once the host is registered as a service, SetParentLookAndFeel sets the host's look
			// and feel as the control's parent.
			LookAndFeelProviderHelper.SetParentLookAndFeel(control, services);
			Assert.Same(host.LookAndFeel, control.LookAndFeel.ParentLookAndFeel);
		}
		[Fact]
		public void TreeListClipCutsCellsRightOfTheFixedColumnsAndSkipsHiddenOnes() {
			TreeListViewInfo viewInfo = new TreeListViewInfo();
			viewInfo.ViewRects.Client = new Rectangle(0, 0, 300, 100);
			// The fixed column covers x from 0 to 80, and the scrolled column starts at 50, under
			// it.
			viewInfo.Columns.Add(new ColumnInfo(ColumnInfo.ColumnInfoType.Column, new Rectangle(0, 0, 80, 20), true));
			ColumnInfo scrolled = new ColumnInfo(ColumnInfo.ColumnInfoType.Column, new Rectangle(50, 0, 100, 20), false);
			using(Bitmap bmp = new Bitmap(300, 100))
			using(Graphics g = Graphics.FromImage(bmp)) {
				TreeListDrawInfo e = new TreeListDrawInfo(g, viewInfo);
				TreeListClipInfo clip = new TreeListClipInfo(new ElteRia.Usl.Core.Paint.Clipping());
				// The cell spans 50 to 150, and the clip starts at the fixed column's right edge:
				// 80 to 150, width 70.
				clip.Prepare(e, scrolled, new Rectangle(50, 40, 100, 20));
				Assert.True(clip.Clipped);
				Assert.Equal(new RectangleF(80, 40, 70, 20), g.ClipBounds);
				// Restore undoes the clip that Prepare set.
				clip.Restore(e);
				Assert.False(clip.Clipped);
				TreeListClipInfo hidden = new TreeListClipInfo(new ElteRia.Usl.Core.Paint.Clipping());
				// A cell from 10 to 70 lies wholly under the fixed area (0 to 80), so no part of
				// it is visible and it is not painted.
				hidden.Prepare(e, scrolled, new Rectangle(10, 40, 60, 20));
				Assert.False(hidden.ShouldPaint);
			}
		}
	}
}
