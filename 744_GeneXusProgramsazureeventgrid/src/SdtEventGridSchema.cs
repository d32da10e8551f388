/*
 * Holds the fields of an Azure Event Grid event as a GeneXus data type: subject, type, data
 * version, data, id, topic, event time and metadata version. Every property setter except
 * gxTpr_Eventtime_Nullable records the change with SetDirty. ToJSON writes each field by name and
 * builds the event time text by hand, and an event time of DateTime.MinValue means no time is set.
 * SdtEventGridSchema_RESTInterface wraps an instance for REST and DataContract serialization,
 * giving each property a fixed name and order and passing reads and writes through to the wrapped
 * object.
 */
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.Utils;
namespace GeneXus.Programs.azureeventgrid
{
	[Serializable]
	[XmlRoot(ElementName="EventGridSchema")]
	[XmlType(TypeName="EventGridSchema" , Namespace="GeneXusMessaging" )]
	public class SdtEventGridSchema : GxUserType
	{
		private static  Hashtable  mapper;
		[System.Xml.Serialization.XmlIgnore]
		static GXTypeInfo _typeProps ;
		/// <summary>
		/// Sets the strings to empty and the event time to DateTime.MinValue with its null flag
		/// raised. It does not set context or call initialize, so the date-formatting scratch
		/// fields stay null until ToJSON assigns them.
		/// </summary>
		public SdtEventGridSchema( )
		{
			gxTv_SdtEventGridSchema_Subject="";
			gxTv_SdtEventGridSchema_Eventtype="";
			gxTv_SdtEventGridSchema_Dataversion="";
			gxTv_SdtEventGridSchema_Data="";
			gxTv_SdtEventGridSchema_Id="";
			gxTv_SdtEventGridSchema_Topic="";
			gxTv_SdtEventGridSchema_Eventtime = (DateTime)(DateTime.MinValue);
			gxTv_SdtEventGridSchema_Eventtime_N = true;
			gxTv_SdtEventGridSchema_Metadataversion="";
		}

		/// <summary>
		/// initialize resets the same fields as the parameterless constructor and also clears the
		/// scratch fields that ToJSON uses.
		/// </summary>
		public SdtEventGridSchema(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper =  new Hashtable();			
			}
			return (String) mapper[value];
		}


		public override void ToJSON()
		{
			 // The overload below never reads includeState, so both forms write the same output.
			 ToJSON( true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("subject", gxTpr_Subject, false);
			AddObjectProperty("eventtype", gxTpr_Eventtype, false);
			AddObjectProperty("dataversion", gxTpr_Dataversion, false);
			AddObjectProperty("data", gxTpr_Data, false);
			AddObjectProperty("id", gxTpr_Id, false);
			AddObjectProperty("topic", gxTpr_Topic, false);
			// The event time is written only when it is not DateTime.MinValue. An unset time is
			// written as an explicit null entry instead.
			if ( ShouldSerializegxTpr_Eventtime_Json())
			{
				datetime_STZ = gxTpr_Eventtime;
				sDateCnv = "";
				// StringUtil.Str renders the number at width 10 with no decimals, and Trim removes
				// the padding. The prefix taken from "0000" is 4 minus the digit count long. For
				// example, year 987 gives "987", a one-character prefix, and "0987"; a four-digit
				// year gets an empty prefix.
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
				sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
				// Two-digit padding works the same way, so month 3 becomes "03". The finished text
				// has the form yyyy-MM-ddTHH:mm:ss, with no fractional seconds and no time-zone
				// suffix.
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
				sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				AddObjectProperty("eventtime", sDateCnv, false);
			}
			else
			{
				// Keeps the key present with a null value when no event time is set.
				AddObjectProperty("eventtime", null, true,  true);
			}
			AddObjectProperty("metadataversion", gxTpr_Metadataversion, false);
			return;
		}

		[SoapElement(ElementName="subject" )]
		[XmlElement(ElementName="subject"   )]
		public string gxTpr_Subject
		{
			get {
				return gxTv_SdtEventGridSchema_Subject; 
			}
			set {
				gxTv_SdtEventGridSchema_Subject = value;
				// The property name passed to SetDirty is recorded on each assignment, even when
				// the value does not change.
				SetDirty("Subject");
			}
		}

		[SoapElement(ElementName="eventtype" )]
		[XmlElement(ElementName="eventtype"   )]
		public string gxTpr_Eventtype
		{
			get {
				return gxTv_SdtEventGridSchema_Eventtype; 
			}
			set {
				gxTv_SdtEventGridSchema_Eventtype = value;
				SetDirty("Eventtype");
			}
		}

		[SoapElement(ElementName="dataversion" )]
		[XmlElement(ElementName="dataversion"   )]
		public string gxTpr_Dataversion
		{
			get {
				return gxTv_SdtEventGridSchema_Dataversion; 
			}
			set {
				gxTv_SdtEventGridSchema_Dataversion = value;
				SetDirty("Dataversion");
			}
		}

		[SoapElement(ElementName="data" )]
		[XmlElement(ElementName="data"   )]
		public string gxTpr_Data
		{
			get {
				return gxTv_SdtEventGridSchema_Data; 
			}
			set {
				gxTv_SdtEventGridSchema_Data = value;
				SetDirty("Data");
			}
		}

		[SoapElement(ElementName="id" )]
		[XmlElement(ElementName="id"   )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtEventGridSchema_Id; 
			}
			set {
				gxTv_SdtEventGridSchema_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement(ElementName="topic" )]
		[XmlElement(ElementName="topic"   )]
		public string gxTpr_Topic
		{
			get {
				return gxTv_SdtEventGridSchema_Topic; 
			}
			set {
				gxTv_SdtEventGridSchema_Topic = value;
				SetDirty("Topic");
			}
		}

		[  SoapElement( ElementName = "eventtime" )]
		[  XmlElement( ElementName = "eventtime" , IsNullable=true )]
		public string gxTpr_Eventtime_Nullable
		{
			get {
				if ( gxTv_SdtEventGridSchema_Eventtime == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtEventGridSchema_Eventtime).value ;
			}
			set {
				gxTv_SdtEventGridSchema_Eventtime = DateTimeUtil.CToD2( value);
			}
		}
		[XmlIgnore]
		public DateTime gxTpr_Eventtime
		{
			get {
				return gxTv_SdtEventGridSchema_Eventtime; 
			}
			set {
				// Assigning through this setter clears the null flag, even when the value assigned
				// is DateTime.MinValue.
				gxTv_SdtEventGridSchema_Eventtime_N = false;
				gxTv_SdtEventGridSchema_Eventtime = value;
				SetDirty("Eventtime");
			}
		}
		public bool ShouldSerializegxTpr_Eventtime_Json()
		{
			// Checks only the DateTime.MinValue sentinel and not the null flag, so a time
			// explicitly set to MinValue is still left out of JSON.
			return (gxTv_SdtEventGridSchema_Eventtime!=DateTime.MinValue) ;
		}

		[SoapElement(ElementName="metadataversion" )]
		[XmlElement(ElementName="metadataversion"   )]
		public string gxTpr_Metadataversion
		{
			get {
				return gxTv_SdtEventGridSchema_Metadataversion; 
			}
			set {
				gxTv_SdtEventGridSchema_Metadataversion = value;
				SetDirty("Metadataversion");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{ 
			// Always true, so this type is serialized to JSON in every case.
			return true;
		}



		#region GXVarInternals
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}
		public void initialize( )
		{
			gxTv_SdtEventGridSchema_Subject = "";
			gxTv_SdtEventGridSchema_Eventtype = "";
			gxTv_SdtEventGridSchema_Dataversion = "";
			gxTv_SdtEventGridSchema_Data = "";
			gxTv_SdtEventGridSchema_Id = "";
			gxTv_SdtEventGridSchema_Topic = "";
			gxTv_SdtEventGridSchema_Eventtime = (DateTime)(DateTime.MinValue);
			gxTv_SdtEventGridSchema_Eventtime_N = true;
			gxTv_SdtEventGridSchema_Metadataversion = "";
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}

		#endregion

		#region GXVarDeclaration
		/// <summary>
		/// Scratch values for the event-time formatting in ToJSON. They are instance fields, so
		/// each call overwrites them.
		/// </summary>
		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;
		protected string gxTv_SdtEventGridSchema_Subject;
		protected string gxTv_SdtEventGridSchema_Eventtype;
		protected string gxTv_SdtEventGridSchema_Dataversion;
		protected string gxTv_SdtEventGridSchema_Data;
		protected string gxTv_SdtEventGridSchema_Id;
		protected string gxTv_SdtEventGridSchema_Topic;
		protected DateTime gxTv_SdtEventGridSchema_Eventtime;
		/// <summary>
		/// True after construction and initialize, and false once gxTpr_Eventtime has been
		/// assigned.
		/// </summary>
		protected bool gxTv_SdtEventGridSchema_Eventtime_N;
		protected string gxTv_SdtEventGridSchema_Metadataversion;
		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name = @"EventGridSchema", Namespace = "GeneXusMessaging")]
	public class SdtEventGridSchema_RESTInterface : GxGenericCollectionItem<SdtEventGridSchema>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEventGridSchema_RESTInterface( ) : base()
		{	
		}

		public SdtEventGridSchema_RESTInterface( SdtEventGridSchema psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Text.Json.Serialization.JsonPropertyName("subject"), System.Text.Json.Serialization.JsonPropertyOrder(0)]
		[DataMember( Name = "subject", Order = 0 )]
		public string gxTpr_Subject
		{
			get { 
				// Getters remove trailing spaces with RTrim, and setters store the incoming value
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Subject);
			}
			set { 
				 sdt.gxTpr_Subject = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("eventtype"), System.Text.Json.Serialization.JsonPropertyOrder(1)]
		[DataMember( Name = "eventtype", Order = 1 )]
		public string gxTpr_Eventtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Eventtype);
			}
			set { 
				 sdt.gxTpr_Eventtype = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("dataversion"), System.Text.Json.Serialization.JsonPropertyOrder(2)]
		[DataMember( Name = "dataversion", Order = 2 )]
		public string gxTpr_Dataversion
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dataversion);
			}
			set { 
				 sdt.gxTpr_Dataversion = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("data"), System.Text.Json.Serialization.JsonPropertyOrder(3)]
		[DataMember( Name = "data", Order = 3 )]
		public string gxTpr_Data
		{
			get { 
				// Unlike the other text properties, data is returned without RTrim, so trailing
				// spaces are kept.
				return sdt.gxTpr_Data;
			}
			set { 
				 sdt.gxTpr_Data = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("id"), System.Text.Json.Serialization.JsonPropertyOrder(4)]
		[DataMember( Name = "id", Order = 4 )]
		public string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("topic"), System.Text.Json.Serialization.JsonPropertyOrder(5)]
		[DataMember( Name = "topic", Order = 5 )]
		public string gxTpr_Topic
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Topic);
			}
			set { 
				 sdt.gxTpr_Topic = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("eventtime"), System.Text.Json.Serialization.JsonPropertyOrder(6)]
		[DataMember( Name = "eventtime", Order = 6 )]
		public string gxTpr_Eventtime
		{
			get { 
				// Gives null for an unset time (DateTime.MinValue); otherwise the time is
				// formatted with DateTimeUtil.TToC3 using the request context.
				if (sdt.ShouldSerializegxTpr_Eventtime_Json())
				{
					return DateTimeUtil.TToC3( sdt.gxTpr_Eventtime, this.context);
				}
				else
				{
					return null;
				}

			}
			set { 
				// Parses with DateTimeUtil.CToT2 and assigns through gxTpr_Eventtime, so the null
				// flag is cleared and the field is marked dirty.
				sdt.gxTpr_Eventtime = DateTimeUtil.CToT2( value, this.context);
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("metadataversion"), System.Text.Json.Serialization.JsonPropertyOrder(7)]
		[DataMember( Name = "metadataversion", Order = 7 )]
		public string gxTpr_Metadataversion
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Metadataversion);
			}
			set { 
				 sdt.gxTpr_Metadataversion = value;
			}
		}
		#endregion

		#region Rest SDT
		[System.Text.Json.Serialization.JsonIgnore]
		public SdtEventGridSchema sdt
		{
			get { 
				// Casts the base class's Sdt to this schema type. Setting sdt replaces the whole
				// wrapped instance.
				return (SdtEventGridSchema)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Runs before deserialization fills any property. The property setters write through
			// sdt, so a wrapper with no sdt at that point gets a new SdtEventGridSchema first.
			if ( sdt == null )
			{
				sdt = new SdtEventGridSchema() ;
			}
		}
		#endregion
	}
	#endregion
}
