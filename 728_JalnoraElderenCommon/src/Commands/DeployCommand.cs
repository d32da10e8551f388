/*
 * Deploys a model through the run service only after the specify, generate and compile commands
 * have all reached Succeeded status. Their Status is read when Do runs, so they must have run
 * before this command. The checks short-circuit in that order, so deployment is never attempted
 * after an earlier step fails.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Packages;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Commands
{
	class DeployCommand : GxCommand, IGxCommandDescription
	{
		readonly KBModel m_Model;
		readonly IGxCompositeCommand m_SpecifyCommand;
		readonly IGxCompositeCommand m_GenerateCommand;
		readonly IGxCompositeCommand m_CompileCommand;

		/// <summary>
		/// The three commands are only stored; this class inspects their results and never runs
		/// them.
		/// </summary>
		public DeployCommand(KBModel model, IGxCompositeCommand specifyCommand, IGxCompositeCommand generateCommand, IGxCompositeCommand compileCommand)
			: base(BLPackageGuid.CalroRa, "DeployCommand")
		{
			m_Model = model;
			m_SpecifyCommand = specifyCommand;
			m_GenerateCommand = generateCommand;
			m_CompileCommand = compileCommand;
		}

		public override bool Do()
		{
			return m_SpecifyCommand.Status == CommandRunStatus.Succeeded
				&& m_GenerateCommand.Status == CommandRunStatus.Succeeded
				&& m_CompileCommand.Status == CommandRunStatus.Succeeded
				&& CalroRaServices.Run.Deploy(m_Model);
		}

        #region IGxCommandDescription Members

        public string Name
        {
            get
            {
				return Messages.DeployCommandName;
            }
        }

        public string Description
        {
            get
            {
	            return Messages.DeployCommandDescription;
            }
        }

        #endregion
	}
}
