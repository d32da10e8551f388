/*
 * Copies a working set's design model into its working model through the knowledge base, skipping
 * the copy when both are the same model. Do always returns true, and Undo throws
 * NotSupportedException.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;


namespace Jalnora.Elderen.Common.Commands
{
	public class CopyModelCommand : IGxCommand, IGXCommandRequired
	{ 
		readonly DevelopmentWorkingSet m_ModelSet;

		public CopyModelCommand(DevelopmentWorkingSet modelSet )
		{
			m_ModelSet = modelSet;
		}

		public CommandKey Key
		{
			get
			{
				return new CommandKey(UIPackageGuid.IxroRen, "CopyModel");
			}
		}

		public bool Do()
		{
			if (m_ModelSet.DesignModel != m_ModelSet.WorkingModel)
			{
				m_ModelSet.DesignModel.KB.CopyModel(m_ModelSet.DesignModel, m_ModelSet.WorkingModel);
			}
			return true;
		
		}

		public bool Undo()
		{
			throw new NotSupportedException();
		}

	}
}
