/*
 * Describes one entity type: a name, a display name, a kind and a list of entity entries, mapped
 * to JSON, XML and a REST data contract. The three strings start empty. The entity list stays null
 * until the gxTpr_Entities getter builds it or a setter assigns one. A separate null flag is
 * changed by initialize, SetNull and the setter, but not by the getter. ToJSON writes the strings
 * on each call and writes the list whenever it exists. The REST wrapper exposes the list only when
 * it holds at least one item.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Http;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Application;
namespace GeneXus.Programs.chatbot.dialogflow
{
	[XmlRoot(ElementName="DialogflowListEntities.entityTypesItem")]
	[XmlType(TypeName="DialogflowListEntities.entityTypesItem" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowListEntities_entityTypesItem : GxUserType
	{
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps;

		protected string gxTv_SdtDialogflowListEntities_entityTypesItem_Name;
		protected string gxTv_SdtDialogflowListEntities_entityTypesItem_Displayname;
		protected string gxTv_SdtDialogflowListEntities_entityTypesItem_Kind;
		/// <summary>
		/// Null flag for the entity list: initialize and SetNull set it, and only the setter clears
		/// it. IsNull checks the reference, not this flag.
		/// </summary>
		protected bool gxTv_SdtDialogflowListEntities_entityTypesItem_Entities_N;
		/// <summary>
		/// Left null until needed, so ToJSON and the REST member can tell an absent list from an
		/// existing one.
		/// </summary>
		protected GXBaseCollection<SdtDialogflowListEntities_entityTypesItem_entitiesItem> gxTv_SdtDialogflowListEntities_entityTypesItem_Entities = null;

		public SdtDialogflowListEntities_entityTypesItem()
		{
			gxTv_SdtDialogflowListEntities_entityTypesItem_Name = "";
			gxTv_SdtDialogflowListEntities_entityTypesItem_Displayname = "";
			gxTv_SdtDialogflowListEntities_entityTypesItem_Kind = "";
		}

		public SdtDialogflowListEntities_entityTypesItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The mapper starts empty and is never filled here, so every name maps to null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// The three strings are written unconditionally. Entities is added whenever the
			// collection exists, even when it is empty. The REST member, by contrast, needs at
			// least one item.
			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("displayName", gxTpr_Displayname, false);


			AddObjectProperty("kind", gxTpr_Kind, false);
			if (gxTv_SdtDialogflowListEntities_entityTypesItem_Entities != null)
			{
				AddObjectProperty("entities", gxTv_SdtDialogflowListEntities_entityTypesItem_Entities, false);
			}
			return;
		}
		#endregion

		#region Properties

		[  SoapElement(ElementName="name" )]
		[  XmlElement(ElementName="name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtDialogflowListEntities_entityTypesItem_Name; 
			}
			set {
				gxTv_SdtDialogflowListEntities_entityTypesItem_Name = value;
				SetDirty("Name");
			}
		}

		[  SoapElement(ElementName="displayName" )]
		[  XmlElement(ElementName="displayName"   )]
		public string gxTpr_Displayname
		{
			get {
				return gxTv_SdtDialogflowListEntities_entityTypesItem_Displayname; 
			}
			set {
				gxTv_SdtDialogflowListEntities_entityTypesItem_Displayname = value;
				SetDirty("Displayname");
			}
		}

		[  SoapElement(ElementName="kind" )]
		[  XmlElement(ElementName="kind"   )]
		public string gxTpr_Kind
		{
			get {
				return gxTv_SdtDialogflowListEntities_entityTypesItem_Kind; 
			}
			set {
				gxTv_SdtDialogflowListEntities_entityTypesItem_Kind = value;
				SetDirty("Kind");
			}
		}



		[  SoapElement(ElementName="entities" )]
		[  XmlArray(ElementName="entities"  )]
		[  XmlArrayItem(ElementName="entitiesItem", IsNullable=false )]
		public GXBaseCollection<SdtDialogflowListEntities_entityTypesItem_entitiesItem> gxTpr_Entities
		{
			// The first read builds the collection, passing the context and the element type name.
			// Every read marks Entities dirty, and the null flag is left as it was.
			get {
				if (gxTv_SdtDialogflowListEntities_entityTypesItem_Entities == null)
				{
					gxTv_SdtDialogflowListEntities_entityTypesItem_Entities = new GXBaseCollection<SdtDialogflowListEntities_entityTypesItem_entitiesItem>(context, "DialogflowListEntities.entityTypesItem.entitiesItem", "");
				}
				SetDirty("Entities");
				return gxTv_SdtDialogflowListEntities_entityTypesItem_Entities;
			}
			set {
				gxTv_SdtDialogflowListEntities_entityTypesItem_Entities_N = false;
				gxTv_SdtDialogflowListEntities_entityTypesItem_Entities = value;
				SetDirty("Entities");
			}
		}

		public void gxTv_SdtDialogflowListEntities_entityTypesItem_Entities_SetNull()
		{
			gxTv_SdtDialogflowListEntities_entityTypesItem_Entities_N = true;
			gxTv_SdtDialogflowListEntities_entityTypesItem_Entities = null;
		}

		public bool gxTv_SdtDialogflowListEntities_entityTypesItem_Entities_IsNull()
		{
			return gxTv_SdtDialogflowListEntities_entityTypesItem_Entities == null;
		}
		/// <summary>
		/// Example: a null list gives false and an empty list gives false, so the REST member is
		/// omitted. One item gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Entities_GxSimpleCollection_Json()
		{
			return (gxTv_SdtDialogflowListEntities_entityTypesItem_Entities != null && gxTv_SdtDialogflowListEntities_entityTypesItem_Entities.Count > 0);
		}
		/// <summary>
		/// Always true, so this item is serialized whenever its container includes it.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return true;
		}




		#endregion

		#region Xml serialization

		/// <summary>
		/// Stored in a static field, so every instance of this type shares the same type info.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}
	

		public void initialize()
		{
			gxTv_SdtDialogflowListEntities_entityTypesItem_Name = "";
			gxTv_SdtDialogflowListEntities_entityTypesItem_Displayname = "";
			gxTv_SdtDialogflowListEntities_entityTypesItem_Kind = "";
			gxTv_SdtDialogflowListEntities_entityTypesItem_Entities_N = true;
			return  ;
		}

		#endregion
	}
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"DialogflowListEntities.entityTypesItem", Namespace = "Chatbot")]
	public class SdtDialogflowListEntities_entityTypesItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowListEntities_entityTypesItem>, IRequiresSessionState
	{
		public SdtDialogflowListEntities_entityTypesItem_RESTInterface() : base()
		{
		}

		public SdtDialogflowListEntities_entityTypesItem_RESTInterface( SdtDialogflowListEntities_entityTypesItem psdt ) : base(psdt)
		{
		}
		#region Properties

		[DataMember(Name="name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="displayName", Order=1)]
		public  string gxTpr_Displayname
		{
			get { 
				return sdt.gxTpr_Displayname;

			}
			set { 
				 sdt.gxTpr_Displayname = value;
			}
		}

		[DataMember(Name="kind", Order=2)]
		public  string gxTpr_Kind
		{
			get { 
				return sdt.gxTpr_Kind;

			}
			set { 
				 sdt.gxTpr_Kind = value;
			}
		}

		/// <summary>
		/// The getter wraps the item's existing collection in a REST collection. When it returns
		/// null instead, EmitDefaultValue false drops entities from the output.
		/// </summary>
		[DataMember(Name="entities", Order=3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDialogflowListEntities_entityTypesItem_entitiesItem_RESTInterface> gxTpr_Entities
		{
			get {
				if (sdt.ShouldSerializegxTpr_Entities_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDialogflowListEntities_entityTypesItem_entitiesItem_RESTInterface>(sdt.gxTpr_Entities); 
				else
					return null; 
			}
			set {
				// Hands the backing collection to LoadCollection on the incoming REST collection.
				// Reading gxTpr_Entities here creates that backing collection if it does not exist
				// yet.
				value.LoadCollection(sdt.gxTpr_Entities);

			}
		}

		#endregion

		public SdtDialogflowListEntities_entityTypesItem sdt
		{
			get { 
				return (SdtDialogflowListEntities_entityTypesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are read in, so the setters above, including the entity list's, find
		/// a wrapped object.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowListEntities_entityTypesItem() ;
			}
		}
	}
}
