/*
 * Declares a serializable enum whose only member, Import, has the value zero.
 */
using System;

namespace Jalnora.Core.UI.Templates
{
	[Serializable]
	public enum ActionType
	{
		Import
	}
}
