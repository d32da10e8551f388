/*
 * Models one web entity from a detection result, made of an id, a decimal score and a description,
 * plus a wrapper that exposes it to REST serialization. The score has three textual forms. The
 * XML/SOAP member converts it with invariant culture, the JSON writer passes the decimal itself,
 * and the REST wrapper formats it to five decimals and parses incoming text with a "." separator.
 * Property setters mark each changed field dirty, while constructors and initialize assign fields
 * directly. The wrapper's deserializing hook creates the target object before any member is
 * assigned.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Xml;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRootAttribute(ElementName="AnnotateImageResponse.iResponses.webDetect.iWebEnt")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.webDetect.iWebEnt", Namespace="DravaDor" )]
	[Serializable]
	[GxJsonName("webEntities")]
	[System.ServiceModel.XmlSerializerFormat()]
	public class SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt : GxUserType
	{
		/// <summary>
		/// Only the two strings are set. The decimal score keeps its default of 0.
		/// </summary>
		public SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Entityid = "";

			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Description = "";
		}

		public SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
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
			return;
		}

		/// <summary>
		/// The three properties are written in this order. The score goes in as a decimal, not as
		/// one of its string forms.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("entityId", gxTpr_Entityid, false);


			AddObjectProperty("score", gxTpr_Score, false);


			AddObjectProperty("description", gxTpr_Description, false);
			return;
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="entityId")]
		[XmlElement(ElementName="entityId")]
		public string gxTpr_Entityid
		{
			get { 
				return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Entityid; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Entityid = value;
				SetDirty("Entityid");
			}
		}

		/// <summary>
		/// This is the string form of the score for XML and SOAP. Invariant culture keeps "." as
		/// the decimal point on any server locale, so 0.75 becomes "0.75". The setter writes the
		/// field directly, so unlike gxTpr_Score it does not mark Score dirty.
		/// </summary>
		[XmlElement(ElementName="score")]
		[SoapElement(ElementName="score" )]
		public string gxTpr_Score_double
		{
			get { 
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Score, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Score = (decimal)(NumberUtil.Val( value));
			}
		}
		/// <summary>
		/// This is hidden from XML and SOAP so the score is not serialized twice alongside
		/// gxTpr_Score_double.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Score
		{
			get { 
				return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Score; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Score = value;
				SetDirty("Score");
			}
		}

		[SoapElement(ElementName="description")]
		[XmlElement(ElementName="description")]
		public string gxTpr_Description
		{
			get { 
				return gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Description; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Description = value;
				SetDirty("Description");
			}
		}
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Static type metadata
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}
		#endregion
		#region Initialization

		/// <summary>
		/// Resets the id and description to empty strings. The score is not touched.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Entityid = "";
			gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Description = "";

			return  ;
		}



		#endregion

		#region Declaration

		protected string gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Entityid;
		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Score;
		protected string gxTv_SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_Description;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;
		#endregion

	}
	#region Rest interface
	[DataContract(Name = @"AnnotateImageResponse.iResponses.webDetect.iWebEnt", Namespace = "DravaDor")]
	[GxJsonSerializationAttribute("wrapped")]
	[GxJsonNameAttribute("webEntities")]
	public class SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_RESTInterface() : base(){}

		public SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt_RESTInterface( SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt psdt ) : base(psdt){}

		#region Rest Properties
		[DataMember(Name = "entityId", Order = 0)]
		public string gxTpr_Entityid
		{
			get {
				return sdt.gxTpr_Entityid;

			}
			set {
				sdt.gxTpr_Entityid = value;
			}
		}

		/// <summary>
		/// Traced example: a score of 0.8 goes through StringUtil.Str with length 10 and 5
		/// decimals, then leading spaces are trimmed, giving "0.80000". Incoming text is parsed
		/// with "." as the decimal separator, so "0.8" reads back as 0.8 whatever the server
		/// culture.
		/// </summary>
		[DataMember(Name = "score", Order = 1)]
		public string gxTpr_Score
		{
			get {
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Score, 10, 5));

			}
			set {
				sdt.gxTpr_Score = NumberUtil.Val(value, ".");
			}
		}

		[DataMember(Name = "description", Order = 2)]
		public string gxTpr_Description
		{
			get {
				return sdt.gxTpr_Description;

			}
			set {
				sdt.gxTpr_Description = value;
			}
		}


		#endregion

		public SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// This runs before any member is read from the stream. The serializer skips constructors,
		/// so this supplies the object that the entityId, score and description setters write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_webDetect_iWebEnt() ;
			}
		}
	}
	#endregion
}
