/*
 * Declares the DataSelector knowledge-base object type, composed of a structure part and a
 * documentation part. It implements ICallableInfo by forwarding signature queries to an
 * ObjectInterfaceHelper. That helper receives three factories: one for parameter signatures from
 * the DataSelectorStructure part, one that returns null, and one for an SdtTypesHelper over the
 * same structure part. The static members find DataSelector instances in a model by id, qualified
 * name, guid or module-relative name.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Parts;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using System.Linq;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("ffd44be7-3bb4-4d01-9e7e-d1c1a3c095af")]
	[KBObjectDescriptor("{891BBB19-97F9-43F9-9EEA-ADF978B28C90}", "DataSelector", "DataSelector", "Jalnora.Elderen.Common.Resources.Images, DataSelector", Flags = ObjectTypeFlags.None, ModuleAssociation = ModuleAssociation.None)]
	[KBObjectComposition(true, typeof(DataSelectorStructurePart), typeof(DocumentationPart))]
	[ObjectPropertyDefinition("DATASELECTOR", DefinitionLoader = "Jalnora.Elderen.Resolvers.DATASELECTORDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class DataSelector : KBObject, ICallableInfo
	{
		/// <summary>
		/// Assigned by Initialize during construction; both ICallableInfo members read it.
		/// </summary>
		private ObjectInterfaceHelper m_InterfaceHelper;

		#region Properties

		public override int SignificantNameLength
		{
			// Read from the model-level OBJNAME_LEN property, so the value is shared by every
			// object in the model.
			get { return Model.GetPropertyValue<int>("OBJNAME_LEN"); }
		}
		#endregion

		#region ICallableInfo Members

		public IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}

		/// <summary>
		/// Explicit implementation, visible only through an ICallableInfo reference.
		/// </summary>
		IEnumerable<EntityKey> ICallableInfo.GetSignatureDependencies()
		{
			return m_InterfaceHelper.GetSignatureDependencies();
		}
		#endregion

		public DataSelector(KBModel model)
			: base(model, typeof(DataSelector).GUID)
		{
			Initialize();
		}

		private void Initialize()
		{
			// Each argument is a factory, so the helpers it describes are built only when the
			// interface helper calls them.
			m_InterfaceHelper = new ObjectInterfaceHelper(this, () =>
				new ParmSignaturesHelper(this, PartType.DataSelectorStructure, Enumerable.Empty<Guid>()),
				() => null,
				() => new SdtTypesHelper(this, PartType.DataSelectorStructure));
		}

		public static DataSelector Create(KBModel model)
		{
			return Create<DataSelector>(model);
		}

		public static DataSelector Get(KBModel model, int id)
		{
			return model.GetObjects<DataSelector>().Get(id);
		}

		public static DataSelector Get(KBModel model, QualifiedName name)
		{
			return model.GetObjects<DataSelector>().Get(name);
		}

		public static EntityKey GetKey(KBModel model, QualifiedName name)
		{
			return model.GetObjects<DataSelector>().GetKey(name);
		}

		public static DataSelector ResolveName(Module fromModule, string name)
		{
			ResolveResult result;
			IKBModelObjects<DataSelector> collection = fromModule.Model.GetObjects<DataSelector>();
			// Resolution starts from fromModule. When no DataSelector matches, the method returns
			// null.
			if (collection.ResolveName(fromModule, name, out result))
			{
				return (DataSelector)result.Match;
			}
			return null;
		}

		public static EntityKey ResolveNameKey(Module fromModule, string name)
		{
			ResolveKeyResult result;
			IKBModelObjects<DataSelector> collection = fromModule.Model.GetObjects<DataSelector>();
			// Key-only variant of ResolveName; yields null when nothing matches.
			if (collection.ResolveName(fromModule, name, out result))
			{
				return result.Match;
			}
			return null;
		}

		public static DataSelector Get(KBModel model, Guid guid)
		{
			return model.GetObjects<DataSelector>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<DataSelector>().GetKeys();
		}

		public static IEnumerable<DataSelector> GetAll(KBModel model)
		{
			return model.GetObjects<DataSelector>();
		}

		public static IEnumerable<DataSelector> GetAll(Module module)
		{
			return module.Model.GetObjects<DataSelector>().GetAll(module);
		}

		#region Parts

		public DataSelectorStructurePart DataSelectorStructure
		{
			// The as cast gives null instead of an exception when the stored part has another
			// type.
			get { return Parts[PartType.DataSelectorStructure] as DataSelectorStructurePart; }
		}

		public DocumentationPart Documentation
		{
			get { return Parts[PartType.Documentation] as DocumentationPart; }
		}

		#endregion
	}
}
