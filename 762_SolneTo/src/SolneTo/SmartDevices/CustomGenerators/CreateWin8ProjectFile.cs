/*
 * Supplies the Win8 settings for the shared WinJS project generator: the "Win8" platform folder,
 * its solution template and the .w10jsproj extension, with .winmd files treated as references.
 */
using System.IO;

#pragma warning disable 1591

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class CreateWin8ProjectFile : CreateWinJSProjectFile
	{
		#region Private Members
		private SmartDevicesData mData;
		private readonly string mPlatform;
		private readonly string mTemplate;
		private readonly string mProjectFileExtension;
		#endregion

		#region Constructors

		public CreateWin8ProjectFile(SmartDevicesData mData)
		{
			this.mPlatform = "Win8";
			this.mTemplate = "Win8.10.10586.sln";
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
			// The comparison is case-sensitive, so a file ending in ".WINMD" is not treated as a
			// reference.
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
