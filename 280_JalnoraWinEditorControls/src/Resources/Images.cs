using System.Drawing;
using System.Resources;

namespace Jalnora.WinEditor.Controls.Resources
{
	/// <summary>
	/// The images of the form designer's controls, read from the resources of this name. Written from its
	/// caller (the attribute control's prompt button); the tree holds no Images.resx of this part, so with
	/// no such resources built an image is missing (null).
	/// </summary>
	internal static class Images
	{
		private const string BaseName = "Jalnora.WinEditor.Controls.Resources.Images";

		private static readonly ResourceManager s_ResourceManager = new ResourceManager(BaseName, typeof(Images).Assembly);

		internal static Bitmap PromptButton
		{
			get { return GetImage("PromptButton"); }
		}

		private static Bitmap GetImage(string name)
		{
			if (typeof(Images).Assembly.GetManifestResourceInfo(BaseName + ".resources") == null)
				return null;
			return (Bitmap)s_ResourceManager.GetObject(name);
		}
	}
}
