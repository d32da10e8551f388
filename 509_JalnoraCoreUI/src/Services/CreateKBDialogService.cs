/*
 * Shows the create-knowledge-base dialog and returns the chosen connection info and template, or
 * null when the dialog ends with anything other than OK.
 */
using System;
using System.Collections.Generic;
using Jalnora.Core.UI.ToolWindows;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Core.UI.Dialogs;

namespace Jalnora.Core.UI.Services
{
	internal class CreateKBDialogService : AbstractService, ICreateKBDialogService
	{
		public override Guid Id
		{
			get
			{
				return UIServicesGuid.SCreateKBDialogService;
			}
		}

		public CreateKBData Do(CreateKBOptions options, List<string> actions)
		{
			CreateKBData result = null;
			CreateKBDialog dialog = new CreateKBDialog();
			// Templates come from the product info when it is available and from PathHelper
			// otherwise. The path is set before Do shows the dialog.
			if (!UIServices.IsProductInfoAvailable)
			{
				dialog.TemplatesPath = PathHelper.TemplatesPath;
			}
			else
			{
				dialog.TemplatesPath = UIServices.ProductInfo.TemplatesPath;
			}
			if (dialog.Do(options, actions) == System.Windows.Forms.DialogResult.OK)
			{
				result = new CreateKBData();
				result.ConnectionInfo = dialog.Options.ConnectionInfo;
				result.SelectedTemplate = dialog.SelectedTemplate;
			}
			return result;
		}

		public void CompleteDialog(CreateKBOptions options, List<string> actions)
		{
		}

		public void AddNewKBProvider(INewKBProvider provider)
		{
		}
	}
}
