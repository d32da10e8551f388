namespace Jalnora.Elderen.UI.Common.Properties
{
	/// <summary>
	/// Texts of the common UI's prompt lists, dialogs and object builders that take values.
	/// </summary>
	internal partial class Messages
	{
		/// <summary>The create-new entry of an object list: "New Image".</summary>
		internal static string FormatIntellisenseNewOption(string objectType)
		{
			return string.Format("New {0}", objectType);
		}

		/// <summary>Title of the dialog that saves a file object's content: "Save File 'readme' as".</summary>
		internal static string FormatFileContentSaveAsTitle(string objectType, string name)
		{
			return string.Format("Save {0} '{1}' as", objectType, name);
		}

		/// <summary>Output line for each file imported as an image.</summary>
		internal static string FormatImageImportedFromFile(string fileName, string imageName)
		{
			return string.Format("Image '{1}' imported from '{0}'", fileName, imageName);
		}
	}
}
