/*
 * Grid cell for a member's Object column. It shows the object's qualified name and turns typed
 * text back into a KB object. The validation hook and the value setter both use TryResolveObject.
 * That method accepts the model's root module by exact name; otherwise it requires exactly one
 * allowed match among the name resolver's results.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.DeploymentUnit;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Editors.DeployUnit.Items
{
	internal class MemberObjectCell : StructCell
	{
		public MemberObjectCell(MemberItem item, StructColumn column) : base(item, column)
		{
		}

		public new MemberItem Item
		{
			get => base.Item as MemberItem;
		}

		public override object Value
		{
			get => (this.Item.Object == null) ? string.Empty : this.Item.Object.QualifiedName.ToString();

			set
			{
				if (TryResolveObject(value.ToString(), out var obj, out var errMsg))
				{
					this.Item.Object = obj;
				}
				else
				{
					// An unresolvable name throws here with the same message the validation step
					// would show.
					throw new GxException(errMsg);
				}
			}
		}

        public void BeforeEditItem(StructItemValidateEditArgs e)
        {
			if (!TryResolveObject(e.Value.ToString(), out var resolvedObject, out var errMsg))
			{
				e.Valid = false;
				e.ErrorText = errMsg;
			}
        }

        private static bool TryResolveObject(string fullName, out KBObject obj, out string errMsg)
		{
			errMsg = null;

			var root = UIServices.KB.CurrentModel.RootModule;

			if (root.Name == fullName)
			{
				obj = root;
			}
			else
			{
				obj = null;
				ObjectNameResolver.ResolvePossibleTypes(UIServices.KB.CurrentModel, root, null, fullName, out var res);
				// Example: matches A (not allowed) and B (allowed) yield B; two allowed matches B
				// and C reset the result to null and end the loop.
				foreach (var m in res.Matches)
				{
					if (DeployHelper.IsAllowedObject(m))
					{
						if (obj == null)
							obj = m;
						else
						{
							obj = null;
							break;
						}
					}
				}

				if (obj == null)
				{
					// When there is no usable match, the message names the first match if there is
					// one; otherwise it reports that the typed name does not exist.
					if (res.Matches.Count > 0)
						errMsg = Messages.FormatNoDeployable(res.Matches[0].GetFullName());
					else
						errMsg = Messages.FormatMEObjectDoesNotExist(fullName);
				}
			}

			return obj != null;
		}
	}
}
