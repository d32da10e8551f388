using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using System.Collections;
using Jalnora.Architecture.Common.Services;
using System.Security;
using System.Security.Principal;
using Jalnora.Common.Properties;
using Jalnora.Common.Security;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework;

namespace Jalnora.Architecture.Common.Comparer
{
	/// <summary>
	/// Part of the view model for the diff comparer.
	/// </summary>
	public enum DiffViewPart
	{
		/// <summary>
		/// The left part of the view model.
		/// </summary>
		Left,

		/// <summary>
		/// The right part of the view model.
		/// </summary> 
		Right,

		/// <summary>
		/// A view of one whole side, not split into left and right (the blame pane).
		/// </summary>
		Whole
	}
}
