/*
 * Runs the REST data-layer specification for a target model as a build command. It hands the
 * specifier the objects that the object-list command marks for specification. Key, Undo and Cancel
 * throw NotSupportedException.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Commands.RestServiceDL
{
	public class RestServiceDLSpecifyCommand : ICancelableCommand
	{
		private KBModel m_targetModel;
		private IObjectListCommand m_objList;

		public RestServiceDLSpecifyCommand(KBModel targetModel, IObjectListCommand objs)
		{
			m_targetModel = targetModel;
			m_objList = objs;
		}

		public CommandKey Key
		{
			get { throw new NotSupportedException(); }
		}

		public bool Do()
		{
			// ObjectsToSpecify is read when Do runs, not at construction, so it reflects whatever
			// the object-list command computed before this step.
			return CalroRaServices.RestServiceDLSpecifier.Specify(m_targetModel, m_objList.ObjectsToSpecify);
		}

		public bool Undo()
		{
			throw new NotSupportedException();
		}

		public void Cancel()
		{
			throw new NotSupportedException();
		}
		public string Name
		{
			get { return Messages.RestServiceDLSpecifyCommandName; }
		}

		public string Description
		{
			get { return Messages.RestServiceDLSpecifyCommandDescription; }
		}
	}
}
