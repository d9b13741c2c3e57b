// Replacement of outside code: the runtime's wrapper controls that b4p.cs builds its window from,
// written here from their callers in b4p.cs. Each derives from the Windows Forms control it wraps and
// runs the program's subs for its events. Not the original runtime.
namespace Telnorel.EnhancedControls
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;


	internal static class Subs {
		// Runs the sub registered under that name (any case: htSubs keys are lower case) with the
		// event's arguments as strings; nothing when the program has no such sub.
		public static void Run(b4p b4p, string subName, params object[] args) {
			Delegate sub = (Delegate) b4p.htSubs[subName.ToLower(b4p.cul)];
			if (sub != null) sub.DynamicInvoke(args);
		}
	}

	public interface IEnhancedControl {
		void AddRunTimeEvent(string eventName, string subName);
	}

	public class CEnhancedObject {
		private b4p b4p;
		private Other other;
		// Library objects and the names they were stored under.
		public Hashtable htShemotAzamim = new Hashtable();

		public CEnhancedObject(b4p b4p) {
			this.b4p = b4p;
			other = new Other(b4p);
		}

		public object GetControlStringOrRef(string module, string name) {
			return b4p.htControls["_" + other.FixRuntimeControlName(name, module)];
		}

		// Wires the control's event with that name (any case) to the sub.
		public void AddRunTimeEvent(object control, string name, string eventName, string subName) {
			EventInfo ev = control.GetType().GetEvent(eventName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
			ev.AddEventHandler(control, new EventHandler(delegate { Subs.Run(b4p, subName); }));
		}

		// The handler of library objects' events: runs the sub "<object's name>_<event>" for the event
		// of the sender that this handler is attached to.
		public void MetapelEruim(object sender, EventArgs e) {
			foreach (EventInfo ev in sender.GetType().GetEvents()) {
				FieldInfo field = ev.DeclaringType.GetField(ev.Name, BindingFlags.Instance | BindingFlags.NonPublic);
				Delegate handlers = field == null ? null : field.GetValue(sender) as Delegate;
				if (handlers != null && Array.IndexOf(handlers.GetInvocationList(), new EventHandler(MetapelEruim)) >= 0) {
					Subs.Run(b4p, htShemotAzamim[sender] + "_" + ev.Name);
					return;
				}
			}
		}
	}

	public class CEnhancedForm : Form {
		private b4p b4p;
		public string name;
		// Draws on the form's background.
		public Graphics graphics;

		public CEnhancedForm(b4p b4p) {
			this.b4p = b4p;
			ClientSize = new Size(240, 268);
			BackgroundImage = new Bitmap(240, 268);
			graphics = Graphics.FromImage(BackgroundImage);
		}

		public void show() {
			b4p.shownForm = this;
			if (b4p.mainForm == null) b4p.mainForm = this;
			Show();
		}

		// Closing runs the close sub; closing the main form then ends the program.
		public void AddEvents() {
			FormClosed += delegate {
				Subs.Run(b4p, name + "_close");
				if (this == b4p.mainForm) b4p.CloseProgram();
			};
		}
	}

	public class CEnhancedTimer : Timer {
		private b4p b4p;
		public string name;

		public CEnhancedTimer(b4p b4p) {
			this.b4p = b4p;
		}

		public void AddEvents() {
			Tick += delegate { Subs.Run(b4p, name + "_tick"); };
		}
	}

	public class CEnhancedPanel : Panel {
		private b4p b4p;
		public string name;

		public CEnhancedPanel(b4p b4p) {
			this.b4p = b4p;
		}

		public void AddEvents() {
			Click += delegate { Subs.Run(b4p, name + "_click"); };
		}
	}

	public class CEnhancedButton : Button {
		private b4p b4p;
		public string name;

		public CEnhancedButton(b4p b4p) {
			this.b4p = b4p;
		}

		public void AddEvents() {
			Click += delegate { Subs.Run(b4p, name + "_click"); };
		}
	}

	public class CEnhancedTextBox : TextBox {
		private b4p b4p;
		public string name;
		// Set by a keypress sub to keep the key out of the box.
		public bool handled;

		public CEnhancedTextBox(b4p b4p) {
			this.b4p = b4p;
		}

		public bool multiline {
			get { return Multiline; }
			set { Multiline = value; }
		}

		public void AddEvents() {
			LostFocus += delegate { Subs.Run(b4p, name + "_lostfocus"); };
			KeyPress += delegate(object sender, KeyPressEventArgs e) {
				handled = false;
				Subs.Run(b4p, name + "_keypress", e.KeyChar.ToString());
				e.Handled = handled;
			};
		}
	}

	public class CEnhancedLabel : Label {
		public string name;

		public CEnhancedLabel(b4p b4p) {
		}

		public bool MyEnabled {
			get { return Enabled; }
			set { Enabled = value; }
		}

		// A transparent label shows its parent's background.
		public bool Transparent {
			get { return BackColor == Color.Transparent; }
			set { if (value) BackColor = Color.Transparent; }
		}
	}

	public class CEnhancedCheckBox : CheckBox {
		private b4p b4p;
		public string name;

		public CEnhancedCheckBox(b4p b4p) {
			this.b4p = b4p;
		}

		// Click comes after Checked holds the new state.
		public void AddEvents() {
			Click += delegate { Subs.Run(b4p, name + "_click"); };
		}
	}

	// A pick-only list.
	public class CEnhancedCombo : ComboBox {
		private b4p b4p;
		public string name;

		public CEnhancedCombo(b4p b4p) {
			this.b4p = b4p;
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		public void AddEvents() {
			SelectedIndexChanged += delegate {
				Subs.Run(b4p, name + "_selectionchanged", SelectedIndex.ToString(b4p.cul), Convert.ToString(SelectedItem, b4p.cul));
			};
		}
	}

	public class CEnhancedNumUpDown : NumericUpDown {
		private b4p b4p;
		public string name;

		public CEnhancedNumUpDown(b4p b4p) {
			this.b4p = b4p;
		}

		public void AddEvents() {
			ValueChanged += delegate { Subs.Run(b4p, name + "_valuechanged"); };
		}
	}

	public class CEnhancedMenu : MenuItem {
		private b4p b4p;
		public string name;

		public CEnhancedMenu(b4p b4p) {
			this.b4p = b4p;
		}

		// Adds this item to the main menu of the form stored under that name.
		public void AddToObject(string ownerName) {
			Form form = (Form) b4p.htControls[ownerName];
			if (form.Menu == null) form.Menu = new MainMenu();
			form.Menu.MenuItems.Add(this);
		}

		public void AddEvents() {
			Click += delegate { Subs.Run(b4p, name + "_click"); };
		}
	}

	// A grid over dataTable; its rows are dataTable.DefaultView rows.
	public class CEnhancedTable : DataGrid {
		private b4p b4p;
		public string name;
		public DataTable dataTable;

		public CEnhancedTable(b4p b4p, string name) {
			this.b4p = b4p;
			this.name = name;
			dataTable = new DataTable(name);
			DataGridTableStyle style = new DataGridTableStyle();
			style.MappingName = name;
			style.RowHeadersVisible = false;
			TableStyles.Add(style);
			DataSource = dataTable;
			CaptionVisible = false;
		}

		public Color propColor {
			get { return BackgroundColor; }
			set { BackgroundColor = value; }
		}

		// The selectionchanged sub gets the column name and the row of the new current cell, also when
		// code sets CurrentCell. It runs once the grid has finished moving, so that the sub may move the
		// current cell itself (Mono's grid ignores a CurrentCell set while it is setting one).
		public void AddEvents() {
			CurrentCellChanged += delegate {
				BeginInvoke(new MethodInvoker(delegate {
					Subs.Run(b4p, name + "_selectionchanged", TableStyles[0].GridColumnStyles[CurrentCell.ColumnNumber].MappingName, CurrentCell.RowNumber.ToString(b4p.cul));
				}));
			};
		}

		public void AddCol(Type type, string colName, int width, bool readOnly) {
			dataTable.Columns.Add(colName, type);
			DataGridTextBoxColumn col = new DataGridTextBoxColumn();
			col.MappingName = colName;
			col.HeaderText = colName;
			col.Width = width;
			col.ReadOnly = readOnly;
			col.NullText = "";
			TableStyles[0].GridColumnStyles.Add(col);
		}

		public void AddRow(object[] values) {
			dataTable.Rows.Add(values);
		}

		// The cell's text, or the number it holds read in b4p.cul.
		public object GetCell(string colName, int row, bool asString) {
			string text = dataTable.DefaultView[row][colName].ToString();
			if (asString) return text;
			return Convert.ToDouble(text, b4p.cul);
		}

		public void SetCell(string colName, int row, string text) {
			dataTable.DefaultView[row][colName] = text;
			// Mono's grid does not redraw when a row's value changes.
			Invalidate();
		}

		// The first line holds the column names. A field holding the separator or a quote is quoted.
		public void SaveCSV(string file, char sep, bool header) {
			using (StreamWriter writer = new StreamWriter(file)) {
				string[] fields = new string[dataTable.Columns.Count];
				if (header) {
					for (int i = 0; i < fields.Length; i++) fields[i] = Quote(dataTable.Columns[i].ColumnName, sep);
					writer.WriteLine(string.Join(sep.ToString(), fields));
				}
				foreach (DataRowView row in dataTable.DefaultView) {
					for (int i = 0; i < fields.Length; i++) fields[i] = Quote(row[i].ToString(), sep);
					writer.WriteLine(string.Join(sep.ToString(), fields));
				}
			}
		}

		private static string Quote(string field, char sep) {
			if (field.IndexOf(sep) < 0 && field.IndexOf('"') < 0) return field;
			return "\"" + field.Replace("\"", "\"\"") + "\"";
		}

		// Adds the file's rows to the table's own columns; the header line, if any, is passed over.
		public void LoadCSV(string file, char sep, bool header, bool unused) {
			string[] lines = File.ReadAllLines(file);
			for (int i = header ? 1 : 0; i < lines.Length; i++) dataTable.Rows.Add(Split(lines[i], sep));
		}

		private static object[] Split(string line, char sep) {
			List<object> fields = new List<object>();
			StringBuilder field = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < line.Length; i++) {
				char c = line[i];
				if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"') {
					field.Append(c);
					i++;
				} else if (c == '"') {
					quoted = !quoted;
				} else if (c == sep && !quoted) {
					fields.Add(field.ToString());
					field.Length = 0;
				} else {
					field.Append(c);
				}
			}
			fields.Add(field.ToString());
			return fields.ToArray();
		}
	}

} // End Namespace
