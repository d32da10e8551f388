/*
 * Implements a design-import inspector: it shows a dialog, turns the chosen source and options
 * into an MSBuild step that targets ImportDesign, and runs that step on a BackgroundWorker. The
 * synchronous Inspect clears and recreates a DesignGxml folder under the model's target path and
 * passes it to the dialog. On OK it stores the built step in m_Build, which the worker reads
 * later. After the build has run, the model tree is reloaded and, unless web import was chosen, a
 * generator is added to the target model.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Extensions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Deploy;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Properties;
using System.ComponentModel;
using System.Threading.Tasks;
using Jalnora.Architecture.Common.Objects;
using System.Linq;
using Jalnora.Patterns.SmartDevices.Common;

#endregion

namespace SketchInspector
{
	public class Inspector : IExternalObjectInspector
	{
		public System.Drawing.Bitmap Bitmap
		{
			get { return SketchInspector.Resources.Resources.DesignImportBitmap; }
		}

		public string Name
		{
			get { return SketchInspector.Resources.Resources.DesignImport; }
		}

		public string Description
		{
			get { return SketchInspector.Resources.Resources.DesignInspectorDescription; }
		}
		
		public System.Drawing.Icon Icon
		{
			get { return SketchInspector.Resources.Resources.ImportDesignIcon; }
		}

		public EXO.Type_Enum Type
		{
			get { return EXO.Type_Enum.Import; }
		}

		/// <summary>
		/// Inspect sets this before the worker starts, and Worker_DoWork and Import read it, so it
		/// must be assigned before RunWorkerAsync is called.
		/// </summary>
		BuildStep m_Build;

		/// <summary>
		/// Runs the dialog synchronously, then wraps the outcome it has already computed in a Task
		/// whose delegate just hands those values back.
		/// </summary>
		public Task<(bool Success, IEnumerable<KBObject> ExternalObjects)> Inspect(KBModel model, string name, string description, IKBObjectParent parent)
		{
			bool success = Inspect(model, name, description, parent, out IEnumerable<KBObject> externalObjects);

			return new Task<(bool Success, IEnumerable<KBObject> ExternalObjects)>(() => ValueTuple.Create(success, externalObjects));
		}

		bool Inspect(KBModel model, string name, string description, IKBObjectParent parent, out IEnumerable<KBObject> objects)
		{
			objects = null;
			SketchInspectorDialog dlg = new SketchInspectorDialog();
			// Deleting and recreating the folder means each inspection starts with an empty
			// DesignGxml output directory.
			String gxml = Path.Combine(model.GetAs<BeldeLia>().TargetFullPath, "DesignGxml");
			if (Directory.Exists(gxml))
				Directory.Delete(gxml, true);
			Directory.CreateDirectory(gxml);
			dlg.OutputFolder = gxml;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// The final output path comes from the helper, which is given the dialog's source
				// and this folder.
				m_Build = CreateBuildStep(dlg, Utils.DesignFileReaderHelper.GetOutputFolder(dlg.Source, dlg.OutputFolder));

				var bw = new BackgroundWorker();
				bw.DoWork += Worker_DoWork;
				bw.RunWorkerCompleted += Worker_RunWorkerCompleted;
				bw.RunWorkerAsync();
			}
			return false;
		}

		private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
		}

		private async void Worker_DoWork(object sender, DoWorkEventArgs e)
		{
			await Import();

			Jalnora.Architecture.UI.Framework.Services.UIServices.ModelTree.GetModelTree().Reload();
			// bool.ToString yields "True", so the generator is added only when the web-import
			// option was off.
			if (m_Build.Properties["CreateImportForWeb"] != true.ToString())
				BuildHelper.AddGenerator(UIServices.KB.CurrentModel.Environment.TargetModel);
	
		}

		private async Task<bool> Import()
		{
			return await m_Build.Run(new Logger());
		}


		static BuildStep CreateBuildStep(SketchInspectorDialog inspector, string outFilesTo)
		{
			// These MSBuild settings are fixed for every import; the build file name and target
			// name pick what the build runs.
			BuildStep step = new BuildStep()
			{
				MsBuild = "DesignInspector.msbuild",
				Name = "Importing",
				Target = "ImportDesign",
				Verbosity = "minimal",
				Logger = string.Empty,
				LoggerParameters = "NoSummary /nologo"
			};
			var opMigration = inspector.Options;
			step.Properties = new Dictionary<string, string>()
			{
				{ "GX_PROGRAM_DIR", PathHelper.StartupPath.Substring(0,PathHelper.StartupPath.Length - 1) },
				{ "KBPath", UIServices.KB.CurrentKB.Location },
				{ "KBVersion", UIServices.KB.WorkingEnvironment.TargetModel.KBVersion.Name },
				{ "Environment", UIServices.KB.WorkingEnvironment.TargetModel.Name },
				{ "DesignSource", inspector.Source },
                {"DesignSettings" , GetDict(inspector.DesignSettings)},
                { "GxmlFilesPath", outFilesTo },
				{ "Artboards", GetList(opMigration.Artboards) },
				{ "Stencils", GetList(opMigration.Stencils) },
				{ "Images", GetList(opMigration.Images) },
				{ "Fonts", GetList(opMigration.Fonts) },
				{ "Style", opMigration.Style },
				{ "Module", opMigration.Module },
				{ "CreatePalette", opMigration.GenerateColors.ToString() },
				{ "CreateImages", opMigration.GenerateImages.ToString() },
				{ "CreateFonts", opMigration.GenerateFonts.ToString() },
				{ "CreateMenu", opMigration.GenerateMenu.ToString() },
				{ "CreatePanelsAsStencils", opMigration.GeneratePanelAsStencils.ToString() },
				{ "CreateImportForWeb", opMigration.GenerateImportForWeb.ToString() },
                { "CreateDesignSystem", opMigration.GenerateDesignSystem.ToString() },
                { "RelativeLayouts", opMigration.GenerateRelativeLayouts.ToString() }
			};
			return step;
		}

		/// <summary>
		/// Joins the items with commas, e.g. ["A","B"] gives "A,B"; an empty list gives an empty
		/// string.
		/// </summary>
		private static string GetList(List<string> list)
		{
			return String.Join(",", list);
		}


		/// <summary>
		/// Renders the pairs as key=value separated by semicolons, e.g. {a:1, b:2} gives "a=1;b=2",
		/// in the dictionary's enumeration order.
		/// </summary>
		private static string GetDict(Dictionary<string, string> dict)
		{
            return String.Join(";", dict.Select(x => x.Key + "=" + x.Value));
		}

	}

}
