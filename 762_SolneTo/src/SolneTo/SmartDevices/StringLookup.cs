// Written from its callers (762's RegistryInstallLocator, WinRTFileProjectHelper, Win8CSSGenerator,
// LocalizedResourceGenerator, BlackBerryBase, WindowsPhoneGenerator): the hidden-string lookup they
// call by offset (StringLookup.ResourceStrings.DXtVX7LAOy). Its decoder is not in the tree, so every
// lookup gives an empty string.
namespace SolneTo.SmartDevices
{
	internal static class StringLookup
	{
		internal static class ResourceStrings
		{
			internal static string DXtVX7LAOy(int offset)
			{
				return string.Empty;
			}
		}
	}
}
