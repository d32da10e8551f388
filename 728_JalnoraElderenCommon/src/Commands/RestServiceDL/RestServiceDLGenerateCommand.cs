/*
 * Wraps three data-layer generation steps as build commands. Each command stores the target model
 * and KB version given at construction and, in the REST and Protocol Buffer cases, passes them to
 * a CalroRaServices generator when Do runs. Do returns that generator's success flag for the
 * pipeline to act on. Key, Undo and Cancel throw NotSupportedException in every class, so these
 * commands can only be run forward and cannot be keyed, rolled back or interrupted.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Commands.RestServiceDL
{
	public class RestServiceDLGenerateCommand : ICancelableCommand
	{
		private KBModel m_targetModel;
		private KBVersion m_version;

		/// <summary>
		/// Arguments are stored as given and are read only when Do calls the generator.
		/// </summary>
		public RestServiceDLGenerateCommand(KBModel targetModel, KBVersion version)
		{
			m_targetModel = targetModel;
			m_version = version;
		}

		public CommandKey Key
		{
			get { throw new NotSupportedException(); }
		}

		public bool Do()
		{
			// On each call the REST generator gets null and a new empty list as its last two
			// arguments, and its boolean result is returned unchanged.
			return CalroRaServices.RestServiceDLGenerator.Generate(m_targetModel, m_version, null, new List<string>());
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
			get { return Messages.RestServiceDLGenerateCommandName; }
		}

		public string Description
		{
			get { return Messages.RestServiceDLGenerateCommandDescription; }
		}
	}
	public class ODataServiceDLGenerateCommand : ICancelableCommand
	{
		private KBModel m_targetModel;
		private KBVersion m_version;

		public ODataServiceDLGenerateCommand(KBModel targetModel, KBVersion version)
		{
			m_targetModel = targetModel;
			m_version = version;
		}

		public CommandKey Key
		{
			get { throw new NotSupportedException(); }
		}

		public bool Do()
		{
			return true;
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
			get { return Messages.ODataServiceDLGenerateCommandName; }
		}

		public string Description
		{
			get { return Messages.ODataServiceDLGenerateCommandDescription; }
		}
	}

	public class ProtocolBufferDLGenerateCommand : ICancelableCommand
	{
		private KBModel m_targetModel;
		private KBVersion m_version;

		public ProtocolBufferDLGenerateCommand(KBModel targetModel, KBVersion version)
		{
			m_targetModel = targetModel;
			m_version = version;
		}

		public CommandKey Key
		{
			get { throw new NotSupportedException(); }
		}

		public bool Do()
		{
			// Only the model and version are passed here, and the Protocol Buffer generator's
			// boolean result is returned as is.
			return CalroRaServices.ProtocolBufferServiceDLGenerator.Generate(m_targetModel, m_version);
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
			get { return Messages.ODataServiceDLGenerateCommandName; }
		}

		public string Description
		{
			get { return Messages.ODataServiceDLGenerateCommandDescription; }
		}
	}
}
