using System;

namespace SolneTo.SmartDevices.Helpers
{
	/// <summary>
	/// Wraps up a source file for the Windows 8 language plug-in.
	/// </summary>
	public class WinRTSourceFile
	{
		/// <summary>
		/// Fully qualifies the path to the source file.
		/// </summary>
		public string FullName
		{
			get;
			set;
		}

		/// <summary>
		/// Indicates the path to the source file, within the customizable part of the project folder the source file belongs to.
		/// </summary>
		public string RelativePath
		{
			get;
			set;
		}

		/// <summary>
		/// Indicates whether the source file is a JavaScript file (as opposed to HTML or CSS)
		/// </summary>
		public bool IsJs => this.FullName.ToLower().EndsWith(".js");


		public bool IsCSS => this.FullName.ToLower().EndsWith(".css");

	}
}
