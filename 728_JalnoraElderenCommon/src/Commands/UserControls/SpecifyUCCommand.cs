/*
 * Writes the spec files for user controls. For each control, Generate deploys its base library,
 * skips it if its .ari file is newer than the control, and otherwise writes the .ari file and
 * copies the control into the target model. Do resolves the target model and rebuild flag, then
 * hands Generate to GenerationHelper as the per-object callback.
 */
using System;
using System.IO;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Objects.UserControls;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Commands.UserControls
{
	public class SpecifyUCCommand : ICancelableCommand, IGxCommandDescription
	{
		private BuildArgs m_BuildArgs;
		private IObjectListCommand m_Objects;
		#region IGxCommand Members
		public CommandKey Key => throw new NotSupportedException();
		#endregion
		public SpecifyUCCommand(BuildArgs args, IObjectListCommand objectList)
		{
			m_BuildArgs = args;
			m_Objects = objectList;
		}

		#region ICancelableCommand Members
		public void Cancel()
		{
		}
		#endregion
		internal static bool Generate(KBObject obj, bool rebuild)
		{
			KBModel target = obj.Model;
			// Objects from a business-component model are written into the environment's target
			// model.
			if(obj.Model.Type == Udm.Framework.ModelType.BusinessComponent)
				target = obj.Model.Environment.TargetModel;

			string outputFile = Path.Combine(Helper.GetSpecFolder(target), string.Format("{0}.{1}",
				obj.QualifiedName, Helper.SPEC_EXTENSION));

			UserControl uc = obj as UserControl;
			// Deployment happens before the up-to-date check, so it also runs for controls that
			// are skipped.
			uc.GetBaseLibrary()?.DeployTo(target);

			// Skips the control when not rebuilding and its file at <spec
			// folder>\<QualifiedName>.ari was written after the object last changed.
			if (!rebuild && File.Exists(outputFile) && File.GetLastWriteTimeUtc(outputFile) > obj.LastUpdate)
			{
				return true;
			}

			((IOutputTarget)CommonServices.Output).AddLine(Messages.FormatGeneratingUserControl(obj.QualifiedName));

			try
			{
				UserControlsAriGenerator.WriteControlAri(obj.Model, outputFile, uc.GetDefinition());
				if(rebuild)
				{
					// The definition file is regenerated only on a rebuild.
					uc.GenerateDefinitionFile();
				}
				UserControlHelper.CopyControl(target, uc);
			}
			catch (Exception e)
			{
				((IOutputTarget)CommonServices.Output).AddErrorLine(Messages.FormatErrorGeneratingUserControl(obj.QualifiedName));

				// The error is shown and logged, and false is returned instead of rethrowing, so
				// one failing control does not raise an exception to the caller.
				ExceptionManager.LogException(string.Format("Error generating UC {0}", obj.QualifiedName), e);

				return false;
			}
			return true;
		}

		public bool Do()
		{
			//this command is going to be executed on a base working model...
			var res = true;

			try
			{
				var target = m_BuildArgs.TargetModel;
				target.GetAs<BeldeLia>(); //this validates it is OK.
				bool rebuild = (m_BuildArgs.Options & BuildOptions.Rebuild) != 0;

				var dir = new DirectoryInfo(Helper.GetSpecFolder(target));
				if (!dir.Exists)
					Directory.CreateDirectory(dir.FullName);

				// Generate is passed as the per-object callback with the rebuild flag.
				GenerationHelper.Generate<UserControl>(target, m_Objects.ObjectsToProcess, rebuild, Generate);
		}
			catch (Exception e)
			{
				((IOutputTargetPlus)CommonServices.Output).AddErrorLine(e);
				res = false;
			}

			return res;
		}

		/// <summary>
		/// Unlike Helper.GetSpecFolder, this does not create the folder.
		/// </summary>
		public static string GetSpecFolder(KBModel model)
		{
			return Path.Combine(model.KB.Location, model.SpecPath);
		}

		public bool Undo()
		{
			return false;
		}

		#region IGxCommandDescription Members
		public string Name
		{
			get { return Messages.SpecifyUCCommandName; }
		}
		public string Description
		{
			get { return Messages.SpecifyUCCommandDescription; }
		}
		#endregion
	}
}
