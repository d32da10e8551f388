/*
 * Represents one time segment of a segment-label annotation: an optional nested segment object
 * plus a decimal confidence. The confidence is converted to a culture-invariant string for XML and
 * SOAP and to a fixed-decimal string for REST. The nested segment follows the same lazy-creation
 * and null-flag pattern as the other annotation types. The confidence is always present in output.
 * The REST wrapper forwards both members to the wrapped object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using System.Runtime.Serialization;
using GeneXus.Resources;
using GeneXus.Application;
using System.ServiceModel;
using System.Globalization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	[System.Serializable]
	[GeneXus.Utils.GxJsonName("segments")]
	[XmlRoot(ElementName="OperationResult.response.annResItem.segLabAnnItem.segItem")]
	[XmlType(TypeName="OperationResult.response.annResItem.segLabAnnItem.segItem", Namespace="DravaDor" )]
	[XmlSerializerFormat]
	public class SdtOperationResult_response_annResItem_segLabAnnItem_segItem : GxUserType
	{
		private static Hashtable mapper;

		public SdtOperationResult_response_annResItem_segLabAnnItem_segItem( )
		{
		}

		public SdtOperationResult_response_annResItem_segLabAnnItem_segItem( IGxContext context )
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
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The segment is written only when its field is non-null, but confidence is always
		/// written, as 0 if it was never set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment != null)
			{
				AddObjectProperty("segment", gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment, false);
			}


			AddObjectProperty("confidence", gxTpr_Confidence, false);
		}

		[SoapElement(ElementName="segment" )]
		[XmlElement(ElementName="segment"   )]
		public SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment gxTpr_Segment
		{
			// Reading creates an empty segment on demand and clears the null flag, so a read alone
			// can make the segment non-null for ToJSON.
			get { 
				if ( gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment == null )
				{
					gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment = new SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment(context);
				}
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment_N = false;
				SetDirty("Segment");
				return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment; 
			}
			set {
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment_N = false;
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment = value;
				SetDirty("Segment");
			}
		}

		public void gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment_SetNull()
		{
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment_N = true;
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment = null;
		}

		public bool gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment_IsNull()
		{
			return (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment==null);
		}
		/// <summary>
		/// Both a non-null field and the segment's own ShouldSerializeSdtJson must hold for the
		/// REST wrapper to emit the segment.
		/// </summary>
		public bool ShouldSerializegxTpr_Segment_Json()
		{
			return (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment != null) && (gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment.ShouldSerializeSdtJson());
		}
		/// <summary>
		/// XML and SOAP see confidence as a string. The invariant culture keeps the decimal point
		/// as "." on every machine, so 0.85 becomes "0.85" and never "0,85".
		/// </summary>
		[XmlElement(ElementName="confidence")]
		[SoapElement(ElementName="confidence" )]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString(gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Confidence, CultureInfo.InvariantCulture);
			}
			set {
				// The parsed value is stored directly in the field, bypassing gxTpr_Confidence, so
				// no SetDirty call is made on this path.
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Confidence = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// The numeric form used by code and by ToJSON; excluded from XML and SOAP in favour of the
		/// string property above.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Confidence
		{
			get { 
				return gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Confidence; 
			}
			set {
				gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Confidence = value;
				SetDirty("Confidence");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// Marks the segment as null. Confidence keeps its default of 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment_N = true;
			return  ;
		}

		protected bool gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment_N;
		protected SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Segment = null;
		protected decimal gxTv_SdtOperationResult_response_annResItem_segLabAnnItem_segItem_Confidence;
	}

	/// <summary>
	/// Data-contract wrapper for a segment item, named "segments" for JSON, that exposes the
	/// confidence as a string.
	/// </summary>
	[DataContract(Name=@"OperationResult.response.annResItem.segLabAnnItem.segItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("segments")]
	public class SdtOperationResult_response_annResItem_segLabAnnItem_segItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_response_annResItem_segLabAnnItem_segItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOperationResult_response_annResItem_segLabAnnItem_segItem_RESTInterface() : base()
		{	
		}

		public SdtOperationResult_response_annResItem_segLabAnnItem_segItem_RESTInterface( SdtOperationResult_response_annResItem_segLabAnnItem_segItem psdt ) : base(psdt)
		{	
		}

		#pragma warning disable CS1591
		#pragma warning disable 169

		[DataMemberAttribute(Name="segment", Order=0, EmitDefaultValue=false)]
		public SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_RESTInterface gxTpr_Segment
		{
			get {
				// The test reads the field, so no empty segment is created just to check it.
				if (sdt.ShouldSerializegxTpr_Segment_Json()) 
					return new SdtOperationResult_response_annResItem_segLabAnnItem_segItem_segment_RESTInterface(sdt.gxTpr_Segment);
				else
					return null;
			}
			set {
				sdt.gxTpr_Segment = value.sdt;
			}
		}

		[DataMemberAttribute(Name="confidence", Order=1)]
		public  string gxTpr_Confidence
		{
			get {
				// Str formats the decimal with length 10 and 5 decimals, and LTrim removes the
				// leading padding, so REST output always carries five decimal places.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}
			set {
				// Parses with "." as the decimal separator to match the getter's format, then goes
				// through gxTpr_Confidence so the change is marked dirty.
				sdt.gxTpr_Confidence = (decimal)(NumberUtil.Val( value, "."));
			}
		}


		#pragma warning restore 169
		#pragma warning restore CS1591

		#pragma warning disable 169
		/// <summary>
		/// Typed view over the base class's Sdt.
		/// </summary>
		public SdtOperationResult_response_annResItem_segLabAnnItem_segItem sdt
		{
			get { 
				return (SdtOperationResult_response_annResItem_segLabAnnItem_segItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Because the data-contract serializer skips constructors, this supplies an empty wrapped
		/// item before the segment and confidence setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtOperationResult_response_annResItem_segLabAnnItem_segItem() ;
			}
		}
		#pragma warning restore 169
	}
}
