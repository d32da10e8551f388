/*
 * A command whose Do always returns true without doing any work, while reading Key or calling Undo
 * throws NotSupportedException.
 */
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Elderen.Common.Commands
{
	public class CalculateManifestCommand : IGxCommand
	{
		#region IGxCommand Members

		public CommandKey Key
		{
			get { throw new System.NotSupportedException(); }
		}

		public bool Do()
		{
			return true;
		}

		public bool Undo()
		{
			throw new System.NotSupportedException();
		}

		#endregion
	}
}
