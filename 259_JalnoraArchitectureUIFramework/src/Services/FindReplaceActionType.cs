using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// The actions a find operation allows; values combine.
	/// </summary>
	[Flags]
	public enum FindReplaceActionType
	{
		Find = 1,
		Replace = 2,
		ReplaceAll = 4,
		MarkAll = 8,
		/// <summary>
		/// The find dialog's one-step find: allowed where Find is.
		/// </summary>
		SingleFind = Find
	}
}
