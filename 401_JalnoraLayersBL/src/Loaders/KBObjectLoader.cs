/*
 * Rebuilds the part collection of a KB object from the component entities stored for it in its
 * model's KB. Each entity becomes a part in two steps: an empty part of the entity's type is
 * created, then the entity's data is loaded into it. Entities that produce no part are left out of
 * the collection.
 */
using System;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Loaders;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Layers.BL.Loaders
{
	public class KBObjectLoader : IKBObjectLoader
	{
		/// <summary>
		/// Only code in this assembly can create a loader.
		/// </summary>
		internal KBObjectLoader()
		{
		}

		public KBObjectPartCollection GetParts(KBObject kbObject)
		{
            KBObjectPartCollection parts = new KBObjectPartCollection(kbObject);

            foreach (Udm.Framework.Entity entPart in kbObject.Model.KB.GetComponentEntities(kbObject))
            {
                KBObjectPart part = LoadKBPart(kbObject, entPart);

                if (part != null)
                    parts[part.Type] = part;
            }

            return parts;
		}

        private KBObjectPart LoadKBPart(KBObject kbObject, Udm.Framework.Entity partEntity)
        {
            if (partEntity != null)
            {
                KBObjectPart part = KBObjectPart.Create(kbObject, partEntity.Type);

                if (part != null)
                {
                    // Loading runs only after creation succeeds, so the data is copied into a part
                    // of the correct type.
                    Udm.Framework.Entity.LoadFrom(part, partEntity);
                    return part;
                }
            }

            return null;
        }
    }
}
