// Replacement of outside code: the FormLib add-on library, written here from its callers in b4p.cs.
// Only the members the program calls. Not the original library.
namespace FormLib
{
using System.Drawing;
using System.Windows.Forms;
using Telnorel;


	public class FormLib {
		public int alCenter = (int) HorizontalAlignment.Center;

		public FormLib(Form form, b4p b4p) {
		}

		// Centres a label's text; any other alignment puts it back on the left.
		public void TextAlignment(Control control, int alignment) {
			((Label) control).TextAlign = alignment == alCenter ? ContentAlignment.TopCenter : ContentAlignment.TopLeft;
		}
	}

} // End Namespace
