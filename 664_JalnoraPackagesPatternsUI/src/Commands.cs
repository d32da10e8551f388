/*
 * Registers the pattern package's commands with the package and supplies their execute and query
 * handlers. Query handlers read the current selection from the command context to enable or hide
 * each command. Execute handlers save the selected objects through the document manager and apply
 * patterns only if that save succeeds. Applying on a parent goes through a small task object that
 * steps once per selected object. The parent menu is built dynamically from every pattern whose
 * parent types include the selection's single object type and that still lacks an instance for
 * some selected object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Core;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.UI.Dialogs;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;


namespace Jalnora.Packages.Patterns.UI
{
	internal static class Commands
	{
		public static void Initialize()
		{
			Package.My.AddCommand(CommandKeys.Patterns.ApplyPatternOnInstance, Commands.ExecuteApplyPatternOnInstance, Commands.QueryExecuteApplyPatternOnInstance);
			Package.My.AddCommand(CommandKeys.Patterns.ApplyPatternOnParent, Commands.ExecuteApplyPatternOnParent, Commands.QueryExecuteApplyPatternOnParent);
			Package.My.AddCommand(CommandKeys.Patterns.ImportPatternInstances, Commands.ExecuteImportPatternInstances, Commands.QueryExecuteImportPatternInstances);

			// Both developer-tool commands share a query handler that always hides them, and their
			// execute handlers only report success.
			Package.My.AddCommand(CommandKeys.Patterns.DeveloperToolApplyPattern, ExecuteDeveloperToolApplyPattern, QueryExecuteDeveloperToolPattern);
			Package.My.AddCommand(CommandKeys.Patterns.DeveloperToolRebuildPattern, ExecuteDeveloperToolRebuildPattern, QueryExecuteDeveloperToolPattern);
		}

		/// <summary>
		/// Returning true tells the caller the state is settled; false lets the base package
		/// decide. Delete and Save As are hidden whenever the selection holds at least one
		/// PatternSettings object.
		/// </summary>
		public static bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			if (Commands.GetPatternSettings(cmdData).Count > 0)
			{
				if (cmdKey == CommandKeys.Core.Delete || cmdKey == CommandKeys.Core.SaveAs)
				{
					status.State = CommandState.Hide;
					return true;
				}
			}

			return false;
		}

		private static IList<PatternSettings> GetPatternSettings(CommandData commandData)
		{
			// Copying into a list reads the selection once and gives callers a Count.
			return new List<PatternSettings>(KBObjectSelectionHelper.TryGetKBObjectsFrom<PatternSettings>(commandData.Context));
		}

		private static void ShowOutputWindow()
		{
			UIServices.ToolWindows.PinToolWindow(ToolWindowsGuid.Output, true);
		}

		private static bool ExecuteApplyPatternOnInstance(CommandData commandData)
		{
			ApplySettings applyOptions = new ApplySettings() { IsFullGeneration = true };

			// The output is cleared again after a successful save, so that only messages from
			// applying the patterns remain.
			CommonServices.Output.Clear();
			ShowOutputWindow();

			IList<PatternInstance> instances = GetPatternInstances(commandData);
			// If the save returns false, no pattern is applied, yet the command still reports
			// true.
			if( UIServices.DocumentManager.Save(false, instances.Select(o => o.Key)))
			{
				CommonServices.Output.Clear();

				foreach (PatternInstance i in instances) 
					PatternEngine.ApplyPattern(i, applyOptions);
			}

			return true;
		}

		private static bool QueryExecuteApplyPatternOnInstance(CommandData commandData, ref CommandStatus status)
		{
			// With no eligible instance selected, the command is hidden rather than disabled.
			status.State = GetPatternInstances(commandData).Count > 0 ? CommandState.Enabled : CommandState.Hide;
			return true;
		}

		private static IList<PatternInstance> GetPatternInstances(CommandData commandData)
		{
			// Instances without a definition are kept; those whose definition sets
			// HideApplyPatternOnInstance are dropped.
			return new List<PatternInstance>(KBObjectSelectionHelper.TryGetKBObjectsFrom<PatternInstance>(commandData.Context).Where(i => i.Definition != null ? !i.Definition.HideApplyPatternOnInstance : true ));
		}

		public static bool UpdateMenuApplyPatternOnParent(IDynamicMenuList dynamicMenu, DynamicMenuData data)
		{
			// Clearing first keeps items from a previous opening from piling up.
			dynamicMenu.Clear();

			KBObjectCollection objects = new KBObjectCollection(KBObjectSelectionHelper.TryGetKBObjectsFrom(data.Context));
			// A selection mixing two object types leaves the menu empty.
			if (objects.Count > 0 && objects.Types.Count == 1)
			{
				Guid type = objects.Types[0];

				foreach (PatternDefinition pattern in PatternEngine.Patterns)
				{
					if (pattern.ParentTypes.Contains(KBObjectDescriptor.Get(type)))
					{
						if (IsApplyPatternOnParentNeeded(pattern, objects))
						{
							Appearance appearance = new Appearance(dynamicMenu.ItemsAppearance);
							appearance.Text = pattern.Description;
							appearance.Image = GdiHelper.ToBitmap(pattern.Icon);

							// The pattern rides along as the item parameter, which
							// ExecuteApplyPatternOnParent reads back from Parameters[0].
							dynamicMenu.AddItem(appearance, CommandKeys.Patterns.ApplyPatternOnParent, pattern);
						}
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Returns true at the first selected object whose pattern item has a null instance key or
		/// one with Id 0. For example, with three objects where the second has Id 0, the result is
		/// true. Any exception is logged and yields false.
		/// </summary>
		private static bool IsApplyPatternOnParentNeeded(PatternDefinition pattern, KBObjectCollection objects)
		{
			try
			{
				foreach (KBObject kbObject in objects)
				{
					PatternVirtualPartItem item = PatternVirtualPart.GetPatternItem(kbObject, pattern);
					if (item != null)
					{
						if (item.InstanceKey == null || item.InstanceKey.Id == 0)
							return true;
					}
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}

			return false;
		}

		private static bool QueryExecuteApplyPatternOnParent(CommandData commandData, ref CommandStatus status)
		{
			status.State = CommandState.Enabled;
			return true;
		}

		/// <summary>
		/// Applies one pattern to each object in a collection, reporting progress through an
		/// optional listener.
		/// </summary>
		class ApplyPatternOnParentTask : ITask
		{
			readonly PatternDefinition m_Pattern;
			readonly KBObjectCollection m_Objects;

			public ApplyPatternOnParentTask(PatternDefinition pattern, KBObjectCollection objects)
			{
				m_Pattern = pattern;
				m_Objects = objects;
			}

			public bool Run(ITaskFeedback listener)
			{
				foreach (KBObject o in m_Objects)
				{
					// Objects whose type is not a parent type of the pattern are skipped but still
					// counted as a step, so the step count matches TotalSteps.
					if (m_Pattern.ParentTypes.Contains(o.TypeDescriptor))
						PatternEngine.ApplyPattern(o, m_Pattern);

					if (listener != null)
						listener.Step();
				}

				return true;
			}

			public bool UseSteps { get { return true; } }
			public int TotalSteps { get { return m_Objects.Count; } }
			public string StartingFeedbackMessage { get { return string.Empty; } }
			public string Title { get { return Jalnora.Packages.Patterns.Resources.Messages.FormatSectionPatternGeneration(m_Pattern.Description); } }

			public Jalnora.Architecture.Common.Objects.KnowledgeBase KB
			{
				get 
				{
					// An empty collection has no KB, so null is returned.
					if (m_Objects.Count == 0)
						return null;

					return m_Objects[0].KB;
				}
			}
		}

		private static bool ExecuteApplyPatternOnParent(CommandData commandData)
		{
			// Calls without exactly one PatternDefinition parameter do nothing.
			if (commandData.Parameters.Length == 1 && commandData.Parameters[0] is PatternDefinition)
			{
				PatternDefinition pattern = commandData.Parameters[0] as PatternDefinition;
				KBObjectCollection objects = new KBObjectCollection(KBObjectSelectionHelper.TryGetKBObjectsFrom(commandData.Context));

				ShowOutputWindow();

				if( UIServices.DocumentManager.Save(false, objects.Select(o => o.Key)) )
				{
					ApplyPatternOnParentTask task = new ApplyPatternOnParentTask(pattern, objects);
					// The task runs on the calling thread without a feedback listener.
					task.Run(null);
				}
			}

			return true;
		}

        private static bool ExecuteImportPatternInstances(CommandData commandData)
        {
            // A new import window is added only when focusing an existing one fails.
            if (!UIServices.ToolWindows.FocusToolWindow(typeof(Jalnora.Packages.Patterns.UI.Dialogs.ImportToolWindow).GUID))
                UIServices.ToolWindows.AddMdiToolWindow(new Jalnora.Packages.Patterns.UI.Dialogs.ImportToolWindow());

            return true;
        }

        private static bool QueryExecuteImportPatternInstances(CommandData commandData, ref CommandStatus status)
        {
            // Hidden while no knowledge base is open.
            status.State = UIServices.KB.CurrentKB != null ? CommandState.Enabled : CommandState.Hide;
            return true;
        }

        private static bool ExecuteDeveloperToolApplyPattern(CommandData commandData)
        {
            return true;
        }

        private static bool ExecuteDeveloperToolRebuildPattern(CommandData commandData)
        {
            return true;
        }

        private static bool QueryExecuteDeveloperToolPattern(CommandData commandData, ref CommandStatus status)
        {
            status.State = CommandState.Hide;
            return true;
        }
	}
}
