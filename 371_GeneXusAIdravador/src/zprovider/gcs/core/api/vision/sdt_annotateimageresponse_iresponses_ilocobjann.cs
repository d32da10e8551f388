/*
 * Models one localized object annotation, with an identifier, a name, a decimal score, an optional
 * bounding polygon and a language code, for XML and SOAP, JSON and data-contract REST output. The
 * GxUserType class owns the values, and the REST wrapper class forwards each member to a wrapped
 * instance, converting the score between decimal and text. The bounding polygon is the only nested
 * object. Its getter creates it on demand, a null flag tracks it, and REST output leaves it out
 * unless the polygon's own ShouldSerializeSdtJson reports at least one vertex.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnotateImageResponse.iResponses.iLocObjAnn")]
	[XmlType(TypeName="AnnotateImageResponse.iResponses.iLocObjAnn" , Namespace="DravaDor" )]
	[Serializable]
	[GxJsonName("localizedObjectAnnotations")]
	[XmlSerializerFormat]
	public class SdtAnnotateImageResponse_iResponses_iLocObjAnn : GxUserType
	{
		public SdtAnnotateImageResponse_iResponses_iLocObjAnn( )
		{
			/* Constructor for serialization */
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Mid = "";
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Name = "";
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Languagecode = "";
		}

		public SdtAnnotateImageResponse_iResponses_iLocObjAnn(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		/// <summary>
		/// Maps the JSON name boundingPoly to the internal suffix Bpoly; the table is built on the
		/// first call, shared by all instances, and yields null for any other name.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["boundingPoly"] = "Bpoly";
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
			AddObjectProperty("mid", gxTpr_Mid, false);

			AddObjectProperty("name", gxTpr_Name, false);

			AddObjectProperty("score", gxTpr_Score, false);


			// Reads the field rather than gxTpr_Bpoly, because the getter would create an empty
			// polygon and mark it dirty; a missing polygon is simply not written, while the other
			// four members always are.
			if (gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly != null)
			{
				AddObjectProperty("boundingPoly", gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly, false);
			}

			AddObjectProperty("languageCode", gxTpr_Languagecode, false);
			return;
		}
		#endregion

		[XmlElement(ElementName="mid")]
		[SoapElement(ElementName="mid")]
		public  string gxTpr_Mid
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Mid; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Mid = value;
				SetDirty("Mid");
			}
		}

		[XmlElement(ElementName="name")]
		[SoapElement(ElementName="name")]
		public  string gxTpr_Name
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Name; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Name = value;
				SetDirty("Name");
			}
		}

		/// <summary>
		/// Text form of the score for XML and SOAP, written with the invariant culture so 0.5 never
		/// becomes 0,5; its setter parses with NumberUtil.Val and, unlike gxTpr_Score, calls no
		/// SetDirty.
		/// </summary>
		[SoapElement(ElementName="score")]
		[XmlElement(ElementName="score")]
		public  string gxTpr_Score_double
		{
			get {
				return Convert.ToString(gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Score, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Score = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Score
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Score; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Score = value;
				SetDirty("Score");
			}
		}

		[SoapElement(ElementName="bpoly")]
		[XmlElement(ElementName="bpoly")]
		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly gxTpr_Bpoly
		{
			// Merely reading this property creates an empty polygon, clears the null flag and
			// marks Bpoly dirty, so a check for a polygon's presence should use the IsNull method
			// instead.
			get {
				if (gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly == null)
				{
					gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly = new SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly(context);
				}
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly_N = false;
				SetDirty("Bpoly");
				return gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly; 
			}
			set {
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly_N = false;
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly = value;
				SetDirty("Bpoly");
			}
		}
		/// <summary>
		/// The flag and the field are cleared together here, but IsNull below tests only the field,
		/// not the flag.
		/// </summary>
		public void gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly_SetNull()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly = null;
		}

		public bool gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly_IsNull()
		{
			return gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly == null;
		}
		/// <summary>
		/// True only when a polygon exists and that polygon reports content; the REST getter uses
		/// this to choose between a wrapper and null.
		/// </summary>
		public bool ShouldSerializegxTpr_Bpoly_Json()
		{
			return (gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly != null && gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="languageCode")]
		[XmlElement(ElementName="languageCode")]
		public  string gxTpr_Languagecode
		{
			get {
				return gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Languagecode; 
			}
			set { 
				gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Languagecode = value;
				SetDirty("Languagecode");
			}
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}




		#region Static declarationss

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value;}
		}

		/// <summary>
		/// Only the context constructor runs this; the parameterless one sets the three strings but
		/// leaves the Bpoly null flag at its default of false.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Mid = "";
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Name = "";
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly_N = true;
			gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Languagecode = "";
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		#endregion
		#region Declaration


		protected string gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Mid;
		protected string gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Name;
		protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Score;


		protected bool gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly_N;
		protected string gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Languagecode;


		protected SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly gxTv_SdtAnnotateImageResponse_iResponses_iLocObjAnn_Bpoly = null;

		#endregion


		#region Static declaration

		#endregion

	}

	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"AnnotateImageResponse.iResponses.iLocObjAnn", Namespace = "DravaDor")]
	[GxJsonName("localizedObjectAnnotations")]
	public class SdtAnnotateImageResponse_iResponses_iLocObjAnn_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLocObjAnn>, IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_RESTInterface() : base()
		{ 
		}
		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_RESTInterface(SdtAnnotateImageResponse_iResponses_iLocObjAnn psdt) : base(psdt)
		{ 
		} 
		[DataMember(Name="mid", Order=0)]

		public  string gxTpr_Mid
		{
			get { 
				return sdt.gxTpr_Mid;

			}
			set { 
				sdt.gxTpr_Mid = value;
			}
		}

		[DataMember(Name="name", Order=1)]

		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		/// <summary>
		/// Formats the score with five decimals in a ten-character field and trims the leading
		/// padding, so 0.87 becomes 0.87000; the setter parses with a period as the decimal
		/// separator.
		/// </summary>
		[DataMember(Name="score", Order=2)]

		public  string gxTpr_Score
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));
			}
			set { 
				sdt.gxTpr_Score = NumberUtil.Val( value, ".");
			}
		}

		/// <summary>
		/// Returns a fresh wrapper or null, and with EmitDefaultValue false a null drops
		/// boundingPoly from the output, both when there is no polygon and when the polygon has no
		/// vertices.
		/// </summary>
		[DataMember(Name="boundingPoly", Order=3, EmitDefaultValue=false)]

		public SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_RESTInterface gxTpr_Bpoly
		{
			get {
				if (sdt.ShouldSerializegxTpr_Bpoly_Json()){
					return new SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_RESTInterface(sdt.gxTpr_Bpoly);}
				else{ return null;}
			}
			// The incoming wrapper's inner polygon is stored directly, so the value must not be
			// null.
			set { 
				sdt.gxTpr_Bpoly = value.sdt;
			}
		}

		[DataMember(Name="languageCode", Order=4)]

		public  string gxTpr_Languagecode
		{
			get { 
				return sdt.gxTpr_Languagecode;

			}
			set { 
				sdt.gxTpr_Languagecode = value;
			}
		}


		public SdtAnnotateImageResponse_iResponses_iLocObjAnn sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_iLocObjAnn)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Data-contract deserialization skips constructors, so this supplies a wrapped annotation
		/// before the member setters forward into it; that annotation has no context, which the
		/// polygon getter then passes on.
		/// </summary>
		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null) { 
				sdt = new SdtAnnotateImageResponse_iResponses_iLocObjAnn();
			}
		}
	}
}
