// Stand-in for the inside of the ElteRia date editor: a text box that takes a typed date and a button that drops a month of days
// (Mono's DateTimePicker takes no typing and its calendar draws no day numbers).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ElteRia.Win.FastEditors {
	class DateBox : Control {
		static readonly Size Cell = new Size(30, 22);
		readonly TextBox box = new TextBox();
		readonly Panel month = new Panel();
		readonly ToolStripDropDown drop = new ToolStripDropDown();
		DateTime? value;
		string format = "yyyy-MM-dd";
		public DateBox() {
			box.Dock = DockStyle.Fill;
			// A typed date counts on Enter or when the box is left; text that is no date gives the shown value back.
			box.KeyDown += delegate(object s, KeyEventArgs e) { if(e.KeyCode == Keys.Enter) TakeText(); };
			box.Leave += delegate { TakeText(); };
			SimpleButton open = new SimpleButton();
			open.Text = "▼";
			open.Dock = DockStyle.Right;
			open.Width = 18;
			open.Click += delegate { ShowMonth(value ?? DateTime.Today); drop.Show(this, 0, Height); };
			Controls.Add(box);
			Controls.Add(open);
			month.Size = new Size(7 * Cell.Width, 8 * Cell.Height);
			month.BackColor = SystemColors.Window;
			drop.Items.Add(new ToolStripControlHost(month));
			Size = new Size(100, 21);
		}
		public event EventHandler ValueChanged;
		public string Format { get { return format; } set { format = value; ShowText(); } }
		public DateTime? Value {
			get { return value; }
			set {
				bool changed = this.value != value;
				this.value = value;
				ShowText();
				if(changed && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
			}
		}
		void ShowText() { box.Text = value.HasValue ? value.Value.ToString(format) : ""; }
		void TakeText() {
			DateTime date;
			if(box.Text.Trim() == "") Value = null;
			else if(DateTime.TryParse(box.Text, out date)) Value = date;
			else ShowText();
		}
		// The month of the day: its name between the previous and the next month, the day names, six weeks of days.
		void ShowMonth(DateTime day) {
			DateTime first = new DateTime(day.Year, day.Month, 1), start = first.AddDays(-(int)first.DayOfWeek);
			month.Controls.Clear();
			AddCell("<", 0, 0, 1, delegate { ShowMonth(first.AddMonths(-1)); });
			AddCell(first.ToString("yyyy-MM"), 1, 0, 5, null);
			AddCell(">", 6, 0, 1, delegate { ShowMonth(first.AddMonths(1)); });
			for(int i = 0; i < 7; i++) AddCell(CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames[i], i, 1, 1, null).ForeColor = SystemColors.GrayText;
			for(int i = 0; i < 42; i++) {
				DateTime date = start.AddDays(i);
				Label cell = AddCell(date.Day.ToString(), i % 7, 2 + i / 7, 1, delegate { drop.Close(); Value = date; });
				if(date.Month != first.Month) cell.ForeColor = SystemColors.GrayText;
				if(value.HasValue && date == value.Value.Date) {
					cell.BackColor = SystemColors.Highlight;
					cell.ForeColor = SystemColors.HighlightText;
				}
			}
		}
		Label AddCell(string text, int column, int row, int columns, EventHandler click) {
			Label cell = new Label();
			cell.Text = text;
			cell.TextAlign = ContentAlignment.MiddleCenter;
			cell.Bounds = new Rectangle(column * Cell.Width, row * Cell.Height, columns * Cell.Width, Cell.Height);
			if(click != null) cell.Click += click;
			month.Controls.Add(cell);
			return cell;
		}
	}
}
