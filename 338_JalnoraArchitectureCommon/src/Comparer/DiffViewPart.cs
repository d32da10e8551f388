using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Packaging;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Objects.Parts;
using System.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.References;
using System.Security;
using System.Security.Principal;
using Jalnora.Common.Properties;
using Jalnora.Common.Security.Permissions;
using Jalnora.Architecture.Common.Security.Permissions;
using Jalnora.Architecture.Common.Messages;
using Jalnora.Common.Security;
using Jalnora.Udm.Framework.Extensibility;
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
		Right
	}
}
