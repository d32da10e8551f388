/*
 * Holds one face's beard reading as a decimal Confidence and a bool Value. Confidence is exposed
 * twice on the main class: as a decimal for code, and as an invariant-culture string for XML and
 * SOAP. The REST wrapper below exposes it as a fixed-precision string instead. Setters on the
 * typed properties call SetDirty, ToJSON writes Confidence then Value, and the wrapper forwards
 * every read and write to the wrapped instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[XmlRoot(ElementName="DetectFacesResponse.FaceDetailsItem.Beard")]
	[XmlType(TypeName="DetectFacesResponse.FaceDetailsItem.Beard" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtDetectFacesResponse_FaceDetailsItem_Beard : GxUserType
	{
		public SdtDetectFacesResponse_FaceDetailsItem_Beard( )
		{
			/* Constructor for serialization */
		}

		public SdtDetectFacesResponse_FaceDetailsItem_Beard(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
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
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Confidence", gxTpr_Confidence, false);
			AddObjectProperty("Value", gxTpr_Value, false);
			return;
		}
		/// <summary>
		/// XML and SOAP carry Confidence through this string form; the invariant culture keeps a
		/// dot as decimal separator whatever the server's culture is, so 87.25 is written as
		/// "87.25".
		/// </summary>
		[SoapElement(ElementName="Confidence" )]
		[XmlElement(ElementName="Confidence"   )]
		public string gxTpr_Confidence_double
		{
			get { 
				return Convert.ToString(  gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_Confidence, System.Globalization.CultureInfo.InvariantCulture );
			}
			set { 
				// Parses with NumberUtil.Val and assigns the field directly, so unlike
				// gxTpr_Confidence it does not call SetDirty.
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_Confidence = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Hidden from XML and SOAP by these attributes, which use the string twin above instead;
		/// code and ToJSON go through this decimal.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get { 
				return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_Confidence ;
			}
			set { 
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_Confidence = value;
				SetDirty("Confidence");
			}
		}

		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value"   )]
		public bool gxTpr_Value
		{
			get { 
				return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_Value ;
			}
			set { 
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_Value = value;
				SetDirty("Value");
			}
		}

		#region Json
public override bool ShouldSerializeSdtJson()
{
			return true ;
}

		#endregion

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set {_typeProps = value;}
		}
		public void initialize( )
		{
			return  ;
		}

		protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_Confidence;
		protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Beard_Value;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
	}

	#region Rest interface
	[DataContract(Name=@"DetectFacesResponse.FaceDetailsItem.Beard", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDetectFacesResponse_FaceDetailsItem_Beard_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_Beard>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectFacesResponse_FaceDetailsItem_Beard_RESTInterface() : base()
		{			
		}
		public SdtDetectFacesResponse_FaceDetailsItem_Beard_RESTInterface(SdtDetectFacesResponse_FaceDetailsItem_Beard psdt) : base(psdt)
		{			
		}
		#region Json
		[DataMember(Name=@"Confidence", Order=0)]
		public  string gxTpr_Confidence
		{
			get {
				// Formats with length 10 and 5 decimals and then trims the left padding, so 87.25
				// is sent as "87.25000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}
			set{
				// Incoming text is parsed with a dot as decimal separator, matching what the
				// getter emits.
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name=@"Value", Order=1)]
		public  bool gxTpr_Value
		{
			get {
				return sdt.gxTpr_Value;
			}
			set{
				sdt.gxTpr_Value = value;
			}
		}


		#endregion

		public SdtDetectFacesResponse_FaceDetailsItem_Beard sdt
		{
			get { 
				return (SdtDetectFacesResponse_FaceDetailsItem_Beard)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Runs before any member is set during deserialization, which bypasses constructors, so
		/// the Confidence and Value setters find a wrapped object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectFacesResponse_FaceDetailsItem_Beard() ;
			}
		}
	}
	#endregion
}
