/*
 * A command that does nothing: Do succeeds without work, Undo reports failure, Cancel is empty,
 * and reading Key throws NotSupportedException.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Objects.UserControls;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Commands.UserControls
{
	internal class GenerateUCCommand: ICancelableCommand, IGxCommandDescription
	{
		private BuildArgs m_BuildArgs;
		private IObjectListCommand m_Objects;

		#region IGxCommand Members
		public CommandKey Key => throw new NotSupportedException();
		#endregion
		/// <summary>
		/// The arguments are stored but never read by any member of this class.
		/// </summary>
		public GenerateUCCommand(BuildArgs args, IObjectListCommand objectList)
		{
			m_BuildArgs = args;
			m_Objects = objectList;
		}

		#region ICancelableCommand Members
		public void Cancel()
		{
		}
		#endregion
		public bool Do()
		{
			return true;
		}
		public bool Undo()
		{
			return false;
		}

		#region IGxCommandDescription Members
		public string Name
		{
			get { return Messages.GenerateUCCommandName; }
		}
		public string Description
		{
			get { return Messages.GenerateUCCommandDescription; }
		}
		#endregion
	}
}
