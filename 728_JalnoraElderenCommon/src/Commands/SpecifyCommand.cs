/*
 * Specifies either every object in the model or only a chosen list, inside a scope where this
 * command receives specifier events. Those events can add objects to the list while specification
 * runs.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Jalnora.Elderen.Common.Commands
{
	public class SpecifyCommand : ICancelableCommand, IGxCommandDescription
	{
		protected readonly KBModel m_Model;
		protected readonly IObjectListCommand m_ObjectListCommand;
		private readonly IGenerateMetadataCommand m_MetadataCommand;
		protected readonly BuildOptions m_Options;
		public SpecifyCommand(KBModel model, IObjectListCommand objectListCommand, IGenerateMetadataCommand metadataCommand, BuildOptions options)
		{
			m_Model = model;
			m_ObjectListCommand = objectListCommand;
			m_MetadataCommand = metadataCommand;
			m_Options = options;
		}

		#region IGxCommand Members

		public CommandKey Key
		{
			get { return CommandKeys.IxroRen.BuildAll; }
		}

		public virtual bool Do()
		{
			// BeforeBuild runs before the CallSpecifier check, so it runs even when nothing is
			// specified.
			CalroRaServices.Run.BeforeBuild(m_Model, m_ObjectListCommand);

			if (!m_ObjectListCommand.CallSpecifier)
			{
				CommonServices.Output.AddLine(Messages.NoObjectsToSpecify);
				return true;
			}

			// Event participation and the values cache last only for the specification call, so
			// the event handlers below fire only during it.
			using (EventsService.Events.ScopedParticipation(this))
			using (new ScopedValuesCache())
			{
				Jalnora.Common.Helpers.SharedMemory.InProcessBag.GetBag("SpecifyGenerateCommand")["GxObjectList"] = m_ObjectListCommand;
				ScopedValuesCache.SetValue(m_Model, "SpecHelper", m_ObjectListCommand.SpecHelper);
				// A null list means specify everything; a non-null list, even an empty one, limits
				// the run to its objects.
				if (m_ObjectListCommand.ObjectsToSpecify == null)
				{
					return CalroRaServices.Specifier.SpecifyAll(m_Model, m_Options);
				}
				return CalroRaServices.Specifier.SpecifyObjects(m_Model, m_ObjectListCommand.ObjectsToSpecify, m_Options);
			}
		}

		public bool Undo()
		{
			throw new System.Exception("The method or operation is not implemented.");
		}

		#endregion

		#region ICancelableCommand Members

		public void Cancel()
		{
			CalroRaServices.Specifier.Cancel();
		}

		#endregion

		#region IGxCommandDescription Members

		[EventSubscription("event://Genexus/NewSpecObject")]
		private void OnNewSpecObject(object sender, KBObjectEventArgs e)
		{
			// When everything is being specified there is no list to extend.
			if (m_ObjectListCommand.ObjectsToSpecify == null)
				return;

			//RepeatableValidationCommand uses this list to evaluate pending validations... (to remove them)
			//We should keep here all the objects that will be specified, or we will lose some pending validations.
			m_ObjectListCommand.AllList.Add(e.Key);
			m_ObjectListCommand.ObjectsToSpecify.Add(e.Key);
		}

		[EventSubscription("event://Genexus/AddSpecObject")]
		private void OnAddSpecObject(object sender, KBObjectEventArgs e)
		{
			// Does nothing when no metadata command was given.
			m_MetadataCommand?.AddSpecObject(e.Key);
		}

		public string Name
		{
			get { return Messages.SpecifyCommandName; }
		}

		public string Description
		{
			get { return Messages.SpecifyCommandDescription; }
		}

		#endregion
	}
}
