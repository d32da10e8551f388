// Written from its callers (SystemFontDescription(), TextStyleFontDescription(TextStyle), which
// XmlSerializer uses): the parameterless constructor of FontDescription that no file held.
using System.Runtime.CompilerServices;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	public abstract partial class FontDescription
	{
		/// <summary>
		/// A description with no key yet; reading a storyboard sets it from the key attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected FontDescription()
		{
		}
	}
}
