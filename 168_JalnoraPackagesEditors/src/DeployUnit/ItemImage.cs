/*
 * Image key for the root item, reusing the Id of the root item kind.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Packages.Editors.DeployUnit
{
	internal static class ItemImage
	{
		public static readonly string Root = ItemKind.Root.Id;
	}
}
