/*
 * Lists and resolves external objects of a model as type descriptors. GetDatatypes wraps each
 * external object of an accepted kind; GetDatatype resolves a possibly module-qualified name to
 * one descriptor or null.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Datatypes;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects.Sdt;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Types
{
	public class ExternalObjectInfoProvider
	{
		public static IEnumerable<ITypedObjectInfo> GetDatatypes(KBModel model)
		{
			foreach (ExternalObject obj in ExternalObject.GetAll(model))
			{
				// Only objects whose ExoType is one of the listed values become types; any other
				// value is skipped silently.
				switch (obj.GetPropertyValue<int>("ExoType"))
				{
					case 0:
					case 1:
					case 2:
					case 4:
					case 5:
						StructureTypeReference key = new StructureTypeReference(obj.Type, obj.Id, null);
						yield return new ExternalObjectTypeInfo(obj.Module, key, obj.Name);
						break;
				}
			}
		}

		public static ITypedObjectInfo GetDatatype(KBModel model, string name)
		{
			Module module;
			// Rewrites name and sets module from the text, so the later lookup runs in that
			// module.
			name = StructureHelper.GetTypeFromText(model, name, out module);

			EntityKey key = ExternalObject.ResolveNameKey(module, name);
			// An unresolved name yields null instead of a descriptor.
			if (EntityKey.IsNullOrEmpty(key))
				return null;

			StructureTypeReference sKey = new StructureTypeReference(key.Type, key.Id, null);
			return new ExternalObjectTypeInfo(module, sKey, name);
		}
	}
}
