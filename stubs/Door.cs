// Replacement of outside code: the Door add-on library, written here from its callers in b4p.cs.
// Only the members the program calls. Not the original library.
namespace Door
{
using System.ComponentModel;
using System.Windows.Forms;


	public class Object {
		private Control control;

		public Object(bool unused) {
		}

		public void FromControl(Control control) {
			this.control = control;
		}

		// Sets any public property of the control by name, the text converted to the property's type.
		public void SetProperty(string name, string value) {
			PropertyDescriptor prop = TypeDescriptor.GetProperties(control)[name];
			prop.SetValue(control, prop.Converter.ConvertFromInvariantString(value));
		}
	}

} // End Namespace
