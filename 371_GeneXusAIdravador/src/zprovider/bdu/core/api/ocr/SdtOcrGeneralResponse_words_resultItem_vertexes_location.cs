/*
 * Stores one x/y point of a recognized word as two decimals and serializes it in three ways. XML
 * and SOAP see the values as invariant-culture strings through the _double properties. JSON via
 * ToJSON always writes both numbers. The RESTInterface class formats them with five decimals. It
 * has no optional members, so initialize has nothing to reset.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.ocr
{
	[XmlType(TypeName =  "OcrGeneralResponse.words_resultItem.vertexes_location", Namespace = "DravaDor" )]
	[XmlRoot(ElementName = "OcrGeneralResponse.words_resultItem.vertexes_location" )]
	[SerializableAttribute()]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtOcrGeneralResponse_words_resultItem_vertexes_location : GxUserType
	{
		/// <summary>
		/// This field is static, created empty by JsonMap, and never filled here, so JsonMap
		/// returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtOcrGeneralResponse_words_resultItem_vertexes_location_X;
		protected decimal gxTv_SdtOcrGeneralResponse_words_resultItem_vertexes_location_Y;
		public SdtOcrGeneralResponse_words_resultItem_vertexes_location( )
		{
			
		}

		public SdtOcrGeneralResponse_words_resultItem_vertexes_location(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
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
			// Both coordinates are always written, even when they are zero, because these decimals
			// have no null state.
			AddObjectProperty("x", gxTpr_X, false);
			AddObjectProperty("y", gxTpr_Y, false);
		}
		#endregion

		#region Properties

		[SoapElement(ElementName="x")]
		[XmlElement(ElementName="x")]
		public string gxTpr_X_double
		{
			get { 
				// The invariant culture keeps "." as the separator whatever the server locale is,
				// so 12.5 is written as "12.5".
				return System.Convert.ToString(gxTv_SdtOcrGeneralResponse_words_resultItem_vertexes_location_X, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				// Unlike gxTpr_X, this setter does not call SetDirty, so values that arrive
				// through XML are not marked dirty.
				gxTv_SdtOcrGeneralResponse_words_resultItem_vertexes_location_X = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_X
		{
			get { 
				return gxTv_SdtOcrGeneralResponse_words_resultItem_vertexes_location_X;
			}
			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_vertexes_location_X = value;
				// SetDirty records that X changed.
				SetDirty("X");
			}
		}

		[SoapElement(ElementName="y")]
		[XmlElement(ElementName="y")]
		public string gxTpr_Y_double
		{
			get { 
				return System.Convert.ToString(gxTv_SdtOcrGeneralResponse_words_resultItem_vertexes_location_Y, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_vertexes_location_Y = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Y
		{
			get { 
				return gxTv_SdtOcrGeneralResponse_words_resultItem_vertexes_location_Y;
			}
			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_vertexes_location_Y = value;
				SetDirty("Y");
			}
		}

		#endregion

		#region ExtendedProperty
		public override bool ShouldSerializeSdtJson()
		{
			// This always returns true, so the parent item's
			// ShouldSerializegxTpr_Vertexes_location_Json reduces to a null check.
			return true;
		}


		#endregion

		#region Initialization

		public void initialize()
		{
			return  ;
		}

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
	}
	#region Rest interface
	[DataContractAttribute(Name = "OcrGeneralResponse.words_resultItem.vertexes_location", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtOcrGeneralResponse_words_resultItem_vertexes_location_RESTInterface : GxGenericCollectionItem<SdtOcrGeneralResponse_words_resultItem_vertexes_location>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOcrGeneralResponse_words_resultItem_vertexes_location_RESTInterface( ) : base()
		{	
		}

		public SdtOcrGeneralResponse_words_resultItem_vertexes_location_RESTInterface( SdtOcrGeneralResponse_words_resultItem_vertexes_location psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMemberAttribute(Name = "x", Order = 0)]
		public  string gxTpr_X
		{
			get { 
				// Five decimals are kept and the padding is trimmed, so 120 is written as
				// "120.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));

			}
			set {
				// The text is parsed with "." as the decimal point and goes through the setter, so
				// SetDirty runs.
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name = "y", Order = 1)]
		public  string gxTpr_Y
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));

			}
			set {
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}
		}
		#endregion

		#region GxUserType wrapper properties

		public SdtOcrGeneralResponse_words_resultItem_vertexes_location sdt
		{
			get { 
				return (SdtOcrGeneralResponse_words_resultItem_vertexes_location)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// The data-contract serializer does not run constructors, so without this the x and y
			// setters would reach through a null sdt.
			if ( sdt == null )
			{
				sdt = new SdtOcrGeneralResponse_words_resultItem_vertexes_location() ;
			}
		}
		#endregion
	}
	#endregion
}
