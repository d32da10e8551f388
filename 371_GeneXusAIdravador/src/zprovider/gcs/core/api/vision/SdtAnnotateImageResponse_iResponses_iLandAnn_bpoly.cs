/*
 * Holds a polygon as a list of vertex objects inside an image-annotation response, and moves it
 * between XML, SOAP, JSON and a REST data contract. The main class keeps one vertex collection,
 * created when first needed, plus a null flag. Its JSON output writes the collection under
 * "vertices" only when the collection exists, and its serialize check asks for a non-empty
 * collection. The REST wrapper uses that same check to decide whether to expose the list. During
 * deserialization the wrapper first makes sure a wrapped instance exists, so that property setters
 * have a target.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision {
[XmlSerializerFormat]
[XmlRootAttribute(ElementName="AnnotateImageResponse.iResponses.iLandAnn.bpoly")]
[XmlType(TypeName="AnnotateImageResponse.iResponses.iLandAnn.bpoly" , Namespace="DravaDor" )]
[GxJsonName("boundingPoly")]
[Serializable]
public class SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly : GxUserType
{
   public SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly( )
   {
      /* Constructor for serialization */
   }

   /// <summary>
   /// Keeps the context so the collection created later can be built with it; initialize then
   /// raises the null flag.
   /// </summary>
   public SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly( IGxContext context )
   {
      this.context = context;	
      initialize();
   }

   /// <summary>
   /// Translates a JSON key to a property name. The map is built once per process in a static field
   /// and only knows "vertices", so any other key returns null.
   /// </summary>
   public override string JsonMap( string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
         mapper["vertices"] = "Vert";
      }
      return (string)mapper[value];
   }

   public override void ToJSON( )
   {
      ToJSON(true) ;
      return;
   }

   /// <summary>
   /// includeState is not consulted. A null collection is left out entirely rather than written as
   /// an empty array.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      if ( gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert != null )
      {
         AddObjectProperty("vertices", gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert, false);
      }
      return;
   }

   [SoapElement(ElementName="vert" )]
   [XmlArray(ElementName="vert"  )]
   [XmlArrayItemAttribute(ElementName="iVert" , IsNullable=false )]
   public GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert> gxTpr_Vert
   {
      // Reading creates an empty collection on first use, so callers never get null back. It also
      // marks the property dirty even on a plain read, and it does not clear the null flag, unlike
      // the setter.
      get {
         if ( gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert == null )
         {
            gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert = new GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert>(context, "AnnotateImageResponse.iResponses.iLandAnn.bpoly.iVert", "");
         }
         SetDirty("Vert");
         return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert ;
      }
      set {
         // Any assignment, including a null value, clears the null flag.
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert_N = false ;
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert = value;
         SetDirty("Vert");
      }
   }

   /// <summary>
   /// Drops the collection and raises the flag; the next getter call builds a new empty collection.
   /// </summary>
   public void gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert_SetNull()
   {
      gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert_N = true ;
      gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert = null ;
   }

   /// <summary>
   /// Looks only at the reference, not the flag, so it returns true after initialize until the
   /// getter or setter runs.
   /// </summary>
   public bool gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert_IsNull()
   {
      return (gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert == null) ;
   }

   /// <summary>
   /// Both conditions matter: an empty list created only by the getter counts as nothing to
   /// serialize.
   /// </summary>
   public bool ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()
   {
      return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert != null && gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert.Count > 0;
   }

   public override bool ShouldSerializeSdtJson()
   {
      return ShouldSerializegxTpr_Vert_GxSimpleCollection_Json();
	}

   #region Instance Properties
   /// <summary>
   /// The type metadata is static, so setting it through one instance changes it for every instance
   /// of this class.
   /// </summary>
   [SoapIgnore]
   [XmlIgnore]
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

   public void initialize( )
   {
      gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert_N = true;
      return  ;
   }

   private static Hashtable mapper;
   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps;
   protected bool gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert_N;
   protected GXBaseCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert> gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_Vert = null;
}

	/// <summary>
	/// Exposes the wrapped polygon to the data-contract serializer, with the list published under
	/// the JSON name "vertices".
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"AnnotateImageResponse.iResponses.iLandAnn.bpoly", Namespace = "DravaDor")]
	[GxJsonName("boundingPoly")]
	public class SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_RESTInterface( SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "vertices", Order = 0 , EmitDefaultValue=false)]
		public GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_RESTInterface> gxTpr_Vert
		{
			get { 
				// Returns a new wrapper collection on every read. Returning null leaves the member
				// out of the output because EmitDefaultValue is false.
				if (sdt.ShouldSerializegxTpr_Vert_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly_iVert_RESTInterface>((IGxCollection)(sdt.gxTpr_Vert)); 
				else
					return null;
			}
			set { 
				// Loads the incoming items into the wrapped object's collection; going through the
				// getter guarantees a collection exists to receive them.
				value.LoadCollection((IGxCollection)(sdt.gxTpr_Vert));
			}
		}



		#endregion

		public SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this hook creates a bare
		/// instance, with no context, before setters such as the one above touch sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iLandAnn_bpoly() ;
			}
		}
	}
}
