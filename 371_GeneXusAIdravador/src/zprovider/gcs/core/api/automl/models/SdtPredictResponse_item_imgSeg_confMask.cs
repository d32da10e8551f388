/*
 * Models a confidence mask as two text URIs, a thumbnail and a content location, for XML/SOAP,
 * GeneXus JSON and a REST data contract. Its layout matches the category mask, but it is a
 * separate type with its own XML, contract and JSON names. The REST wrapper forwards both values
 * unchanged to the wrapped instance.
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
	[XmlRoot(ElementName = "PredictResponse.item.imgSeg.confMask")]
	[XmlType(TypeName = "PredictResponse.item.imgSeg.confMask", Namespace = "DravaDor")]
	[XmlSerializerFormat]
	[GxJsonName("confidenceMask")]
	[Serializable]
	public class SdtPredictResponse_item_imgSeg_confMask : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Starts both URIs as empty strings, the same as initialize does, so neither constructor
		/// leaves them null.
		/// </summary>
		public SdtPredictResponse_item_imgSeg_confMask( )
		{
			gxTv_SdtPredictResponse_item_imgSeg_confMask_Thumburi = "" ;
			gxTv_SdtPredictResponse_item_imgSeg_confMask_Conturi = "" ;
		}

		public SdtPredictResponse_item_imgSeg_confMask( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Maps "thumbnailUri" and "contentUri" to the property suffixes "Thumburi" and "Conturi".
		/// The static table is filled once and yields null for unknown keys.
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
		/// Writes both URIs every time, with empty strings included.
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
				return gxTv_SdtPredictResponse_item_imgSeg_confMask_Thumburi ;
			}
			set {
				gxTv_SdtPredictResponse_item_imgSeg_confMask_Thumburi = value;
				SetDirty("Thumburi");
			}
		}

		[SoapElement(ElementName = "contUri" )]
		[XmlElement(ElementName = "contUri"   )]
		public string gxTpr_Conturi
		{
			get {
				return gxTv_SdtPredictResponse_item_imgSeg_confMask_Conturi ;
			}
			set {
				gxTv_SdtPredictResponse_item_imgSeg_confMask_Conturi = value;
				SetDirty("Conturi");
			}
		}

		/// <summary>
		/// Always true, so the parent's confidence-mask check reduces to the mask being non-null.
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
		/// Called only from the context constructor, where it supplies the empty-string defaults.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtPredictResponse_item_imgSeg_confMask_Thumburi = "" ;
			gxTv_SdtPredictResponse_item_imgSeg_confMask_Conturi = "" ;
			return  ;
		}

		 

		protected string gxTv_SdtPredictResponse_item_imgSeg_confMask_Thumburi;
		protected string gxTv_SdtPredictResponse_item_imgSeg_confMask_Conturi;
	}

	[DataContract(Name = @"PredictResponse.item.imgSeg.confMask", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	[GxJsonName("confidenceMask")]
	public class SdtPredictResponse_item_imgSeg_confMask_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_item_imgSeg_confMask>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPredictResponse_item_imgSeg_confMask_RESTInterface( ) : base()
		{
		}

		public SdtPredictResponse_item_imgSeg_confMask_RESTInterface( SdtPredictResponse_item_imgSeg_confMask psdt ) : base(psdt)
		{
		}

		#region Json
		/// <summary>
		/// A direct pass-through. No trimming or validation happens on the way in or out.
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

		public SdtPredictResponse_item_imgSeg_confMask sdt
		{
			get {
				return (SdtPredictResponse_item_imgSeg_confMask)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped instance before deserialization, because the setters write straight
		/// into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPredictResponse_item_imgSeg_confMask() ;
			}
		}
	}
}
