/*
 * Models the top-level annotate-image request: a collection of per-image requests plus an optional
 * parent string, with the JSON names requests and parent. Each optional member pairs its field
 * with an _N flag that records whether it was ever set. The ShouldSerialize methods turn those
 * flags and the collection count into decisions about what to emit.
 * SdtAnnotateImageRequest_RESTInterface wraps an instance for the data contract serializer and
 * returns null for anything that should be left out, which EmitDefaultValue=false then drops from
 * the output.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName = "AnnotateImageRequest")]
	[XmlType(TypeName = "AnnotateImageRequest", Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnnotateImageRequest : GxUserType
	{
		/// <summary>
		/// The serialization constructor skips initialize, so Requests_N keeps its default of false
		/// here, while Parent starts empty and flagged as unset.
		/// </summary>
		public SdtAnnotateImageRequest( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageRequest_Parent = "";
				gxTv_SdtAnnotateImageRequest_Parent_N = true;
		}

		public SdtAnnotateImageRequest(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				// Maps the JSON key to the property suffix; any other key, including parent, gives
				// null.
				mapper["requests"] = "Requests";
			}

			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// Writes requests whenever the collection exists, even when it is empty, while the
			// REST view below needs at least one item.
			if ( gxTv_SdtAnnotateImageRequest_Requests != null )
			{
				AddObjectProperty("requests", gxTv_SdtAnnotateImageRequest_Requests, false);
			}
			if ( ShouldSerializegxTpr_Parent_Json() )
			{
				AddObjectProperty("parent", gxTpr_Parent, false);

			}
		}

		[SoapElement(ElementName="requests" )]
		[XmlArray(ElementName="requests"  )]
		[XmlArrayItem(ElementName="iRequest" , IsNullable=false )]
		public GXBaseCollection<SdtAnnotateImageRequest_iRequest> gxTpr_Requests
		{
			// The first read creates an empty collection and every read marks it dirty, so a mere
			// read makes ToJSON emit an empty requests array.
			get { 
				if ( gxTv_SdtAnnotateImageRequest_Requests == null )
				{
					gxTv_SdtAnnotateImageRequest_Requests = new GXBaseCollection<SdtAnnotateImageRequest_iRequest>( context, "AnnotateImageRequest.iRequest", "");
				}
				SetDirty("Requests");
				return gxTv_SdtAnnotateImageRequest_Requests;
			}
			set {
				gxTv_SdtAnnotateImageRequest_Requests_N = false;
				gxTv_SdtAnnotateImageRequest_Requests = value;
				SetDirty("Requests");
			}
		}

		public void gxTv_SdtAnnotateImageRequest_Requests_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_Requests_N = true;
			gxTv_SdtAnnotateImageRequest_Requests = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_Requests_IsNull()
		{
			return gxTv_SdtAnnotateImageRequest_Requests == null;
		}
		/// <summary>
		/// True only for a collection holding at least one item; a null or empty collection is left
		/// out.
		/// </summary>
		public bool ShouldSerializegxTpr_Requests_GxSimpleCollection_Json()
		{
			return gxTv_SdtAnnotateImageRequest_Requests != null && gxTv_SdtAnnotateImageRequest_Requests.Count > 0 ;
		}

		[SoapElement(ElementName="parent" )]
		[XmlElement(ElementName="parent"  )]
		public string gxTpr_Parent
		{
			get { 
				return gxTv_SdtAnnotateImageRequest_Parent;
			}
			// Any assignment, even of an empty string, clears the unset flag, so parent is then
			// serialized; only the constructors and initialize leave it unset.
			set { 
				gxTv_SdtAnnotateImageRequest_Parent_N = false;
				gxTv_SdtAnnotateImageRequest_Parent = value;
				SetDirty("Parent");
			}
		}

		public bool ShouldSerializegxTpr_Parent_Json()
		{
			return !gxTv_SdtAnnotateImageRequest_Parent_N ;
		}

		/// <summary>
		/// True when there is at least one request or a parent was assigned; an instance set up by
		/// initialize and never touched gives false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Requests_GxSimpleCollection_Json()  ||ShouldSerializegxTpr_Parent_Json() ;

		}

		#region Static type properties
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo 
		{
			get
			{
				return _typeProps;
			}

			set
			{
				_typeProps = value;
			}
		}

		#endregion
		protected bool gxTv_SdtAnnotateImageRequest_Requests_N;
		protected GXBaseCollection<SdtAnnotateImageRequest_iRequest> gxTv_SdtAnnotateImageRequest_Requests ;
		protected string gxTv_SdtAnnotateImageRequest_Parent;
		protected bool gxTv_SdtAnnotateImageRequest_Parent_N;
		public void initialize()
		{
			gxTv_SdtAnnotateImageRequest_Requests_N = true;
			gxTv_SdtAnnotateImageRequest_Parent = "";
				gxTv_SdtAnnotateImageRequest_Parent_N = true;
			return  ;
		}
	}

	[DataContract(Name = @"AnnotateImageRequest", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnnotateImageRequest_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest>, IRequiresSessionState
	{
		[DataMember(Name="requests", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnotateImageRequest_iRequest_RESTInterface> gxTpr_Requests
		{
			// Returns a fresh wrapper collection over the items only when there is at least one,
			// so an empty list is omitted rather than sent as [].
			get {
				if(sdt.ShouldSerializegxTpr_Requests_GxSimpleCollection_Json()) return new GxGenericCollection<SdtAnnotateImageRequest_iRequest_RESTInterface>(sdt.gxTpr_Requests); else return null;
			}
			set { 
				// Loads the incoming items into the collection obtained through the sdt getter,
				// which creates that collection if it does not exist yet.
				value.LoadCollection(sdt.gxTpr_Requests);
			}
		}

		[DataMember(Name="parent", Order=1, EmitDefaultValue=false)]
		public  string gxTpr_Parent
		{
			// Null when parent was never assigned, so the member is omitted; an assigned empty
			// string is returned and sent.
			get { 
				if( sdt.ShouldSerializegxTpr_Parent_Json() ) return sdt.gxTpr_Parent;
				return null;
			}

			set { 
				sdt.gxTpr_Parent = value;
			}
		}
	
		public SdtAnnotateImageRequest_RESTInterface() : base()
		{	
		}

		public SdtAnnotateImageRequest_RESTInterface( SdtAnnotateImageRequest psdt ) : base(psdt)
		{	
		}

		public SdtAnnotateImageRequest sdt
		{
			get { 
				return (SdtAnnotateImageRequest)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an instance before members are set, so the property setters above have an sdt
		/// to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageRequest() ;
			}
		}
		
	}
}
