// Plain stand-in for the WebBrowser add-on library: no browser engine runs on these machines (Mono's
// own WebBrowser draws nothing), so this read-only box shows the text of the local page that a
// file: URL names, tags left out. Written from its callers in b4p.cs; not the original library.
namespace WebBrowser
{
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;


	public class WebBrowser : TextBox {
		// A box with the given bounds on the parent, hidden until the program shows it.
		public WebBrowser(Control parent, int left, int top, int width, int height) {
			Multiline = true;
			ReadOnly = true;
			ScrollBars = ScrollBars.Vertical;
			Visible = false;
			Bounds = new Rectangle(left, top, width, height);
			parent.Controls.Add(this);
		}

		public void Navigate(string url) {
			string text = Regex.Replace(File.ReadAllText(new Uri(url).LocalPath), "<[^>]*>", "");
			Text = Regex.Replace(text.Trim(), @"\s*\n\s*", Environment.NewLine);
		}
	}

} // End Namespace
