/*
 * Holds one location entry of a landmark annotation, which wraps a single latitude/longitude
 * object, and maps it to XML, SOAP, JSON and a REST data contract. The nested object starts out
 * null with its null flag raised; reading the property creates it on demand and clears the flag.
 * JSON output skips the nested object when it is absent. The serialize check does the same and
 * also defers to the nested object's own check. The REST wrapper uses that check to decide whether
 * to expose a wrapped latLng, and it hands assigned values straight to the inner object.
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
using System.Xml;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision {
[XmlSerializerFormat]
[XmlRootAttribute(ElementName="AnnotateImageResponse.iResponses.iLandAnn.iLocations")]
[XmlType(TypeName="AnnotateImageResponse.iResponses.iLandAnn.iLocations" , Namespace="DravaDor" )]
[Serializable]
public class SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations : GxUserType
{
   public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations( )
   {
      /* Constructor for serialization */
   }

   public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations( IGxContext context )
   {
      this.context = context;	
      initialize();
   }

   /// <summary>
   /// The map is static and empty, so no key is renamed.
   /// </summary>
   public override string JsonMap( string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value];
   }

   public override void ToJSON( )
   {
      ToJSON(true) ;
      return;
   }

   /// <summary>
   /// includeState is ignored, and "latLng" is written only if the nested object has been created.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      if ( gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng != null )
      {
         AddObjectProperty("latLng", gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng, false);
      }
      return;
   }

   [SoapElement(ElementName="latLng" )]
   [XmlElement(ElementName="latLng"  )]
   public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng gxTpr_Latlng
   {
      // The first read creates the nested object with this instance's context, clears the null
      // flag and marks the property dirty. Merely reading the property therefore makes the point
      // present for later serialization.
      get {
         if ( gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng == null )
         {
            gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng = new SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng(context);
         }
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng_N = false ;
         SetDirty("Latlng");
         return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng ;
      }
      set {
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng_N = false ;
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng = value;
         SetDirty("Latlng");
      }
   }

   /// <summary>
   /// Returns to the initial state: reference null and flag raised.
   /// </summary>
   public void gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng_SetNull()
   {
      gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng_N = true ;
      gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng = null ;
   }

   /// <summary>
   /// Checks only the reference, not the flag.
   /// </summary>
   public bool gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng_IsNull()
   {
      return (gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng==null) ;
   }

   /// <summary>
   /// The nested latLng check always returns true, so this is true exactly when the object exists,
   /// even if both coordinates are zero.
   /// </summary>
   public bool ShouldSerializegxTpr_Latlng_Json()
   {
      return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng != null && gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng.ShouldSerializeSdtJson();
   }

   public override bool ShouldSerializeSdtJson()
   {
      return ShouldSerializegxTpr_Latlng_Json();
	}

   #region Instance Properties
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

   /// <summary>
   /// Starts with the flag raised, meaning no location has been set.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng_N = true;
      return  ;
   }

   private static Hashtable mapper;
   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps;
   protected bool gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng_N;
   protected SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_Latlng = null;
}

	/// <summary>
	/// Wraps the location for the REST data contract, using wrapped JSON serialization.
	/// </summary>
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"AnnotateImageResponse.iResponses.iLandAnn.iLocations", Namespace = "DravaDor")]
	public class SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_RESTInterface( SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "latLng", Order = 0 , EmitDefaultValue=false)]
		public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_RESTInterface gxTpr_Latlng
		{
			get { 
				// Builds a new wrapper around the same inner object on each read. Reading
				// sdt.gxTpr_Latlng here never creates the object, since the check has already seen
				// it non-null.
				if (sdt.ShouldSerializegxTpr_Latlng_Json())
					return new SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_RESTInterface(sdt.gxTpr_Latlng); 
				else
					return null;
			}
			set { 
				// Stores the wrapper's inner object, so the wrapper and this location share one
				// latLng instance.
				sdt.gxTpr_Latlng = value.sdt;
			}
		}



		#endregion

		public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Makes sure a wrapped location exists before the latLng setter writes to it during
		/// deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations() ;
			}
		}
	}
}
