/*
 * Defines the data view object type, built from a structure part, an indexes part and a
 * documentation part. It reads the attribute list from the structure part and the associated table
 * key from the "DVAssocTable" object property. Static helpers look up, resolve or list data views
 * by passing each request to the model's typed DataView collection, so none of them keeps state of
 * its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("19ABC6FF-2CD2-0000-0006-6D172BC2333B")]
#pragma warning disable CS0618 // Type or member is obsolete
	[KBObjectDescriptor("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}", "DataView", "DataView",
		"Jalnora.Elderen.Common.Resources.Images, DataView"
		, Namespace = "DataViews",
		Flags = ObjectTypeFlags.None, ModuleAssociation = ModuleAssociation.Optional)]
	[KBObjectComposition(true, new Type[] { typeof(DataViewStructurePart), typeof(DataViewIndexesPart), typeof(DocumentationPart) })]
#pragma warning restore CS0618 // Type or member is obsolete
	[ObjectPropertyDefinition("XFL", DefinitionLoader = "Jalnora.Elderen.Resolvers.XFLDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class DataView : KBObject, IAttributeContainer
	{
		// The length comes from the model-wide "TBLNAME_LEN" property, so every data view in one
		// model shares the same significant name length.
		public override Int32 SignificantNameLength => Model.GetPropertyValue<Int32>("TBLNAME_LEN");

		// Builds a fresh list on each call, in the order the structure part lists its attributes,
		// holding the Attribute object of each DataViewAttribute entry.
		public System.Collections.Generic.List<IKBObject> GetAttributes()
		{
			System.Collections.Generic.List<IKBObject> attrs = new System.Collections.Generic.List<IKBObject>();
			foreach (DataViewAttribute viewAttr in DataViewStructure.Attributes)
				attrs.Add(viewAttr.Attribute);
			return attrs;
		}

		// IAttributeContainer members
		public EntityKey AssociatedTableKey
		{ 
			get
			{
				// The "as" cast yields null when the property is unset or holds something other
				// than an object reference, and the getter then returns null instead of throwing.
				KBObjectReference tableRef = GetPropertyValue("DVAssocTable") as KBObjectReference;
				return (tableRef != null) ? tableRef.EntityKey : null; 
			}
		}

		#region Constructors

		public DataView(KBModel model) : base(model, typeof(DataView).GUID) { }

		#endregion

		#region Create, Get from Model

		public static DataView Create(KBModel model)
		{
			return Create<DataView>(model);
		}

		public static DataView Get(KBModel model, Int32 id)
		{
			return model.GetObjects<DataView>().Get(id);
		}

		public static DataView Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<DataView>().Get(name);
		}

		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<DataView>().GetKey(name);
		}

		// Returns null when resolution fails; on success the match is cast with "as", so a match
		// that is not a DataView also gives null.
		public static DataView ResolveName(Module fromModule, String name)
		{
			ResolveResult result;
			if (fromModule.Model.GetObjects<DataView>().ResolveName(fromModule, name, out result))
				return result.Match as DataView;
			return null;
		}

		// Resolves the same way as ResolveName but returns only the matched entity key, or null
		// when nothing matches.
		public static EntityKey ResolveNameKey(Module fromModule, String name)
		{
			ResolveKeyResult result;
			if (fromModule.Model.GetObjects<DataView>().ResolveName(fromModule, name, out result))
				return result.Match;
			return null;
		}

		public static DataView Get(KBModel model, Guid guid)
		{
			return model.GetObjects<DataView>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<DataView>().GetKeys();
		}

		public static IEnumerable<DataView> GetAll(KBModel model)
		{
			return model.GetObjects<DataView>();
		}

		// Unlike the model overload, this asks the collection for just the data views associated
		// with the given module.
		public static IEnumerable<DataView> GetAll(Module module)
		{
			return module.Model.GetObjects<DataView>().GetAll(module);
		}

		#endregion

		#region Parts

		// Each part getter indexes Parts by PartType and casts with "as", so it returns null when
		// the part is absent or of another type.
		public DataViewStructurePart DataViewStructure
		{
			get { return Parts[PartType.DataViewStructure] as DataViewStructurePart; }
		}

		public DataViewIndexesPart DataViewIndexes
		{
			get { return Parts[PartType.DataViewIndexes] as DataViewIndexesPart; }
		}

		public DocumentationPart Documentation
		{
			get { return Parts[PartType.Documentation] as DocumentationPart; }
		}

		#endregion
	}
}
