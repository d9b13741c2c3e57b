// Replacement of outside code: the runtime's helper types that b4p.cs uses, written here from their
// callers in b4p.cs so that the program builds and runs. Not the original runtime.
namespace Telnorel
{
using System;
using System.Collections;
using System.Globalization;


	// The table of controls. Control names are matched ignoring case, so a sub may name "__main_Ag1"
	// for the control stored as "__main_ag1".
	public class CHtControls : Hashtable {
		public CHtControls() : base(StringComparer.OrdinalIgnoreCase) {
		}
	}

	public class Other {
		public Other(b4p b4p) {
		}

		// "Ag1" in module "main" becomes "_main_Ag1"; the callers put one more "_" in front.
		public string FixRuntimeControlName(string name, string module) {
			return "_" + module + "_" + name;
		}

		// "true" exactly when Convert.ToDouble(text, b4p.cul) would succeed.
		public string IsNumber(string text) {
			double d;
			return double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, b4p.cul, out d) ? "true" : "false";
		}
	}

	// Only the type of an unused field of b4p.
	public class CCompareNumbers {
	}

	public interface IStream {
		void Close();
	}

} // End Namespace
