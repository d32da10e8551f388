/*
 * Data classes for a language identification response: a root object holding a list of detected
 * languages, each with a confidence value and a language string, plus an error object with a code
 * and a message. Each data class serializes to XML and SOAP through attributes and to JSON through
 * ToJSON and AddObjectProperty. A matching _RESTInterface wrapper exposes the same values to
 * DataContract serialization by reading and writing through its sdt property. Setters mark changed
 * members with SetDirty. The root creates its list and its error on first read, so reading a
 * member through its property makes it present in later ToJSON output.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Web.SessionState;
using System.Xml;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator
{
	[XmlRoot(ElementName="IdentifiedLanguages")]
	[XmlType(TypeName="IdentifiedLanguages", Namespace="DravaDor")]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtIdentifiedLanguages : GxUserType
	{
		public SdtIdentifiedLanguages( )
		{
		}

		/// <summary>
		/// With a context, initialize runs and marks both members as null through their _N flags;
		/// the parameterless constructor leaves those flags false.
		/// </summary>
		public SdtIdentifiedLanguages(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region JsonMap
		/// <summary>
		/// The mapper is static, so all instances share one table; for this class it stays empty,
		/// so every lookup returns null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		#region ToJSON

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Members still null are left out, so an object whose list and error were never read or
		/// assigned yields no properties; includeState is not used here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtIdentifiedLanguages_Languages != null )
			{
				AddObjectProperty("languages", gxTv_SdtIdentifiedLanguages_Languages, false);
			}

			if ( gxTv_SdtIdentifiedLanguages_Error != null )
			{
				AddObjectProperty("error", gxTv_SdtIdentifiedLanguages_Error, false);
			}
		}
		#endregion

		#region Properties

		[ SoapElement( ElementName = "languages")]
		[XmlArray(ElementName="languages")]
		[XmlArrayItemAttribute(ElementName="languagesItem", IsNullable=false)]
		public GXBaseCollection<SdtIdentifiedLanguages_languagesItem>  gxTpr_Languages
		{
			// Reading creates an empty collection on first access and marks it dirty even when the
			// caller only reads, so a later ToJSON emits the member.
			get {
				if ( gxTv_SdtIdentifiedLanguages_Languages == null )
				{
					gxTv_SdtIdentifiedLanguages_Languages = new GXBaseCollection<SdtIdentifiedLanguages_languagesItem>( context, "IdentifiedLanguages.languagesItem", "");
				}
				SetDirty("Languages");
				return gxTv_SdtIdentifiedLanguages_Languages ;
			}
			set {
				gxTv_SdtIdentifiedLanguages_Languages_N = false;
				gxTv_SdtIdentifiedLanguages_Languages = value;
				SetDirty("Languages");
			}
		}

		/// <summary>
		/// Sets the _N flag and drops the collection; the next read through gxTpr_Languages builds
		/// a new empty one.
		/// </summary>
		public void gxTv_SdtIdentifiedLanguages_Languages_SetNull()
		{
			gxTv_SdtIdentifiedLanguages_Languages_N = true;
			gxTv_SdtIdentifiedLanguages_Languages = null;
		}

		public bool gxTv_SdtIdentifiedLanguages_Languages_IsNull()
		{
			return gxTv_SdtIdentifiedLanguages_Languages == null;
		}
		/// <summary>
		/// Empty and missing lists are treated alike: both return false, so the REST wrapper emits
		/// nothing for them.
		/// </summary>
		public bool ShouldSerializegxTpr_Languages_GxSimpleCollection_Json()
		{
			return gxTv_SdtIdentifiedLanguages_Languages != null && gxTv_SdtIdentifiedLanguages_Languages.Count>0;
		}



		[ SoapElement( ElementName = "error")]
		[XmlElement(ElementName="error")]
		public SdtIdentifiedLanguages_error gxTpr_Error
		{
			// Like the list, the error object is built on first read; reading also clears the _N
			// flag.
			get {
				if ( gxTv_SdtIdentifiedLanguages_Error == null )
				{
					gxTv_SdtIdentifiedLanguages_Error = new SdtIdentifiedLanguages_error(context);
				}
				gxTv_SdtIdentifiedLanguages_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtIdentifiedLanguages_Error ;
			}
			set {
				gxTv_SdtIdentifiedLanguages_Error_N = false;
				gxTv_SdtIdentifiedLanguages_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtIdentifiedLanguages_Error_SetNull()
		{
			gxTv_SdtIdentifiedLanguages_Error_N = true;
			gxTv_SdtIdentifiedLanguages_Error = null;
		}

		public bool gxTv_SdtIdentifiedLanguages_Error_IsNull()
		{
			return gxTv_SdtIdentifiedLanguages_Error == null;
		}
		/// <summary>
		/// True only when the error exists, and because the error's own ShouldSerializeSdtJson
		/// always returns true, any created error counts.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtIdentifiedLanguages_Error != null && gxTv_SdtIdentifiedLanguages_Error.ShouldSerializeSdtJson();
		}





		#endregion

		/// <summary>
		/// The root is worth emitting when it holds at least one language item or any error object.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Languages_GxSimpleCollection_Json() || ShouldSerializegxTpr_Error_Json() ;
		}

		#region Initialization

		public void initialize()
		{

			gxTv_SdtIdentifiedLanguages_Languages_N=true;
			gxTv_SdtIdentifiedLanguages_Error_N=true;
		}

		#endregion
		#region GeneXus types

		/// <summary>
		/// Backed by a static field, so a value set through one instance is seen by all instances
		/// of this class.
		/// </summary>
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

		#region Declaration

		protected bool gxTv_SdtIdentifiedLanguages_Languages_N;
		protected bool gxTv_SdtIdentifiedLanguages_Error_N;
		protected GXBaseCollection<SdtIdentifiedLanguages_languagesItem> gxTv_SdtIdentifiedLanguages_Languages = null ;
		protected SdtIdentifiedLanguages_error gxTv_SdtIdentifiedLanguages_Error = null ;
		#endregion

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		private static Hashtable mapper;

	}
	#region REST Interface

	[DataContract(Name = @"IdentifiedLanguages", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtIdentifiedLanguages_RESTInterface : GxGenericCollectionItem<SdtIdentifiedLanguages>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIdentifiedLanguages_RESTInterface( ) : base()
		{
		}

		public SdtIdentifiedLanguages_RESTInterface( SdtIdentifiedLanguages psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Returns a new wrapper over the SDT's collection when it has items, otherwise null; with
		/// EmitDefaultValue false a null member is not written at all.
		/// </summary>
		[DataMember(Name="languages", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtIdentifiedLanguages_languagesItem_RESTInterface> gxTpr_Languages
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Languages_GxSimpleCollection_Json())  return new GxGenericCollection<SdtIdentifiedLanguages_languagesItem_RESTInterface>(sdt.gxTpr_Languages) ;
				else  return null ;
			} 
			// Hands the SDT's collection, created on demand by its getter, to LoadCollection on
			// the incoming value.
			set { 
				value.LoadCollection(sdt.gxTpr_Languages);
			}
		}

		[DataMember(Name="error", Order=1, EmitDefaultValue=false)]
		public SdtIdentifiedLanguages_error_RESTInterface gxTpr_Error
		{
			// The error is wrapped only after ShouldSerializegxTpr_Error_Json has confirmed it
			// exists, so serializing alone never creates an error object.
			get { 
				if ( sdt.ShouldSerializegxTpr_Error_Json())  return new SdtIdentifiedLanguages_error_RESTInterface(sdt.gxTpr_Error) ;
				else  return null ;
			} 
			// Stores the incoming wrapper's SDT directly, so the root and that wrapper share one
			// error object afterward.
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}

		/// <summary>
		/// Typed view of the base Sdt slot; all DataMember properties read and write through it.
		/// </summary>
		public SdtIdentifiedLanguages sdt
		{
			get { 
				return (SdtIdentifiedLanguages)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this hook supplies an SDT
		/// before any member setter writes through sdt; without it those setters would dereference
		/// null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIdentifiedLanguages() ;
			}
		}
	}
	#endregion

	[XmlRoot(ElementName="IdentifiedLanguages.languagesItem")]
	[XmlType(TypeName="IdentifiedLanguages.languagesItem", Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtIdentifiedLanguages_languagesItem : GxUserType
	{
		/// <summary>
		/// Starts with an empty language string; confidence keeps the decimal default of zero.
		/// </summary>
		public SdtIdentifiedLanguages_languagesItem( )
		{
			gxTv_SdtIdentifiedLanguages_languagesItem_Language = "";

		}

		public SdtIdentifiedLanguages_languagesItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region JsonMap
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion
		#region ToJSON

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("confidence", gxTpr_Confidence, false);


			AddObjectProperty("language", gxTpr_Language, false);
		}
		#endregion

		#region Properties


		[SoapElement(ElementName="confidence")]
		[XmlElement(ElementName="confidence")]
		public string gxTpr_Confidence_double
		{
			get {

				return Convert.ToString( gxTv_SdtIdentifiedLanguages_languagesItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtIdentifiedLanguages_languagesItem_Confidence =  NumberUtil.Val( value);

			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtIdentifiedLanguages_languagesItem_Confidence;
			}
			set {
				gxTv_SdtIdentifiedLanguages_languagesItem_Confidence = value;
				SetDirty("Confidence");
			}
		}


		[SoapElement(ElementName="language")]
		[XmlElement(ElementName="language")]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtIdentifiedLanguages_languagesItem_Language;
			}
			set {
				gxTv_SdtIdentifiedLanguages_languagesItem_Language = value;
				SetDirty("Language");
			}
		}











		#endregion

		/// <summary>
		/// Each item is always emitted, even with zero confidence and an empty language.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		#region Initialization

		public void initialize()
		{

			gxTv_SdtIdentifiedLanguages_languagesItem_Language = "";
		}

		#endregion
		#region GeneXus types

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

		#region Declaration

		protected decimal gxTv_SdtIdentifiedLanguages_languagesItem_Confidence;
		protected string gxTv_SdtIdentifiedLanguages_languagesItem_Language;
		#endregion

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		private static Hashtable mapper;

	}
	#region REST Interface

	[DataContract(Name = @"IdentifiedLanguages.languagesItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtIdentifiedLanguages_languagesItem_RESTInterface : GxGenericCollectionItem<SdtIdentifiedLanguages_languagesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIdentifiedLanguages_languagesItem_RESTInterface( ) : base()
		{
		}

		public SdtIdentifiedLanguages_languagesItem_RESTInterface( SdtIdentifiedLanguages_languagesItem psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Formats with StringUtil.Str at length 10 with 5 decimals and trims leading spaces, so a
		/// confidence of 0.87 is sent as "0.87000"; the setter parses with a dot as the decimal
		/// separator.
		/// </summary>
		[DataMember(Name="confidence", Order=0)]
		public string gxTpr_Confidence
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Confidence, 10, 5));
			}
			set { 
				sdt.gxTpr_Confidence = NumberUtil.Val(value, ".");
			}
		}
		[DataMember(Name="language", Order=1)]
		public string gxTpr_Language
		{
			get { 
				return sdt.gxTpr_Language;
			}
			set { 
				sdt.gxTpr_Language = value;
			}
		}
		public SdtIdentifiedLanguages_languagesItem sdt
		{
			get { 
				return (SdtIdentifiedLanguages_languagesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIdentifiedLanguages_languagesItem() ;
			}
		}
	}
	#endregion
	[XmlRoot(ElementName="IdentifiedLanguages.error")]
	[XmlType(TypeName="IdentifiedLanguages.error", Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtIdentifiedLanguages_error : GxUserType
	{
		/// <summary>
		/// Both strings start empty, so an error built without a context still has non-null code
		/// and message.
		/// </summary>
		public SdtIdentifiedLanguages_error( )
		{
			gxTv_SdtIdentifiedLanguages_error_Code = "";
			gxTv_SdtIdentifiedLanguages_error_Message = "";

		}

		public SdtIdentifiedLanguages_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region JsonMap
		/// <summary>
		/// Maps the JSON names used by ToJSON back to property names: "code_description" to Code
		/// and "error" to Message; any other key gives null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["code_description"] = "Code";
				mapper["error"] = "Message";

			}
			return (string)mapper[value]; ;
		}
		#endregion
		#region ToJSON

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// JSON names differ from the XML ones: code goes out as "code_description" and message as
		/// "error", matching the DataMember names of the REST wrapper.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("code_description", gxTpr_Code, false);


			AddObjectProperty("error", gxTpr_Message, false);
		}
		#endregion

		#region Properties


		[SoapElement(ElementName="code")]
		[XmlElement(ElementName="code")]
		public string gxTpr_Code
		{
			get {
				return gxTv_SdtIdentifiedLanguages_error_Code;
			}
			set {
				gxTv_SdtIdentifiedLanguages_error_Code = value;
				SetDirty("Code");
			}
		}


		[SoapElement(ElementName="message")]
		[XmlElement(ElementName="message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtIdentifiedLanguages_error_Message;
			}
			set {
				gxTv_SdtIdentifiedLanguages_error_Message = value;
				SetDirty("Message");
			}
		}










		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		#region Initialization

		public void initialize()
		{

			gxTv_SdtIdentifiedLanguages_error_Code = "";
			gxTv_SdtIdentifiedLanguages_error_Message = "";
		}

		#endregion
		#region GeneXus types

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

		#region Declaration

		protected string gxTv_SdtIdentifiedLanguages_error_Code;
		protected string gxTv_SdtIdentifiedLanguages_error_Message;
		#endregion

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		private static Hashtable mapper;

	}
	#region REST Interface

	[DataContract(Name = @"IdentifiedLanguages.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtIdentifiedLanguages_error_RESTInterface : GxGenericCollectionItem<SdtIdentifiedLanguages_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtIdentifiedLanguages_error_RESTInterface( ) : base()
		{
		}

		public SdtIdentifiedLanguages_error_RESTInterface( SdtIdentifiedLanguages_error psdt ) : base(psdt)
		{
		}

		[DataMember(Name="code_description", Order=0)]
		public string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}
		[DataMember(Name="error", Order=1)]
		public string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;
			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}
		public SdtIdentifiedLanguages_error sdt
		{
			get { 
				return (SdtIdentifiedLanguages_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtIdentifiedLanguages_error() ;
			}
		}
	}
	#endregion
}
