/*
 * Describes one item made of name and type strings plus a collection of part objects. It is
 * serialized to XML and SOAP through attributes, to JSON through ToJSON, and to REST through a
 * DataContract wrapper that turns the parts into a collection of part wrappers. The parts
 * collection is created on first read with the item's context and the part type name. The item
 * itself always reports itself serializable, and parts is the only member the REST form can omit,
 * which happens when it is missing or empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Search;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Http.Server;
namespace GeneXus.Programs.chatbot.flows.dialogflowflows {
	[XmlRoot(ElementName="DialogflowListIntents.intentsItem.trainingPhrasesItem")]
	[XmlType(TypeName="DialogflowListIntents.intentsItem.trainingPhrasesItem" , Namespace="Chatbot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDialogflowListIntents_intentsItem_trainingPhrasesItem : GxUserType
	{
		/// <summary>
		/// Sets both strings directly because this constructor does not run initialize; it leaves
		/// the parts null flag false and the collection null.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem_trainingPhrasesItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Name = "";

			gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Type = "";

		}

		/// <summary>
		/// Runs initialize, so both strings start empty and parts starts flagged null.
		/// </summary>
		public SdtDialogflowListIntents_intentsItem_trainingPhrasesItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// Creates the table lazily; a key that is not in the table yields null.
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
			// Name and type are always written. Parts is written whenever the collection object
			// exists, empty or not, while the REST getter omits an empty one.
			AddObjectProperty("name", gxTpr_Name, false);
			AddObjectProperty("type", gxTpr_Type, false);

			if (gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts != null)
			{
				AddObjectProperty("parts", gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts, false);
			}
			return;
		}

		#endregion

		#region Properties
		[XmlElement(ElementName="name")]
		[SoapElement(ElementName="name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Name; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Name = value;
				SetDirty("Name");
			}
		}

		[XmlElement(ElementName="type")]
		[SoapElement(ElementName="type")]
		public string gxTpr_Type
		{
			get { 
				return gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Type; 
			}
			set { 
				gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Type = value;
				SetDirty("Type");
			}
		}

		[XmlArray(ElementName="parts")]
		[SoapElement(ElementName="parts")]
		[XmlArrayItemAttribute(ElementName="partsItem", IsNullable=false )]
		public GXBaseCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem> gxTpr_Parts
		{
			// Creates the collection on demand, passing the context and the part type name, then
			// calls SetDirty. Only the setter clears the parts null flag.
			get {
				if (gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts == null)
				{
					gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts = new GXBaseCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem>(context, "DialogflowListIntents.intentsItem.trainingPhrasesItem.partsItem", "");
				}
				SetDirty("Parts");
				return gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts;
			}

			set {
				gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts_N = false;
				gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts = value;
				SetDirty("Parts");
			}

		}

		/// <summary>
		/// Removes the collection and raises the null flag; the next read of gxTpr_Parts builds a
		/// new empty collection.
		/// </summary>
		public void gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts_SetNull()
		{
			gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts_N = true;
			gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts = null;
		}

		public bool gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts_IsNull()
		{
			return gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts == null ;
		}

		/// <summary>
		/// True only for an existing collection holding at least one part; it reads the field, so
		/// the check creates nothing.
		/// </summary>
		public bool ShouldSerializegxTpr_Parts_GxSimpleCollection_Json()
		{
			return (gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts != null && gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts.Count > 0);
		}

		#endregion

		/// <summary>
		/// Always true, so the item is emitted even with empty strings and no parts.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Static backing, shared by every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Name = "";
			gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Type = "";
			gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts_N = true;
			return  ;
		}

		#region Declaration
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

		protected string gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Name;
		protected string gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Type;
		/// <summary>
		/// Null flag for parts: true after initialize or SetNull, false after a set.
		/// </summary>
		protected bool gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts_N;
		protected GXBaseCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem> gxTv_SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_Parts = null;
		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"DialogflowListIntents.intentsItem.trainingPhrasesItem", Namespace = "Chatbot")]
	public class SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem>, IRequiresSessionState
	{
		public SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_RESTInterface() : base()
		{
		}

		public SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_RESTInterface(SdtDialogflowListIntents_intentsItem_trainingPhrasesItem psdt) : base(psdt)
		{
		}

		[DataMember(Name="name", Order=0)]
		public string gxTpr_Name
		{
			get {
				return sdt.gxTpr_Name;
			}
			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="type", Order=1)]
		public string gxTpr_Type
		{
			get {
				return sdt.gxTpr_Type;
			}
			set {
				sdt.gxTpr_Type = value;
			}
		}

		/// <summary>
		/// Returns null for a missing or empty collection, so EmitDefaultValue=false omits parts.
		/// Otherwise it builds a new wrapper collection over the live collection on every read.
		/// </summary>
		[DataMember(Name="parts", Order=2, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem_RESTInterface> gxTpr_Parts
		{
			get {
				if (sdt.ShouldSerializegxTpr_Parts_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem_RESTInterface>(sdt.gxTpr_Parts);
				return null;
			}
			set {
				// Passes the item's own collection, created on demand by gxTpr_Parts, to
				// LoadCollection on the incoming value instead of assigning a new collection, so
				// the collection object this item owns is kept.
				value.LoadCollection(sdt.gxTpr_Parts);
			}
		}


		#region  Sdt

		public SdtDialogflowListIntents_intentsItem_trainingPhrasesItem sdt
		{
			get { 
				return (SdtDialogflowListIntents_intentsItem_trainingPhrasesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before DataContract member setters run, because
		/// deserialization does not call constructors; it has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtDialogflowListIntents_intentsItem_trainingPhrasesItem() ;
			}
		}
		#endregion
	}
	#endregion
}
