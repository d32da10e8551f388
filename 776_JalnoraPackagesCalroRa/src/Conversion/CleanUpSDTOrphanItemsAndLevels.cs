/*
 * Deletes SDT level and item entities in each design model when no SDT structure part owns them.
 * Saving in read-only mode is switched on for the deletes and always restored afterwards.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using System.Linq;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class CleanUpSDTOrphanItemsAndLevels : BaseConversion
	{
		public const string ID = "CLEAN_UP_SDT_ORPHAN_ITEMS_AND_LEVELS";

		public override string Id
		{
			get { return ID; }
		}

		public override string Message
		{
			get { return Messages.CleanUpSDTOrphanItemsAndLevels; }
		}

		public override bool Execute(KnowledgeBase kb)
		{
			foreach (KBModel kbModel in kb.Models.Where(mdl => mdl == mdl.GetDesignModel()))
			{
				DeleteOrphanItemsAndLevelsInModel(kbModel);
			}

			return true;
		}

		private static void DeleteOrphanItemsAndLevelsInModel(KBModel model)
		{
			// The model's own setting is kept so that the finally block can restore it even if a
			// delete throws.
			bool defaultAllowSaveInReadOnly = model.AllowSaveInReadOnly;

			try
			{
				model.AllowSaveInReadOnly = true;
				foreach (Entity item in model.GetEntitiesByType(typeof(SDTLevelEntity).GUID).Concat(
										 model.GetEntitiesByType(typeof(SDTItemEntity).GUID)))
				{
					// An empty root key means no SDT structure contains the entity, so the entity
					// counts as an orphan.
					if (EntityKey.IsNullOrEmpty(model.Objects.GetRootCompoundKey(item.Key, PartType.SDTStructure)))
					{
						item.Delete();
					}
				}
			}
			finally
			{
				model.AllowSaveInReadOnly = defaultAllowSaveInReadOnly;
			}
		}
	}
}
