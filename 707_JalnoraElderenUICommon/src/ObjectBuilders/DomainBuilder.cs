/*
 * Builds a new Domain in the current model for the UI's new-object flow. Construct lets the user
 * edit it in a modal property grid and returns it unsaved. DoDefaultAction later saves it and
 * opens the domains view.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.FrameworkDE.Controls;

namespace Jalnora.Elderen.UI.Common.ObjectBuilders
{
	public class DomainBuilder : IUIObjectBuilder
	{
		public KBObject Construct(KBObjectDescriptor type, string name, string description, IKBObjectParent parent, KBCategory inCategory)
		{
			Domain domain = new Domain(UIServices.KB.CurrentModel) { Name = name, Description = description };
			if (parent != null)
				domain.Parent = parent.Object;

			using (PropertyGridExModal dialog = new PropertyGridExModal(Jalnora.Elderen.Common.Resources.Messages.NewDomain, domain))
			{
				// Cancelling the dialog or leaving the name empty gives null, so no domain is
				// produced.
				if (dialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK &&
					!String.IsNullOrEmpty(domain.Name))
				{
					if (UIServices.KB.CurrentModel.Objects.Get(ObjClass.Domain, new QualifiedName(domain.Name)) != null)
						domain.Name = name; // name already in use, restore the original one

					return domain;
				}
			}
			return null;
		}

		public void DoDefaultAction(KBObject obj)
		{
			if (obj != null)
				obj.Save();

			// The domains view is dispatched even when obj is null and nothing was saved.
			UIServices.CommandDispatcher.Dispatch(Jalnora.Architecture.UI.Framework.Commands.CommandKeys.IxroRen.ShowDomains);
		}
	}
}
