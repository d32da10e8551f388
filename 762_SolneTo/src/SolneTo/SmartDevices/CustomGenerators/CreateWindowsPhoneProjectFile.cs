/*
 * Supplies the Windows Phone settings for the shared WinJS project generator: the "Windows Phone"
 * platform folder, its solution template and the .w10jsproj extension, with .winmd files treated
 * as references.
 */
using System.IO;

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class CreateWindowsPhoneProjectFile : CreateWinJSProjectFile
	{

		#region Private Members

		private SmartDevicesData mData;
		private readonly string mPlatform;
		private readonly string mTemplate;
		private readonly string mProjectFileExtension;

		#endregion

		#region Constructors

		public CreateWindowsPhoneProjectFile(SmartDevicesData mData)
			: base()
		{
			// The platform name, including its space, becomes a folder name in both the project
			// path and the template path.
			this.mPlatform = "Windows Phone";
			this.mTemplate = "WindowsPhone8.10.10586.sln";
			this.mProjectFileExtension = ".w10jsproj";

			this.mData = mData;
		}

		#endregion

		#region Overrides

		public override string PLATFORM
		{
			get { return mPlatform; }
		}

		public override SmartDevicesData Data
		{
			get { return mData; }
		}

		public override bool IsReference(FileInfo info)
		{
			// The comparison is case-sensitive, so a file ending in ".WINMD" is not a reference.
			return info.Extension == ".winmd";
		}

		public override string ProjectTemplate
		{
			get { return mTemplate; }
		}

		public override string ProjectFileExtension
		{
			get { return mProjectFileExtension; }
		}
		#endregion
	}
}
