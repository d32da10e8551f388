/*
 * Represents one document of the response as an id and an optional list of entity items. ToJSON
 * always writes the id. It writes the entity list once a reference exists, whether that list was
 * assigned or created by reading the getter. The wrapper class writes the list only when it holds
 * at least one item. An _N flag, SetNull and IsNull track whether the list is absent, in the same
 * way as on the response type.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics {
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "MSEntities.docItem")]
	[System.Xml.Serialization.XmlType(TypeName = "MSEntities.docItem" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtMSEntities_docItem : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps = null;
		protected string gxTv_SdtMSEntities_docItem_Id;
		/// <summary>
		/// Raised by initialize and SetNull and cleared by the setter; the getter leaves it
		/// unchanged.
		/// </summary>
		protected bool gxTv_SdtMSEntities_docItem_Entities_N;
		protected GXBaseCollection<SdtMSEntities_docItem_entItem> gxTv_SdtMSEntities_docItem_Entities = null;
		/// <summary>
		/// Only the id is reset here. initialize is not called, so the _N flag stays false.
		/// </summary>
		public SdtMSEntities_docItem( )
		{
			gxTv_SdtMSEntities_docItem_Id = "";
		}

		public SdtMSEntities_docItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string) mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);

			// Tests the reference, so an empty list obtained through the getter is still written
			// as an empty "entities" array.
			if ( gxTv_SdtMSEntities_docItem_Entities != null )
			{
				AddObjectProperty("entities", gxTv_SdtMSEntities_docItem_Entities, false);

			}
			return;
		}
		[SoapElement(ElementName = "id" )]
		[XmlElement(ElementName = "id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtMSEntities_docItem_Id;
			}

			set {
				gxTv_SdtMSEntities_docItem_Id = value;
				SetDirty("Id");
			}
		}




		[SoapElement(ElementName = "entities" )]
		[XmlArray(ElementName = "entities"  )]
		[XmlArrayItem(ElementName="entItem" , IsNullable=false )]
		public GXBaseCollection<SdtMSEntities_docItem_entItem> gxTpr_Entities
		{
			get {
				// The first read creates an empty list bound to this item's context and calls
				// SetDirty.
				if ( gxTv_SdtMSEntities_docItem_Entities == null )
				{
					gxTv_SdtMSEntities_docItem_Entities = new GXBaseCollection<SdtMSEntities_docItem_entItem>( context, "MSEntities.docItem.entItem", "");
				}
				SetDirty("Entities");
				return gxTv_SdtMSEntities_docItem_Entities ;
			}
			set {
				gxTv_SdtMSEntities_docItem_Entities_N = false;
				gxTv_SdtMSEntities_docItem_Entities = value;
				SetDirty("Entities");
			}
		}
		public void gxTv_SdtMSEntities_docItem_Entities_SetNull()
		{
			gxTv_SdtMSEntities_docItem_Entities_N = true;
			gxTv_SdtMSEntities_docItem_Entities = null;
		}
		/// <summary>
		/// Checks the reference only, independent of the _N flag.
		/// </summary>
		public bool gxTv_SdtMSEntities_docItem_Entities_IsNull()
		{
			 return (gxTv_SdtMSEntities_docItem_Entities==null); 
		}

		/// <summary>
		/// False both for a null list and for a list with zero items.
		/// </summary>
		public bool ShouldSerializegxTpr_Entities_GxSimpleCollection_Json() { 
			return gxTv_SdtMSEntities_docItem_Entities != null && gxTv_SdtMSEntities_docItem_Entities.Count > 0 ; 
		}

		/// <summary>
		/// Always true, so a document stays in the output even with an empty id and no entities.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GeneXus.Utils.GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}
		}

		#region Declaration
		public void initialize( )
		{
			gxTv_SdtMSEntities_docItem_Id = "";
			gxTv_SdtMSEntities_docItem_Entities_N = true;

		}
		#endregion
	}
	#region REST Interface

	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"MSEntities.docItem", Namespace = "DravaDor")]

	public  class SdtMSEntities_docItem_RESTInterface : GxGenericCollectionItem<SdtMSEntities_docItem>, System.Web.SessionState.IRequiresSessionState
	{ 
		public SdtMSEntities_docItem_RESTInterface() : base()
		{	
		}

		public SdtMSEntities_docItem_RESTInterface( SdtMSEntities_docItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "id" , Order = 0 )]
		public  string gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id; 

			}
			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember( Name = "entities" , Order = 1 , EmitDefaultValue = false )]
		public GxGenericCollection<SdtMSEntities_docItem_entItem_RESTInterface> gxTpr_Entities
		{
			get { 
				// Returns null when the list is missing or empty, so the key is omitted while
				// EmitDefaultValue is off.
				if(sdt.ShouldSerializegxTpr_Entities_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtMSEntities_docItem_entItem_RESTInterface>(sdt.gxTpr_Entities); else return null;

			}
			set {
				// The getter ensures that a collection exists to load into.
				value.LoadCollection(sdt.gxTpr_Entities);
			}
		}

		#endregion

		public  SdtMSEntities_docItem sdt
		{
			get { 
				return (SdtMSEntities_docItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Needed because deserialization may create the wrapper without running its
			// constructor, which would leave Sdt null.
			if ( sdt == null )
			{
				sdt = new SdtMSEntities_docItem() ;
			}
		}
	}
	#endregion
}
