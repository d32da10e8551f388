/*
 * Turns a KB model's component entities into model parts: each entity's type picks the part that
 * is created, the entity's data is loaded into it, and entities that are null or yield no part are
 * left out.
 */
using System;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Loaders;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Layers.BL.Loaders
{
	public class KBModelLoader : IKBModelLoader
	{
		/// <summary>
		/// Internal, so only code in this assembly creates loaders.
		/// </summary>
		internal KBModelLoader()
		{ }

		public KBModelPartCollection GetParts(KBModel kbModel)
		{
			KBModelPartCollection modelParts = new KBModelPartCollection();

			foreach(Entity partEntity in kbModel.KB.GetComponentEntities(kbModel))
			{
				KBModelPart part = LoadModelPart(kbModel, partEntity);
				if(part != null)
					modelParts.Add(part);
			}

			return modelParts;
		}

		private KBModelPart LoadModelPart(KBModel kbModel, Entity partEntity)
		{
			if(partEntity != null)
			{
				KBModelPart part = KBModelPart.Create(kbModel, partEntity.Type);
				if(part != null)
				{
					Entity.LoadFrom(part, partEntity);

					return part;
				}
			}

			return null;
		}
	}
}
