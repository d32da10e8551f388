using System;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Commands.Nemo
{
	/// <summary>
	/// Build command that runs the Nemo specifier over the objects the object list leaves to
	/// specify, with the list's specification helper.
	/// </summary>
	public class NemoSpecifyCommand : ICancelableCommand, IGxCommandDescription
	{
		readonly BuildArgs m_BuildArgs;
		readonly ObjectListCalcCommand m_ObjectList;

		public NemoSpecifyCommand(BuildArgs buildArgs, ObjectListCalcCommand objectList)
		{
			m_BuildArgs = buildArgs;
			m_ObjectList = objectList;
		}

		public CommandKey Key
		{
			get { throw new NotImplementedException(); }
		}

		public bool Do()
		{
			return CalroRaServices.NemoSpecifier.Specify(m_BuildArgs, m_ObjectList.ObjectsToSpecify, m_ObjectList.SpecHelper);
		}

		public bool Undo()
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// The Nemo specifier offers no cancel, so the run goes on to its end.
		/// </summary>
		public void Cancel()
		{
		}

		public string Name
		{
			get { return Resources.Messages.NemoSpecifyCommandName; }
		}

		public string Description
		{
			get { return Resources.Messages.NemoSpecifyCommandDescription; }
		}
	}
}
