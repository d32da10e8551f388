// Stand-in for Microsoft.WindowsAPICodePack.Shell.IconReference (Microsoft.WindowsAPICodePack.Shell.dll):
// an icon given by the file that holds it and its index there.
using System;

namespace Microsoft.WindowsAPICodePack.Shell
{
	public struct IconReference
	{
		public IconReference(string moduleName, int resourceId)
		{
			if (string.IsNullOrEmpty(moduleName))
				throw new ArgumentNullException(nameof(moduleName));
			ModuleName = moduleName;
			ResourceId = resourceId;
		}

		public string ModuleName { get; set; }
		public int ResourceId { get; set; }
		public string ReferencePath { get { return ModuleName + "," + ResourceId; } }
	}
}
