/*
 * Shows pattern settings in the model explorer as a folder with one child per registered pattern
 * definition that has settings in the model. Settings whose definition can no longer be found by
 * settings guid and name are logged and left out. Each SettingsNode takes its icon and text from
 * its definition and disables delete, save-as and build of the selected object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using PackageMessages = Jalnora.Packages.Patterns.Resources.Messages;

namespace Jalnora.Packages.Patterns.UI.Settings
{
	internal class SettingsFolderNode : ObjectsNode<PatternSettings, SettingsNode, SettingsFolderNode>, IObjectNodeFactory<PatternSettings, SettingsNode>
	{
		#region Methods

		public SettingsFolderNode()
            : base(Resources.Messages.Patterns, PatternCategory.Icon)
		{
		}
	
		/// <summary>
		/// Walks every definition in PatternEngine.Patterns and yields the settings that
		/// PatternSettings.Get finds in this model, skipping nulls.
		/// </summary>
		protected override IEnumerable<PatternSettings> EnumerateObjects(KBModel model)
		{
			foreach(PatternDefinition definition in PatternEngine.Patterns)
			{
                PatternSettings settings = PatternSettings.Get(model, definition);

                if (settings != null)
                {
                    yield return settings;
                }
			}
		}

		protected override bool ShouldAddNode(PatternSettings kbObject)
		{
			// A missing definition is logged as a GxException naming the settings, and no node is
			// added; otherwise the base class decides.
			if (PatternEngine.GetPatternDefinitionBySettingsGuid(kbObject.Guid, kbObject.Name) == null)
			{
                ExceptionManager.LogException(new GxException(PackageMessages.FormatMissingPatternDefinition(kbObject.Name)));
				return false;
			}
			return base.ShouldAddNode(kbObject);
		}

        public SettingsNode CreateNode(PatternSettings settings)
		{
			return new SettingsNode(settings);
		}

		/// <summary>
		/// No context menu is offered: the key is empty and the method returns false, though
		/// package is still set.
		/// </summary>
		public override bool GetContextMenu(out System.Guid package, out string key)
		{
			package = Architecture.UI.Framework.Packages.UIPackageGuid.Patterns;
			key = string.Empty;
			return false;
		}

		#endregion
	}

	/// <summary>
	/// Explorer node to represent a pattern settings object
	/// </summary>
	public class SettingsNode : ObjectNode
	{
		#region Constructors

        internal SettingsNode(PatternSettings settings) : base(settings, false)
		{
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the pattern settings object represented by this node.
		/// </summary>
        public PatternSettings Settings
        {
			get { return Object as PatternSettings; }
		}

		#endregion

		#region Overriden Members

		public override Icon SelectedIcon
		{
			get { return Settings.Definition.Icon; }
			// The setter discards its value, so the icon comes from the definition on every read.
			protected set { }
		}

		public override string Text
		{
            get { return Settings.Definition.Description; }
        }

        public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
		{
			// These three commands are reported as disabled and handled; any other command falls
			// through to the base node.
			if (cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.Delete ||
				cmdKey == Architecture.UI.Framework.Commands.CommandKeys.Core.SaveAs ||
				cmdKey == Architecture.UI.Framework.Commands.CommandKeys.IxroRen.BuildSelectedObject)
			{
				state.State = CommandState.Disabled;
				return true;
			}

			return base.QueryState(cmdKey, commandData, ref state);
		}

		#endregion
	}
}
