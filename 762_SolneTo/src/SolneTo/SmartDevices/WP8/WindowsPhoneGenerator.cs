/*
 * Specializes the WinJS generator by overriding the platform name and theme application, both of
 * which use the same looked-up resource string.
 */
using Jalnora.Elderen.Common;
using SolneTo.SmartDevices.WinJS;

namespace SolneTo.SmartDevices.WP8
{
	public class WindowsPhoneGenerator : WinJSGenerator
	{
		public override string PLATFORM
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return StringLookup.ResourceStrings.DXtVX7LAOy(8024); }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override void SetThemes(MainData data, Jalnora.Generators.Tools.UIGenerator.MSdObject layout)
		{
			// Themes are applied with the same string that PLATFORM returns, so the two stay in
			// step.
			ApplyThemes(data, layout, StringLookup.ResourceStrings.DXtVX7LAOy(8024), null);
		}
	}
}
