/*
 * Holds one entity entry: a value string and a list of synonym strings, mapped to JSON, XML and a
 * REST data contract. Two properties share the single synonyms field, and either getter creates an
 * empty list on first read. The XML-facing property records no dirty marks, and its getter does
 * not clear the null flag. The other property, hidden from XML, does both. ToJSON writes the value
 * on each call and writes the synonyms whenever the list exists. The REST wrapper passes that same
 * list through, but only when it has items.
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
	[XmlRoot(ElementName="DialogflowListEntities.entityTypesItem.entitiesItem")]
	[XmlType(TypeName="DialogflowListEntities.entityTypesItem.entitiesItem" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowListEntities_entityTypesItem_entitiesItem : GxUserType
	{
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps;

		protected string gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Value;
		/// <summary>
		/// Null flag for synonyms: set by initialize and SetNull, and cleared by both setters and
		/// by the gxTpr_Synonyms getter. IsNull checks only the reference.
		/// </summary>
		protected bool gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms_N;
		protected GxSimpleCollection<string> gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms = null;

		/// <summary>
		/// Only the value starts empty here. Synonyms stays null until a getter or setter supplies
		/// a list.
		/// </summary>
		public SdtDialogflowListEntities_entityTypesItem_entitiesItem()
		{
			gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Value = "";
		}

		public SdtDialogflowListEntities_entityTypesItem_entitiesItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		private static Hashtable mapper;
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
			// The value is written even when empty. Synonyms are written once the list exists, so
			// a list created by a getter but never filled still appears.
			AddObjectProperty("value", gxTpr_Value, false);

			if (gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms != null)
			{
				AddObjectProperty("synonyms", gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms, false);
			}
			return;
		}
		#endregion

		#region Properties

		[  SoapElement(ElementName="value" )]
		[  XmlElement(ElementName="value"   )]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Value; 
			}
			set {
				gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Value = value;
				SetDirty("Value");
			}
		}


		/// <summary>
		/// Used by the XML serializer: the list appears as a synonyms element holding one Item
		/// element per string. Neither accessor here calls SetDirty.
		/// </summary>
		[  SoapElement(ElementName="synonyms" )]
		[  XmlArray(ElementName="synonyms"  )]
		[  XmlArrayItem(ElementName="Item", IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Synonyms_GxSimpleCollection
		{
			get {
				if (gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms == null)
				{
					gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms = new GxSimpleCollection<string>();
				}
				return gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms;
			}
			set {
				gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms_N = false;
				gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms = value;
			}
		}
		/// <summary>
		/// Accessor for program code and the REST wrapper. Unlike the XML-facing property above, it
		/// marks Synonyms dirty on each read or write, and its getter clears the null flag.
		/// </summary>
		[XmlIgnore][SoapIgnore]
		public GxSimpleCollection<string> gxTpr_Synonyms
		{
			get {
				if (gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms == null)
				{
					gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms = new GxSimpleCollection<string>();
				}
				gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms_N = false;
				SetDirty("Synonyms");
				return gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms;
			}
			set {
				gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms_N = false;
				gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms = value;
				SetDirty("Synonyms");
			}
		}

		public void gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms_SetNull()
		{
			gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms_N = true;
			gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms = null;
		}

		public bool gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms_IsNull()
		{
			return gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms == null;
		}
		/// <summary>
		/// Example: a null or empty list yields false, so the REST member is omitted. A list with
		/// one synonym yields true.
		/// </summary>
		public bool ShouldSerializegxTpr_Synonyms_GxSimpleCollection_Json()
		{
			return (gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms != null && gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms.Count > 0);
		}
		/// <summary>
		/// Always true, so this entry is serialized whenever its containing entity type includes
		/// it.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return true;
		}




		#endregion

		#region Xml serialization

		/// <summary>
		/// Backed by a static field shared by every instance of this type.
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
			gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Value = "";
			gxTv_SdtDialogflowListEntities_entityTypesItem_entitiesItem_Synonyms_N = true;
			return  ;
		}

		#endregion
	}
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"DialogflowListEntities.entityTypesItem.entitiesItem", Namespace = "Chatbot")]
	public class SdtDialogflowListEntities_entityTypesItem_entitiesItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowListEntities_entityTypesItem_entitiesItem>, IRequiresSessionState
	{
		public SdtDialogflowListEntities_entityTypesItem_entitiesItem_RESTInterface() : base()
		{
		}

		public SdtDialogflowListEntities_entityTypesItem_entitiesItem_RESTInterface( SdtDialogflowListEntities_entityTypesItem_entitiesItem psdt ) : base(psdt)
		{
		}
		#region Properties

		[DataMember(Name="value", Order=0)]
		public  string gxTpr_Value
		{
			get { 
				return sdt.gxTpr_Value;

			}
			set { 
				 sdt.gxTpr_Value = value;
			}
		}

		/// <summary>
		/// Returns the wrapped item's own list, not a copy, so the REST output and the item share
		/// one collection. Reading through gxTpr_Synonyms also marks Synonyms dirty.
		/// </summary>
		[DataMember(Name="synonyms", Order=1, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Synonyms
		{
			get {
				if (sdt.ShouldSerializegxTpr_Synonyms_GxSimpleCollection_Json())
					return sdt.gxTpr_Synonyms; 
				else
					return null; 
			}
			// Assigns the incoming list object itself, replacing whatever synonyms the item held.
			set {
				sdt.gxTpr_Synonyms = value;

			}
		}

		#endregion

		public SdtDialogflowListEntities_entityTypesItem_entitiesItem sdt
		{
			get { 
				return (SdtDialogflowListEntities_entityTypesItem_entitiesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a fresh wrapped object before deserialization writes value and synonyms through
		/// the setters above.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDialogflowListEntities_entityTypesItem_entitiesItem() ;
			}
		}
	}
}
