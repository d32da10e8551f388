/*
 * Declares AttributeListManager as a public class with no fields, methods or state, so it does no
 * work of its own and other code can only create plain instances of it.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Packages.Elderen.UI.ModelTreeNodes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Packages;
using Jalnora.Common.Properties;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.UI.Framework.Helper;

namespace Jalnora.Packages.Elderen.UI.Managers
{
	/// <summary>
	/// Has no members, so an instance carries no data and offers only what object itself provides.
	/// </summary>
	public class AttributeListManager
	{
	}
}
