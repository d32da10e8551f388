/*
 * Models a category mask as two text URIs, a thumbnail and a content location, for XML/SOAP,
 * GeneXus JSON and a REST data contract. Both constructors start the URIs as empty strings. The
 * REST wrapper passes each value straight through to the wrapped instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
	[XmlRoot(ElementName = "PredictResponse.item.imgSeg.catMask")]
	[XmlType(TypeName = "PredictResponse.item.imgSeg.catMask", Namespace = "DravaDor")]
	[XmlSerializerFormat]
	[GxJsonName("categoryMask")]
	[Serializable]
	public class SdtPredictResponse_item_imgSeg_catMask : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// The parameterless constructor sets the same empty defaults that initialize sets, so both
		/// ways of constructing give non-null strings.
		/// </summary>
		public SdtPredictResponse_item_imgSeg_catMask( )
		{
			gxTv_SdtPredictResponse_item_imgSeg_catMask_Thumburi = "" ;
			gxTv_SdtPredictResponse_item_imgSeg_catMask_Conturi = "" ;
		}

		public SdtPredictResponse_item_imgSeg_catMask( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Maps "thumbnailUri" and "contentUri" to the property suffixes. The static table is built
		/// on first use and returns null for unknown keys.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
				mapper["thumbnailUri"] = "Thumburi" ;
				mapper["contentUri"] = "Conturi" ;
			}
			return (string)mapper[value];
		}

		public override void ToJSON( )
		{
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// Both URIs are always written, even when they are empty.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("thumbnailUri", gxTpr_Thumburi, false);

			AddObjectProperty("contentUri", gxTpr_Conturi, false);
		}

		[SoapElement(ElementName = "thumbUri" )]
		[XmlElement(ElementName = "thumbUri"   )]
		public string gxTpr_Thumburi
		{
			get {
				return gxTv_SdtPredictResponse_item_imgSeg_catMask_Thumburi ;
			}
			set {
				gxTv_SdtPredictResponse_item_imgSeg_catMask_Thumburi = value;
				SetDirty("Thumburi");
			}
		}

		[SoapElement(ElementName = "contUri" )]
		[XmlElement(ElementName = "contUri"   )]
		public string gxTpr_Conturi
		{
			get {
				return gxTv_SdtPredictResponse_item_imgSeg_catMask_Conturi ;
			}
			set {
				gxTv_SdtPredictResponse_item_imgSeg_catMask_Conturi = value;
				SetDirty("Conturi");
			}
		}

		/// <summary>
		/// Always true, so for a parent segmentation object the question of whether to emit this
		/// mask comes down to whether it is non-null.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps  ;
			}
			set {
				_typeProps = value ;
			}
		}

		/// <summary>
		/// Resets both URIs to empty strings. The context constructor relies on this because it
		/// does not set them itself.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtPredictResponse_item_imgSeg_catMask_Thumburi = "" ;
			gxTv_SdtPredictResponse_item_imgSeg_catMask_Conturi = "" ;
			return  ;
		}

		 

		protected string gxTv_SdtPredictResponse_item_imgSeg_catMask_Thumburi;
		protected string gxTv_SdtPredictResponse_item_imgSeg_catMask_Conturi;
	}

	[DataContract(Name = @"PredictResponse.item.imgSeg.catMask", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	[GxJsonName("categoryMask")]
	public class SdtPredictResponse_item_imgSeg_catMask_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_item_imgSeg_catMask>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPredictResponse_item_imgSeg_catMask_RESTInterface( ) : base()
		{
		}

		public SdtPredictResponse_item_imgSeg_catMask_RESTInterface( SdtPredictResponse_item_imgSeg_catMask psdt ) : base(psdt)
		{
		}

		#region Json
		/// <summary>
		/// Passes the value through unchanged, so a null set here is stored as null.
		/// </summary>
		[DataMember(Name = "thumbnailUri", Order = 0)]
		public string gxTpr_Thumburi
		{
			get {
				return sdt.gxTpr_Thumburi ;
			}
			set {
				sdt.gxTpr_Thumburi = value;
			}
		}

		[DataMember(Name = "contentUri", Order = 1)]
		public string gxTpr_Conturi
		{
			get {
				return sdt.gxTpr_Conturi ;
			}
			set {
				sdt.gxTpr_Conturi = value;
			}
		}
		#endregion

		public SdtPredictResponse_item_imgSeg_catMask sdt
		{
			get {
				return (SdtPredictResponse_item_imgSeg_catMask)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Provides a wrapped instance before deserialization writes either URI.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPredictResponse_item_imgSeg_catMask() ;
			}
		}
	}
}
