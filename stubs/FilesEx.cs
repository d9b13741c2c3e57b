// Replacement of outside code: the FilesEx add-on library, written here from its callers in b4p.cs.
// Only the members the program calls. Not the original library.
namespace FilesEx
{
using System;


	public class FilesEx {
		// The user's application-data folder.
		public string PathApplicationData {
			get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
		}
	}

} // End Namespace
