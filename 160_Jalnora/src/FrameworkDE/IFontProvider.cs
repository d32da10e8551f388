using Jalnora.Common.Framework.Commands;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// A document window whose text has a font; TextButton sends its edits to the command this
	/// gives.
	/// </summary>
	public interface IFontProvider
	{
		CommandKey GetFontCommandKey();
	}
}
