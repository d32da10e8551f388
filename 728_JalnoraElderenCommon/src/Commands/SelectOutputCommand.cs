/*
 * Selects a named output pane on Do and unselects the same pane on Undo; both always report
 * success.
 */
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Commands
{
	public class SelectOutputCommand : IGxCommand
	{
		private readonly string m_OutputId;

		public SelectOutputCommand(string outputId)
		{
			m_OutputId = outputId;
		}

		#region IGxCommand Members

		public CommandKey Key
		{
			// Each read returns a new default CommandKey.
			get { return new CommandKey(); }
		}

		public bool Do()
		{
			CommonServices.Output.SelectOutput(m_OutputId);
			return true;
		}

		public bool Undo()
		{
			CommonServices.Output.UnselectOutput(m_OutputId);
			return true;
		}

		#endregion //IGxCommand Members
	}
}
