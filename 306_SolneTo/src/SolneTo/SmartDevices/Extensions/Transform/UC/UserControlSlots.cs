/*
 * Moves an inline user control's child tables into its Slot collection, keyed by each table's
 * ContainerSlotName, and then sets Table to null; this happens only when the panel has template
 * parts registered for the control type.
 */
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.UC
{
	class UserControlSlots 
	{
		public static void ProcessInlineSlots(UsercontrolDefinition uc, ComponentDefinition panel) 
		{
			if(IsInlineUC(uc, panel)) 
			{
				foreach(TableDefinition content in uc.Table) {
					uc.Slot[content.ContainerSlotName] = content;
				}
				uc.Table = null;
			}
		}

		private static bool IsInlineUC(UsercontrolDefinition uc, ComponentDefinition panel)
		{
			return panel.InlineUserControlTemplateParts[uc.ControlType] != null;
		}
	}
}
