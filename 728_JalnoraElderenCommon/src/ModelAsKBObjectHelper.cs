/*
 * Presents a KBModel as a KBObject. The constructor loads the model's state into the wrapper and
 * wraps each model part in a KBObjectPart helper whose serialization passes straight to the real
 * part. Those helpers then replace the contents of the base Parts collection.
 * ModelObjectDescriptor supplies the type descriptor and creates new wrappers from a clone of its
 * model. The two outliner diff helpers turn the data stores and generators of the wrapped model
 * into node trees, reading the parts from InnerModel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.XPath;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common
{
	[System.Runtime.InteropServices.GuidAttribute("D8B20510-F818-44a3-9C45-94F4E1B25E64")]
	public class ModelAsKBObjectHelper : KBObject
	{
		private readonly KBModel m_Model;
		/// <summary>
		/// Part wrappers keyed by the wrapper type's GUID, so each kind of part appears at most
		/// once; after construction they are also the only entries of the base Parts collection.
		/// </summary>
		private readonly Dictionary<Guid, KBObjectPart> m_Parts;

		public ModelAsKBObjectHelper(KBModel model)
			: base(model, typeof(KBModel).GUID)
		{
			LoadFrom(this, model);
			m_Model = model;

			m_Parts = new Dictionary<Guid, KBObjectPart>();
			// For a ModelType.None model no parts are wrapped, so Parts ends up empty.
			if(model.Type != ModelType.None)
			{
				foreach(KBModelPart part in model.Parts)
				{
					// Any part that is not a DataStoresPart is cast to EnvironmentsPart, and
					// Dictionary.Add throws if the model holds two parts of the same kind.
					if(part is DataStoresPart)
					{
						m_Parts.Add(typeof(DataStoresPartAsKBObjectPartHelper).GUID, new DataStoresPartAsKBObjectPartHelper(this, (DataStoresPart) part));
					}
					else
					{
						m_Parts.Add(typeof(EnvironmentPartAsKBObjectPartHelper).GUID, new EnvironmentPartAsKBObjectPartHelper(this, (EnvironmentsPart) part));
					}
				}
			}

			// Clearing first leaves only the wrappers built above in Parts, under the same GUID
			// keys.
			Parts.Clear();
			foreach(var part in m_Parts)
			{
				Parts.Add(part.Key, part.Value);
			}

			// The model's property definitions are set before its serialized XML is read back in,
			// so the values load against those definitions.
			SetDefinition(model.PropDefinitionCollection);
			var x = this["ModelType"];
			DeserializeFromXml(model.SerializeToXml());
		}

		public override KBObjectDescriptor TypeDescriptor
		{
			get
			{
				// A new descriptor is built on every read, from the base Model rather than from
				// m_Model.
				return new ModelObjectDescriptor(this.Model);
			}
		}

		protected override void ExtendObjectPropertyDefinition(Jalnora.Common.Properties.PropertiesDefinition propDefinition)
		{
		}

		public KBModel InnerModel
		{
			get
			{
				return m_Model;
			}
		}
		
		public EntityKey GetInnerKey()
		{
			return m_Model.Key;
		}

		public void ImportInModel(XPathNavigator navigator)
		{
			Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.ImportInModel(this.Model.GetDesignModel(), navigator, this.InnerModel, new OutputMessages(), new string[0], ImportOptions.Default);
		}

		public void SetId(int id)
		{
			this.Id = id;
		}
		/// <summary>
		/// Finds every stored version of the wrapped model (entities of the KBModel type with the
		/// same id) and wraps each one. obj must be a ModelAsKBObjectHelper, otherwise the cast
		/// throws. Select is lazy, so each enumeration loads the versions and builds new wrappers
		/// again.
		/// </summary>
		public static IEnumerable<KBObject> GetVersions(KBObject obj)
		{
			KBModel model = ((ModelAsKBObjectHelper)obj).InnerModel;
			var versions = obj.Model.KB.GetEntitiesByTypeId(typeof(KBModel).GUID, model.Id);
			return versions.Select(version => new ModelAsKBObjectHelper(obj.Model.KB.Models.GetVersion(model.GetDesignModel(), version.Key, version.VersionId))).Cast<KBObject>();
		}
	}

	/// <summary>
	/// Descriptor for the wrapper type. Only Client models list the environment and data store part
	/// GUIDs, so other model types declare no parts.
	/// </summary>
	internal class ModelObjectDescriptor : KBObjectDescriptor
	{
		private KBModel m_ParentModel;
		internal ModelObjectDescriptor(KBModel parentModel)
			: base("00000000-0000-0000-0000-000000000000", "MODEL", "MODEL", "Jalnora.Architecture.Common.Resources.Icons, Environment", ObjectTypeFlags.Private | ObjectTypeFlags.Hideable, typeof(Jalnora.Architecture.Common.Resources.Icons))
		{
			m_ParentModel = parentModel;
			this.Package = Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetPackage(Jalnora.Architecture.BL.Framework.Packages.BLPackageGuid.CalroRa);

			if(parentModel.Type == ModelType.Client)
			{
				Parts.Add(typeof(EnvironmentPartAsKBObjectPartHelper).GUID);
				Parts.Add(typeof(DataStoresPartAsKBObjectPartHelper).GUID);
			}
		}

		/// <summary>
		/// Wraps a clone of the descriptor's own model; the model argument is not used.
		/// </summary>
		public override KBObject CreateInstance(KBModel model)
		{
			return new ModelAsKBObjectHelper((KBModel) m_ParentModel.Clone());
		}
	}

	/// <summary>
	/// Exposes an EnvironmentsPart as a part of the model wrapper, registered under this type's
	/// GUID; both Serialize overloads pass straight to the wrapped part.
	/// </summary>
	[System.Runtime.InteropServices.Guid("2d3d6771-bfad-42dd-96ce-4741e440a095")]
	[KBObjectPartDescriptor("Generators", "Jalnora.Architecture.Common.Resources.Icons, Environments", typeof(Jalnora.Architecture.Common.Resources.Icons))]
	public class EnvironmentPartAsKBObjectPartHelper : KBObjectPart
	{
		private EnvironmentsPart m_Part;

		public EnvironmentPartAsKBObjectPartHelper(ModelAsKBObjectHelper parent, EnvironmentsPart part)
			: base(typeof(EnvironmentPartAsKBObjectPartHelper).GUID, parent)
		{
			m_Part = part;
		}

		internal EnvironmentsPart InnerPart
		{
			get
			{
				return m_Part;
			}
		}

		public override void Serialize(TextWriter writer)
		{
			m_Part.Serialize(writer);
		}

		public override void Serialize(TextWriter writer, SerializationMode mode)
		{
			m_Part.Serialize(writer, mode);
		}
	}

	/// <summary>
	/// Exposes a DataStoresPart as a part of the model wrapper in the same way, under this type's
	/// own GUID.
	/// </summary>
	[System.Runtime.InteropServices.Guid("be3c856e-cbaa-476d-b51b-a31e9280e316")]
	[KBObjectPartDescriptor("DataStores", "Jalnora.Architecture.Common.Resources.Icons, DataStores", typeof(Jalnora.Architecture.Common.Resources.Icons))]
	public class DataStoresPartAsKBObjectPartHelper : KBObjectPart
	{
		private DataStoresPart m_Part;

		public DataStoresPartAsKBObjectPartHelper(ModelAsKBObjectHelper parent, DataStoresPart part)
			: base(typeof(DataStoresPartAsKBObjectPartHelper).GUID, parent)
		{
			m_Part = part;
		}

		internal DataStoresPart InnerPart
		{
			get
			{
				return m_Part;
			}
		}

		public override void Serialize(TextWriter writer)
		{
			m_Part.Serialize(writer);
		}

		public override void Serialize(TextWriter writer, SerializationMode mode)
		{
			m_Part.Serialize(writer, mode);
		}
	}

	internal class DataStoresOutlinerDiffHelper : StructDiffHelper<DataStoresPartAsKBObjectPartHelper>
	{
		/// <summary>
		/// Builds a root holding one DataStores node keyed by the part's Guid. Below it is one
		/// child per store, keyed and labelled by its category id and name and given an icon from
		/// its DBMS. SetExtendedInfo gets a predicate that matches properties whose definition has
		/// an Export flag equal to "false".
		/// </summary>
		public override StructNodes GetNodes(DataStoresPartAsKBObjectPartHelper partHelper)
		{
			StructNodes rootnode = new StructNodes();

			// The part is read from the wrapped model by the DataStoresPart GUID, not from
			// partHelper.InnerPart.
			DataStoresPart part = (partHelper.KBObject as ModelAsKBObjectHelper).InnerModel.Parts[typeof(DataStoresPart).GUID] as DataStoresPart;

			StructNode node = new StructNode("DataStores", part.Guid.ToString(), new string[] { "DataStores" }, Images.DataStores);
			rootnode.AddNode(node);

			foreach(GxDataStore store in part.DataStores)
			{
				StructNode storeNode = new StructNode(store.Category.Id.ToString(), store.Category.Id.ToString(), new string[] { store.Category.Name }, GxDataStore.GetIcon(store.Dbms));
				string outValue;
				SetExtendedInfo(storeNode, store.Properties, a => store.Properties.GetPropertyDefinition(a.Name).HasFlag("Export", out outValue) && outValue.Equals("false"));

				node.Nodes.AddNode(storeNode);
			}

			return rootnode;
		}

		public override bool ShowLineByLineDiff
		{
			get
			{
				return true;
			}
		}
	}

	internal class GeneratorOutlinerDiffHelper : StructDiffHelper<EnvironmentPartAsKBObjectPartHelper>
	{
		public override StructNodes GetNodes(EnvironmentPartAsKBObjectPartHelper partHelper)
		{
			// Same tree shape as the data store helper: a Generators node with one child per
			// environment, iconed by its generator.
			StructNodes rootnode = new StructNodes();

			EnvironmentsPart part = (partHelper.KBObject as ModelAsKBObjectHelper).InnerModel.Parts[typeof(EnvironmentsPart).GUID] as EnvironmentsPart;

			StructNode node = new StructNode("Generators", part.Guid.ToString(), new string[] { "Generators" }, Images.Environments);
			rootnode.AddNode(node);

			foreach(GxEnvironment generator in part.Environments)
			{
				StructNode generatorNode = new StructNode(generator.EnvironmentCategory.Id.ToString(), generator.EnvironmentCategory.Id.ToString(), new string[] { generator.EnvironmentCategory.Name }, GxEnvironment.GetIcon(generator.Generator));
				string outValue;
				SetExtendedInfo(generatorNode, generator.Properties, a => generator.Properties.GetPropertyDefinition(a.Name).HasFlag("Export", out outValue) && outValue.Equals("false"));

				node.Nodes.AddNode(generatorNode);
			}

			return rootnode;
		}

		public override bool ShowLineByLineDiff
		{
			get
			{
				return true;
			}
		}
	}
}
