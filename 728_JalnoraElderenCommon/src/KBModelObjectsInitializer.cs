/*
 * Records SDT compositions in an export memory model while objects are imported; for any other
 * kind of memory model it returns at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Architecture.Common.Services.KMW;

namespace Jalnora.Elderen.Common
{
	public class KBModelObjectsInitializer : IKBModelObjectsInitializer
	{
		public void Initialize(KBVirtualModelObjects memoryModel, KBModel baseModel, KBModel baseFactoryModel, KBModel importModel, IEnumerable<IExportItem> importItems, IEnumerable<IdentityMapItem> idMap)
		{
			if (!(memoryModel is KBMemoryExportModelObjects))
				return ;

			foreach (IExportItem importItem in importItems)
			{
				if (importItem.Type == ObjClass.SDT)
				{
					KBObject obj = importItem.Object;
					SaveComposition(memoryModel as KBMemoryExportModelObjects, obj as SDT);
				}
			}
		}

		/// <summary>
		/// Links the SDT to its structure, then walks the structure starting from its root level.
		/// </summary>
		private void SaveComposition(KBMemoryExportModelObjects modelObjects, SDT sdt)
		{
			modelObjects.SaveComposition(sdt, sdt.SDTStructure);
			SaveComposition(modelObjects, sdt.SDTStructure, sdt.SDTStructure.Root);
		}

		/// <summary>
		/// Links the compound to this level's item entity, then recurses into each child level with
		/// this level's item entity as the new compound. Each nested level is therefore recorded
		/// under its direct parent level.
		/// </summary>
		private void SaveComposition(KBMemoryExportModelObjects modelObjects, Jalnora.Udm.Framework.Entity compound, SDTLevel level)
		{
			modelObjects.SaveComposition(compound, level.ItemEntity);

			foreach (SDTLevel nextLevel in level.Items.OfType<SDTLevel>())
			{
				SaveComposition(modelObjects, level.ItemEntity, nextLevel);
			}
		}		
	}
}
