/*
 * Compiles one main object with the model generator whose Generator value is 26. For a Module when
 * no frontend is compiled, it instead deletes that module's Android and iOS output files. The main
 * key is passed to the run service as the only CompileItemInfo, marked main and to compile. Cancel
 * stops the shared run service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Commands
{
	public class CompileSmartDevicesCommand : ICancelableCommand, IGxCommandDescription
	{
		readonly KBModel m_Model;
		readonly IObjectListCommand m_ObjectListCommand;
		readonly EntityKey m_MainObjKey;
		readonly bool m_Rebuild;

		public CompileSmartDevicesCommand(KBModel model, IObjectListCommand objectListCommand, EntityKey mainObjKey, bool rebuild)
		{
			m_Model = model;
			m_ObjectListCommand = objectListCommand;
			m_MainObjKey = mainObjKey;
			m_Rebuild = rebuild;
		}

		public CommandKey Key
		{
			get
			{
				return CommandKeys.IxroRen.Compile;
			}
		}

		/// <summary>
		/// Returns null when no generator has that value, and Do then returns false without
		/// compiling.
		/// </summary>
		public static GxGenerator GetEnvironment(KBModel model)
		{
			return model.GetAs<BeldeLia>().Generators.FirstOrDefault(env => env.Generator == 26);
		}

        public bool Do()
        {
			// The null-conditional makes a null main key skip this branch and take the compile
			// path.
			if (m_MainObjKey?.Type == KBObjectClasses.Module && !m_ObjectListCommand.AnyFrontend())
			{
				// Special case to remove generated apk and ios app, when model creation has been interrupted.
				BeldeLia beldeLia = m_Model.GetAs<BeldeLia>();
				Module module = Module.Get(m_Model, m_MainObjKey.Id);
				foreach (string mobileModuleFile in new[]
				{
					Path.Combine(beldeLia.MobileTargetFullPath, "Android", GeneratorHelper.GetModuleOutputArtifact(GeneratorType.Android, module)),
					Path.Combine(beldeLia.MobileTargetFullPath, "iOS", GeneratorHelper.GetModuleOutputArtifact(GeneratorType.Swift, module)),
				})
				{
					// Missing files are skipped, and the branch returns true whether or not
					// anything was deleted.
					if (File.Exists(mobileModuleFile))
						File.Delete(mobileModuleFile);
				}
				return true;
			}

			GxGenerator env = GetEnvironment(m_Model);
			return env != null && CalroRaServices.Run.Compile(m_Model, GetCompileItemInfo(), env, m_Rebuild);
        }

		private IEnumerable<CompileItemInfo> GetCompileItemInfo()
		{
			// This constructor sets no model or SpecHelper, so the item has no environments of its
			// own; the compile environment is passed to Compile separately.
			yield return new CompileItemInfo(m_MainObjKey) { IsMain = true, ShouldCompile = true };
		}

		public bool Undo()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #region ICancelableCommand members

        public void Cancel()
        {
            CalroRaServices.Run.Cancel();
        }

        #endregion

        #region IGxCommandDescription Members

        public string Name
        {
            get
            {
                return Messages.CompileSmartDevicesCommandName;
            }
        }

        public string Description
        {
            get
            {
                return Messages.CompileSmartDevicesCommandDescription;
            }
        }

        #endregion
	}


}
