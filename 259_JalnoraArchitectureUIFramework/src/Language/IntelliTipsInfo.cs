using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// A tip the intelli tips managers show.
	/// </summary>
	public class IntelliTipsInfo
	{
	}
}
