/*
 * Wraps a plain URL string as an image reference with an empty entity key; ToString gives back
 * that string unchanged.
 */
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.ThemeEditor.Core.BL.Types
{
	internal class LocalizableImageUrlReference : LocalizableImageReference
	{
		string m_Url;

		public LocalizableImageUrlReference(string url)
			: base(EntityKey.Empty)
		{
			m_Url = url;
		}

		public override string ToString()
		{
			return m_Url;
		}
	}
}
