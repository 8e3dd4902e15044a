/*
 * Provides a drop-down list picker for property editing and an image-index variant of it. The base
 * panel fills itself with a list box, keeps the chosen item as EditValue, closes the editor's
 * drop-down on mouse up or Enter, and restores the starting value on Escape. The subclass lists
 * indexes from -1 up to the image count, owner-draws each row with its number and image, and sizes
 * rows from the image list.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
namespace ElteRia.Usl.Core.Design {
	using ElteRia.Usl.Core.Drawing;
	public abstract class ObjectPickerControl : Panel {
		protected static void DrawImageItemText(DrawItemEventArgs e, string itemText, Size imageSize) {
			// The text area starts 5 pixels right of the image slot and takes the rest of the row,
			// e.g. a 200-pixel row with 16-pixel images leaves 179 pixels for text.
			Rectangle rect = new Rectangle(e.Bounds.X + imageSize.Width + 5, e.Bounds.Y, e.Bounds.Width - imageSize.Width - 5, e.Bounds.Height);
			using(StringFormat fmt = new StringFormat()) {
				fmt.LineAlignment = StringAlignment.Center;
				using(Brush brush = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(itemText, e.Font, brush, rect, fmt);
			}
		}
		protected static void DrawImageItemImage(DrawItemEventArgs e, object imageCollection, int imageIndex, Size imageSize) {
			using(GraphicsCache cache = new GraphicsCache(e.Graphics)) {
				Rectangle rect = new Rectangle(e.Bounds.Location, imageSize);
				// The 1-pixel offset centres the image in rows that are two pixels taller than it.
				rect.Offset(1, 1);
				ImageCollection.DrawImageListImage(cache, imageCollection, imageIndex, rect);
			}
		}
		protected ListBox listBox;
		protected object fEditValue;
		protected object originalValue;
		protected ObjectPickerEditor mainEditor;
		protected virtual bool SupportCustomDrawItem { get { return false; } }
		public object EditValue { get { return fEditValue; } }
		protected ObjectPickerControl(ObjectPickerEditor editor, object editValue) {
			this.mainEditor = editor;
			originalValue = fEditValue = editValue;
			BorderStyle = BorderStyle.None;
			listBox = new System.Windows.Forms.ListBox();
			listBox.Dock = DockStyle.Fill;
			listBox.BorderStyle = BorderStyle.None;
			listBox.MouseUp += new MouseEventHandler(lbMouseUp);
			listBox.SelectedIndexChanged += new System.EventHandler(lbSelectedIndexChanged);
			Controls.Add(listBox);
			// SupportCustomDrawItem is virtual and read here in the base constructor, so an
			// override must not depend on fields that the subclass constructor sets.
			if(SupportCustomDrawItem) {
				listBox.DrawMode = DrawMode.OwnerDrawFixed;
				listBox.DrawItem += new DrawItemEventHandler(lbDrawItem);
			}
		}
		private void lbDrawItem(object sender, DrawItemEventArgs e) {
			e.DrawBackground();
			CustomDrawItem(e);
			e.DrawFocusRectangle();
		}
		protected virtual void CustomDrawItem(DrawItemEventArgs e) {
		}
		public virtual void Initialize() {
			// Rows must already have their final ItemHeight, because the panel height is seven
			// rows of it.
			Size = new Size(0, listBox.ItemHeight * 7);
		}
		protected override void OnGotFocus(System.EventArgs e) {
			base.OnGotFocus(e);
			listBox.Focus();
		}
		protected override bool ProcessDialogKey(Keys keyData) {
			if(keyData == Keys.Return) {
				mainEditor.edSvc.CloseDropDown();
				return true;
			} else if(keyData == Keys.Escape) {
				// Escape drops the selection made while browsing by putting back the value the
				// picker opened with.
				fEditValue = originalValue;
				mainEditor.edSvc.CloseDropDown();
				return true;
			} else return base.ProcessDialogKey(keyData);
		}
		private void lbSelectedIndexChanged(object sender, System.EventArgs e) {
			// Every selection change updates EditValue at once, so closing by mouse or Enter keeps
			// the last highlighted item.
			fEditValue = listBox.SelectedItem;
		}
		private void lbMouseUp(object sender, MouseEventArgs e) {
			mainEditor.edSvc.CloseDropDown();
		}
	}
	internal class ImageIndexesEditorForm : ObjectPickerControl {
		protected object imageList = null;
		protected override bool SupportCustomDrawItem { get { return true; } }
		public object ImageList { get { return imageList; } }
		public ImageIndexesEditorForm(ImageIndexesEditor editor, object imageList, object editValue) : base(editor, editValue) {
			this.imageList = imageList;
		}
		public override void Initialize() {
			listBox.ItemHeight = GetImageListSize().Height + 2;
			// The first item, -1, stands for no image and is drawn as "none".
			for(int i = -1; i < ImageCollection.GetImageListImageCount(ImageList); i++) {
				listBox.Items.Add(i);
			}
			int editedIndex = EditValue == null ? -1 : (int)EditValue;
			// A value of 2 selects row 3; -1 and values past the last image leave nothing
			// selected.
			if(editedIndex + 1 < listBox.Items.Count && editedIndex > -1) listBox.SelectedIndex = editedIndex + 1;
			base.Initialize();
		}
		private Size GetImageListSize() {
			Size result = ImageCollection.GetImageListSize(ImageList);
			// Images taller than 32 pixels are scaled to a height of 32 with the same ratio, e.g.
			// 48 wide by 64 high gives a factor of 2 and a size of 24 by 32.
			if(result.Height > 32) {
				float coef = result.Height / 32f;
				result.Height = (int)(result.Height / coef);
				result.Width = (int)(result.Width / coef);
				if(result.Width < 0) result.Width = ImageCollection.GetImageListSize(ImageList).Width;
			}
			return result;
		}
		protected override void CustomDrawItem(DrawItemEventArgs e) {
			int index = (int)listBox.Items[e.Index];
			string edText = index >= 0 ? index.ToString() : "none";
			Size imageSize = GetImageListSize();
			DrawImageItemText(e, edText, imageSize);
			// Indexes without an image, -1 included, get a red cross over the image slot instead.
			if(ImageCollection.IsImageListImageExists(ImageList, index)) {
				DrawImageItemImage(e, ImageList, index, imageSize);
			} else {
				using(Pen pen = (Pen)Pens.Red.Clone()) {
					pen.Width = 2;
					e.Graphics.DrawLine(pen, e.Bounds.X, e.Bounds.Y, e.Bounds.X + imageSize.Width, e.Bounds.Y + imageSize.Height);
					e.Graphics.DrawLine(pen, e.Bounds.X + imageSize.Width, e.Bounds.Y, e.Bounds.X, e.Bounds.Y + imageSize.Height);
				}
			}
		}
	}
}
