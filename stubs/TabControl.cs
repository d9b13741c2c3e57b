// Replacement of outside code: the TabControl add-on library, written here from its callers in
// b4p.cs. Only the members the program calls. Not the original library.
namespace TabControl
{
using System;
using System.Drawing;
using System.Windows.Forms;


	public class TabControl : System.Windows.Forms.TabControl {
		public event EventHandler SelectionChanged;

		// A tab strip with the given bounds on the parent.
		public TabControl(Control parent, int left, int top, int width, int height) {
			Bounds = new Rectangle(left, top, width, height);
			parent.Controls.Add(this);
			SelectedIndexChanged += delegate(object sender, EventArgs e) {
				if (SelectionChanged != null) SelectionChanged(this, e);
			};
		}

		public void AddTabPage(string text) {
			TabPages.Add(text);
		}

		// Moves the control onto the page with that index, at the given place.
		public void AddControl(Control control, int tabIndex, int left, int top) {
			TabPages[tabIndex].Controls.Add(control);
			control.Location = new Point(left, top);
		}
	}

} // End Namespace
