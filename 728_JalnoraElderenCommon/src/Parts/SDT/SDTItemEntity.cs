using System.Runtime.InteropServices;

using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.SDT
{
	/// <summary>
	/// The entity behind one SDT item: it holds the item's properties (SDTITEM definition).
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[Guid("C12CFA0D-F6CA-45B8-8074-A704AD08CC04")]
	[ObjectPropertyDefinition("SDTITEM", DefinitionLoader="Jalnora.Elderen.Resolvers.SDTITEMDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[KmwElement(Name="ItemInfo", IgnoreElementList="type,lastUpdate,user")]
	[KBEntityDescriptor("SDTItemEntity")]
	public class SDTItemEntity : SDTEntity, ITypedObject
	{
		internal SDTItemEntity(SDTStructurePart part)
			: base(part, typeof(SDTItemEntity).GUID)
		{
		}

		/// <summary>
		/// The property that marks an item or level as a collection.
		/// </summary>
		public static class AttIsCollection
		{
			public const string PropertyName = "AttCollection";
		}

		public eDBType Type
		{
			get { return GetPropertyValue<eDBType>("Type"); }
			set { SetPropertyValue("Type", value); }
		}

		public int Length
		{
			get { return GetPropertyValue<int>("Length"); }
			set { SetPropertyValue("Length", value); }
		}

		public int Decimals
		{
			get { return GetPropertyValue<int>("Decimals"); }
			set { SetPropertyValue("Decimals", value); }
		}

		public bool Signed
		{
			get { return GetPropertyValue<bool>("Signed"); }
			set { SetPropertyValue("Signed", value); }
		}

		Jalnora.Architecture.Common.Objects.KBModel Jalnora.Architecture.Common.Objects.IModelable.Model
		{
			get { return (Jalnora.Architecture.Common.Objects.KBModel)Model; }
		}

		public bool IsCollection
		{
			get { return GetPropertyValue<bool>(AttIsCollection.PropertyName); }
			set { SetPropertyValue(AttIsCollection.PropertyName, value); }
		}

		public Jalnora.Elderen.Common.CustomTypes.AttCustomType CustomType
		{
			get { return GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttCustomType>("ATTCUSTOMTYPE"); }
		}
	}
}
