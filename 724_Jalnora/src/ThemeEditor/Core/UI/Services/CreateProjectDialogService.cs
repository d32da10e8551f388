/*
 * Stands in as the knowledge base creation dialog for theme projects. Do shows the project dialog,
 * or skips it when the options carry both a name and a path. It returns a creation request whose
 * template targets themes and sits in a temporary folder named after the project, or null on
 * cancel. The chosen folder is kept in m_Path and written to the current project's Path when the
 * KBCreated event next fires.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.ThemeEditor.Core.UI.Dialogs;
using System.Collections.Generic;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Architecture.Common.Objects;
using System.IO;

namespace Jalnora.ThemeEditor.Core.UI.Services
{
	internal class CreateProjectDialogService : AbstractService, ICreateKBDialogService
	{
		private string m_Path;

		public override Guid Id
		{
			get { return UIServicesGuid.SCreateKBDialogService; }
		}

		public CreateKBData Do(CreateKBOptions options, List<string> actions)
		{
			CreateKBData result = null;

			using (CreateProjectDialog dialog = new CreateProjectDialog())
			{
				bool doAutomatic = false;

				if (options != null)
					doAutomatic = ((string.IsNullOrEmpty(options.KBName) == false) && (string.IsNullOrEmpty(options.KBPath) == false));

				if (options != null)
				{
					dialog.ProjectName = options.KBName;
					dialog.ProjectPath = options.KBPath;
				}
			
				if ((doAutomatic == true) || (dialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK))
				{
					KbTemplate result_template = new KbTemplate();
					result_template.Target = KbTemplateTarget.Theme;
					result_template.TargetSpecified = true;

					// The real save folder is held until the knowledge base exists, because the
					// template path points at the temporary folder.
					m_Path = dialog.ProjectPath;
					string tempPath = PathHelper.CreateTemporaryPath("ThemeEditor");

					if (Directory.Exists(tempPath) == false)
						Directory.CreateDirectory(tempPath);

					result_template.Path = Path.Combine(tempPath, dialog.ProjectName);

					if (Directory.Exists(result_template.Path) == false)
						Directory.CreateDirectory(result_template.Path);

					UIServices.KB.KBCreated += KB_KBCreated;

					result = new CreateKBData();
					result.SelectedTemplate = result_template;
				}
			}

			return result;
		}

		void KB_KBCreated(KnowledgeBase kb)
		{
			Package.Core.CurrentProject.Path = m_Path;
			// The handler unsubscribes itself so the path is applied to one creation only.
			UIServices.KB.KBCreated -= KB_KBCreated;
		}

		public void CompleteDialog(CreateKBOptions options, List<string> actions)
		{
		}

		public void AddNewKBProvider(INewKBProvider provider)
		{
		}
	}
}
