using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;
using Jalnora.Patterns.QueryDashboard.Resources;

namespace Jalnora.Patterns.QueryDashboard.Editors
{
	internal class InstanceEditorHelper : PatternEditorHelper
	{
		public override void InitializeElement(PatternInstanceElement element, KBObject sourceObject)
		{
			//Whenever a new item is created, we must give it a new control name (different from the already existing ones)
            InstanceHelper.SetControlNameIfNeeded( element, false );
		}

		public override IEnumerable<IPatternEditor> CreateEditors()
		{
			yield return new LayoutEditor();
		}

		public override Boolean ReplaceBaseEditor { get { return !HiddenFeatureFlag.ShowTreeInLayoutEditor; } }
		public override String BaseEditorCaption { get { return Strings.BaseEditorCaption; } }

		public override String GetPartDescription()
		{
			return Strings.TabPartDescription;
		}
		/// <summary>
		/// Tracking is turned off for Parameters elements so that changes to them are ignored by
		/// the command manager.
		/// </summary>
		public override void InitializeCommandManager(IMultipleEditorCommandManager commandManager)
		{
			base.InitializeCommandManager(commandManager);
			//I need to ignore this specific element
			commandManager.IgnoreTrackElementType("Parameters");
		}
	}
}
