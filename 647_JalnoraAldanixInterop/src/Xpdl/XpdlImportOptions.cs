namespace Jalnora.Aldanix.Interop.Xpdl
{
	/// <summary>
	/// Specifies the options to use when importing an XPDL file.
	/// </summary>
	/// <remarks>
	/// XPDL is an XML File Format that allow the interchange of Workflow Process Definitions.
	/// </remarks>
	/// <seealso cref="XpdlImportManager"/>
	/// <seealso cref="IImportManager{XpdlImportOptions}"/>
	public class XpdlImportOptions
	{
		/// <summary>
		/// Gets or sets a value indicating whether to backup the model.
		/// </summary>
		public bool	AutomaticBackup
		{
			// Whether the model is backed up before importing.
			get;
			set;
		}
	}
}
