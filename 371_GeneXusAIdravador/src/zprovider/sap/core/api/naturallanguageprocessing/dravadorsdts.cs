/*
 * Defines serializable data types for the results of translation and topic detection calls, and
 * pairs two of them with REST wrappers. The GxUserType classes keep their values in protected
 * fields and expose them through gxTpr_ properties whose setters report the property name to
 * SetDirty. They write themselves to JSON in ToJSON by passing each value to AddObjectProperty,
 * while attributes set their XML and SOAP shape. Each _RESTInterface class holds no values of its
 * own: its DataMember properties read and write the wrapped sdt, and an OnDeserializing hook
 * creates that sdt before members are assigned. Nested objects and collections start null, are
 * created on first read, and ToJSON leaves them out while null.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Reflection;
using System.Xml;

namespace GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing
{
	/// <summary>
	/// Holds five string fields. Both constructors set all of them to empty strings, so none starts
	/// null, and ToJSON passes all five to AddObjectProperty without any condition.
	/// </summary>
	[XmlRoot(ElementName="TranslationResult.error")]
	[XmlType(TypeName =  "TranslationResult.error" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTranslationResult_error : GxUserType
	{
		/// <summary>
		/// Static, so one table is shared by every instance of this class. Nothing in this class
		/// adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		protected String gxTv_SdtTranslationResult_error_Error ;
		protected String gxTv_SdtTranslationResult_error_Error_description ;
		protected String gxTv_SdtTranslationResult_error_Code ;
		protected String gxTv_SdtTranslationResult_error_Message ;
		protected String gxTv_SdtTranslationResult_error_Requestid ;
		/// <summary>
		/// Static backing field for TypeInfo, shared by all instances of this class rather than
		/// held per object.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Parameterless form used by the REST wrapper's checkSdt and by serializers. It leaves
		/// context unset and assigns the strings directly instead of calling initialize.
		/// </summary>
		public SdtTranslationResult_error()
		{
			gxTv_SdtTranslationResult_error_Error = "";
			gxTv_SdtTranslationResult_error_Error_description = "";
			gxTv_SdtTranslationResult_error_Code = "";
			gxTv_SdtTranslationResult_error_Message = "";
			gxTv_SdtTranslationResult_error_Requestid = "";
		}

		/// <summary>
		/// Keeps the caller's context and then resets every field through initialize, giving the
		/// same starting values as the parameterless form.
		/// </summary>
		public SdtTranslationResult_error(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region JsonMapper
		/// <summary>
		/// Looks up a JSON name in the static mapper, creating the table on the first call. Since
		/// no entries are added, every lookup returns null. A null key makes the Hashtable indexer
		/// throw ArgumentNullException.
		/// </summary>
		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		#endregion
		#region Json

		/// <summary>
		/// Shortcut that serializes with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the five values under their wire names, such as error_description and requestId,
		/// in the same order as the Order values of the REST wrapper's DataMember attributes.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("error", gxTpr_Error, false);
			AddObjectProperty("error_description", gxTpr_Error_description, false);
			AddObjectProperty("code", gxTpr_Code, false);
			AddObjectProperty("message", gxTpr_Message, false);
			AddObjectProperty("requestId", gxTpr_Requestid, false);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Each getter returns its field unchanged. Each setter stores the value and then passes
		/// the property's name to SetDirty, so assignments made through these properties are
		/// reported one by one.
		/// </summary>
		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public String gxTpr_Error
		{
			get { 
				return gxTv_SdtTranslationResult_error_Error; } 
			set { 
				gxTv_SdtTranslationResult_error_Error = value;
				SetDirty("Error");
			} 
		}

		[XmlElement(ElementName="error_description")]
		[SoapElement(ElementName="error_description")]
		public String gxTpr_Error_description
		{
			get { 
				return gxTv_SdtTranslationResult_error_Error_description; } 
			set { 
				gxTv_SdtTranslationResult_error_Error_description = value;
				SetDirty("Error_description");
			} 
		}

		[XmlElement(ElementName="code")]
		[SoapElement(ElementName="code")]
		public String gxTpr_Code
		{
			get { 
				return gxTv_SdtTranslationResult_error_Code; } 
			set { 
				gxTv_SdtTranslationResult_error_Code = value;
				SetDirty("Code");
			} 
		}

		[XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public String gxTpr_Message
		{
			get { 
				return gxTv_SdtTranslationResult_error_Message; } 
			set { 
				gxTv_SdtTranslationResult_error_Message = value;
				SetDirty("Message");
			} 
		}

		[XmlElement(ElementName="requestId")]
		[SoapElement(ElementName="requestId")]
		public String gxTpr_Requestid
		{
			get { 
				return gxTv_SdtTranslationResult_error_Requestid; } 
			set { 
				gxTv_SdtTranslationResult_error_Requestid = value;
				SetDirty("Requestid");
			} 
		}

		/// <summary>
		/// Returns true unconditionally, so any ShouldSerialize check on a containing object that
		/// consults it reduces to a null test on the reference.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}


		#endregion

		#region Help methods

		#region Table declaration
		#endregion
		#endregion
		/// <summary>
		/// Reads and writes the static _typeProps, so a value set through one instance is seen
		/// through every other instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// Resets every string to empty without calling SetDirty. Both the context constructor and
		/// later callers can use it to clear an instance.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTranslationResult_error_Error = "";
			gxTv_SdtTranslationResult_error_Error_description = "";
			gxTv_SdtTranslationResult_error_Code = "";
			gxTv_SdtTranslationResult_error_Message = "";
			gxTv_SdtTranslationResult_error_Requestid = "";
			return  ;
		}



	}
	/// <summary>
	/// Data contract view of SdtTranslationResult_error with the same five names, ordered 0 to 4.
	/// Every property forwards to the wrapped sdt, so a change made through either object is
	/// visible through the other.
	/// </summary>
	[DataContract(Name = @"TranslationResult.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTranslationResult_error_RESTInterface : GxGenericCollectionItem<SdtTranslationResult_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTranslationResult_error_RESTInterface( ) : base()
		{	
		}

		public SdtTranslationResult_error_RESTInterface( SdtTranslationResult_error psdt ) : base(psdt)
		{	
		}


		/// <summary>
		/// Setters forward to the wrapped object's setters, so each assignment through this wrapper
		/// also reaches SetDirty on the wrapped object.
		/// </summary>
		[DataMember(Name="error", Order=0)]
		public  String gxTpr_Error
		{
			get { 
				return sdt.gxTpr_Error; 

			}
			set { 
				sdt.gxTpr_Error = value;
			}
		
		}

		[DataMember(Name="error_description", Order=1)]
		public  String gxTpr_Error_description
		{
			get { 
				return sdt.gxTpr_Error_description; 

			}
			set { 
				sdt.gxTpr_Error_description = value;
			}
		
		}

		[DataMember(Name="code", Order=2)]
		public  String gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code; 

			}
			set { 
				sdt.gxTpr_Code = value;
			}
		
		}

		[DataMember(Name="message", Order=3)]
		public  String gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message; 

			}
			set { 
				sdt.gxTpr_Message = value;
			}
		
		}

		[DataMember(Name="requestId", Order=4)]
		public  String gxTpr_Requestid
		{
			get { 
				return sdt.gxTpr_Requestid; 

			}
			set { 
				sdt.gxTpr_Requestid = value;
			}
		
		}


		#region Help methods

		/// <summary>
		/// Casts the inherited Sdt to this concrete type. If Sdt holds an object of another type,
		/// the cast throws InvalidCastException.
		/// </summary>
		public SdtTranslationResult_error sdt
		{
			get { 
				return (SdtTranslationResult_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data contract deserialization assigns any member. That serializer does not
		/// run constructors, so sdt would otherwise be null and the first forwarded setter would
		/// fail. The object it creates has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranslationResult_error() ;
			}
		}


		#endregion
	}
	/// <summary>
	/// Result of a topic detection call: an id, a status and a processing time, plus an optional
	/// predictions list and an optional nested error. initialize and the SetNull methods set the _N
	/// flags to true, and the setters clear them. The IsNull methods and the JSON checks test the
	/// field reference, not these flags.
	/// </summary>
	[XmlRoot(ElementName="TopicDetectionResult")]
	[XmlType(TypeName =  "TopicDetectionResult" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTopicDetectionResult : GxUserType
	{
		private static Hashtable mapper;
		protected String gxTv_SdtTopicDetectionResult_Id ;
		protected bool gxTv_SdtTopicDetectionResult_Predictions_N;
		protected DateTime gxTv_SdtTopicDetectionResult_Processedtime ;
		protected String gxTv_SdtTopicDetectionResult_Status ;
		protected bool gxTv_SdtTopicDetectionResult_Error_N;
		protected GXBaseCollection<SdtTopicDetectionResult_predictionsItem> gxTv_SdtTopicDetectionResult_Predictions=null ;
		protected SdtTopicDetectionResult_error gxTv_SdtTopicDetectionResult_Error=null ;
		/// <summary>
		/// Scratch fields written by ToJSON while it builds the processedTime text and reset by
		/// initialize. They live on the instance and are rebuilt on every call.
		/// </summary>
		protected String sDateCnv;
		protected String sNumToPad;
		protected DateTime datetime_STZ;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Unlike initialize, this constructor leaves both _N flags at their default of false and
		/// does not set context.
		/// </summary>
		public SdtTopicDetectionResult()
		{
			gxTv_SdtTopicDetectionResult_Id = "";
			gxTv_SdtTopicDetectionResult_Processedtime = (DateTime)(DateTime.MinValue);
			gxTv_SdtTopicDetectionResult_Status = "";

		}

		public SdtTopicDetectionResult(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region JsonMapper
		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		#endregion
		#region Json

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Always writes id, processedTime and status. Predictions and error are written only when
		/// their fields are non-null. An empty predictions list that has already been created is
		/// still written here, although the REST wrapper drops it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);
			if (gxTv_SdtTopicDetectionResult_Predictions != null)
			{
				AddObjectProperty("predictions", gxTv_SdtTopicDetectionResult_Predictions, false);
			}
			// Builds processedTime as year-month-day, T, then hour:minute:second, with no fraction
			// and no zone suffix. Each part is printed as a whole number and trimmed, then
			// left-padded with as many zeros as it is short: a month of 3 prints as "3", one
			// character, so one zero is prepended to give "03", and a year of 7 gets three zeros
			// to give "0007". DateTime.MinValue is not skipped; it comes out as year 0001 with a
			// zero time.
			datetime_STZ = gxTpr_Processedtime ;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("processedTime", sDateCnv, false);
			AddObjectProperty("status", gxTpr_Status, false);
			if (gxTv_SdtTopicDetectionResult_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtTopicDetectionResult_Error, false);
			}

		}

		#endregion

		#region Properties
		[XmlElement(ElementName="id")]
		[SoapElement(ElementName="id")]
		public String gxTpr_Id
		{
			get { 
				return gxTv_SdtTopicDetectionResult_Id; } 
			set { 
				gxTv_SdtTopicDetectionResult_Id = value;
				SetDirty("Id");
			} 
		}

		/// <summary>
		/// The getter creates an empty collection on the first read, bound to context and the item
		/// type name. It calls SetDirty on every read, even when nothing changes, and unlike the
		/// error getter it leaves the _N flag as it is.
		/// </summary>
		[XmlArray(ElementName="predictions")]
		[XmlArrayItem(ElementName="predictionsItem", IsNullable=false )]
		[SoapElement(ElementName="predictions")]
		public GXBaseCollection<SdtTopicDetectionResult_predictionsItem> gxTpr_Predictions
		{
			get { 
				if ( gxTv_SdtTopicDetectionResult_Predictions == null )
				{
					gxTv_SdtTopicDetectionResult_Predictions = new GXBaseCollection<SdtTopicDetectionResult_predictionsItem>( context, "TopicDetectionResult.predictionsItem", "");
				}
				SetDirty("Predictions");
				return gxTv_SdtTopicDetectionResult_Predictions; 
			} 
			set {
				gxTv_SdtTopicDetectionResult_Predictions_N = false;
				gxTv_SdtTopicDetectionResult_Predictions = value;
				SetDirty("Predictions");
			} 
		}

		/// <summary>
		/// Sets the flag and drops the list, so ToJSON omits predictions. The next read of
		/// gxTpr_Predictions creates a fresh empty list but leaves the flag true.
		/// </summary>
		public void gxTv_SdtTopicDetectionResult_Predictions_SetNull()
		{
			gxTv_SdtTopicDetectionResult_Predictions_N = true;
			gxTv_SdtTopicDetectionResult_Predictions = null;
		}

		/// <summary>
		/// Tests only the reference; the _N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtTopicDetectionResult_Predictions_IsNull()
		{
			return (gxTv_SdtTopicDetectionResult_Predictions==null) ;
		}
		/// <summary>
		/// True only for a non-null list with at least one item, so both a null list and an empty
		/// list give false. The REST wrapper uses this to return null and leave the member out.
		/// </summary>
		public bool ShouldSerializegxTpr_Predictions_GxSimpleCollection_Json()
		{
			return (gxTv_SdtTopicDetectionResult_Predictions!=null && gxTv_SdtTopicDetectionResult_Predictions.Count>0) ;
		}

		/// <summary>
		/// XML form of processedTime. DateTime.MinValue maps to null, so the element is written as
		/// nil; any other value is formatted by GxDatetimeString. The setter parses with
		/// DateTimeUtil.CToD2 and, unlike gxTpr_Processedtime, does not call SetDirty.
		/// </summary>
		[XmlElement(ElementName="processedTime", IsNullable=true)]
		[SoapElement(ElementName="processedTime")]
		public string gxTpr_Processedtime_Nullable
		{
			get { 
				if (gxTv_SdtTopicDetectionResult_Processedtime == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtTopicDetectionResult_Processedtime).value ; 
			} 
			set { 
				 gxTv_SdtTopicDetectionResult_Processedtime = DateTimeUtil.CToD2(value);
			} 
		}

		/// <summary>
		/// Hidden from XML and SOAP so that the string property above is the only serialized form
		/// of processedTime.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Processedtime
		{
			get { 
				return gxTv_SdtTopicDetectionResult_Processedtime; 
			} 
			set { 
				gxTv_SdtTopicDetectionResult_Processedtime = value;
				SetDirty("Processedtime");
			} 
		}

		[XmlElement(ElementName="status")]
		[SoapElement(ElementName="status")]
		public String gxTpr_Status
		{
			get { 
				return gxTv_SdtTopicDetectionResult_Status; } 
			set { 
				gxTv_SdtTopicDetectionResult_Status = value;
				SetDirty("Status");
			} 
		}

		/// <summary>
		/// The first read creates an error object with this instance's context. Every read clears
		/// _N and calls SetDirty, so even reading makes the error present, and ToJSON will then
		/// write it.
		/// </summary>
		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public SdtTopicDetectionResult_error gxTpr_Error
		{
			get { 
				if ( gxTv_SdtTopicDetectionResult_Error == null )
				{
					gxTv_SdtTopicDetectionResult_Error = new SdtTopicDetectionResult_error(context);
				}
				gxTv_SdtTopicDetectionResult_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtTopicDetectionResult_Error; 
			} 
			set {
				gxTv_SdtTopicDetectionResult_Error_N = false;
				gxTv_SdtTopicDetectionResult_Error = value;
				SetDirty("Error");
			} 
		}

		/// <summary>
		/// After this call ToJSON omits the error, but the next read of gxTpr_Error recreates it
		/// and clears the flag.
		/// </summary>
		public void gxTv_SdtTopicDetectionResult_Error_SetNull()
		{
			gxTv_SdtTopicDetectionResult_Error_N = true;
			gxTv_SdtTopicDetectionResult_Error = null;
		}

		public bool gxTv_SdtTopicDetectionResult_Error_IsNull()
		{
			return (gxTv_SdtTopicDetectionResult_Error==null) ;
		}
		/// <summary>
		/// True when the error exists and its own ShouldSerializeSdtJson returns true. The REST
		/// wrapper uses this to decide whether to send the error.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtTopicDetectionResult_Error!=null && gxTv_SdtTopicDetectionResult_Error.ShouldSerializeSdtJson()) ;
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}


		#endregion

		#region Help methods

		#region Table declaration
		#endregion
		#endregion
		/// <summary>
		/// Backed by the static _typeProps, so every instance of this class shares the value.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// Resets the scalar members, sets the flags for predictions and error to true and clears
		/// the ToJSON scratch fields. The nested fields themselves are not touched, which right
		/// after construction means they stay null.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTopicDetectionResult_Id = "";
			gxTv_SdtTopicDetectionResult_Predictions_N = true;
			gxTv_SdtTopicDetectionResult_Processedtime = (DateTime)(DateTime.MinValue);
			gxTv_SdtTopicDetectionResult_Status = "";
			gxTv_SdtTopicDetectionResult_Error_N = true;
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}



	}
	/// <summary>
	/// Predictions and error carry EmitDefaultValue=false, and their getters return null when there
	/// is nothing to send, so the data contract output leaves them out. Id, processedTime and
	/// status are always emitted.
	/// </summary>
	[DataContract(Name = @"TopicDetectionResult", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTopicDetectionResult_RESTInterface : GxGenericCollectionItem<SdtTopicDetectionResult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTopicDetectionResult_RESTInterface( ) : base()
		{	
		}

		public SdtTopicDetectionResult_RESTInterface( SdtTopicDetectionResult psdt ) : base(psdt)
		{	
		}


		[DataMember(Name="id", Order=0)]
		public  String gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id; 

			}
			set { 
				sdt.gxTpr_Id = value;
			}
		
		}

		/// <summary>
		/// Each read builds a new wrapper collection over sdt.gxTpr_Predictions, and that read also
		/// calls SetDirty on the wrapped object. The setter passes the wrapped list to
		/// value.LoadCollection, reading it through gxTpr_Predictions so the list exists first.
		/// </summary>
		[DataMember(Name="predictions", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtTopicDetectionResult_predictionsItem_RESTInterface> gxTpr_Predictions
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Predictions_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtTopicDetectionResult_predictionsItem_RESTInterface>(sdt.gxTpr_Predictions);
				return null;
			}
			set {
				value.LoadCollection((IGxCollection)(sdt.gxTpr_Predictions));
			}
		}

		/// <summary>
		/// Converts between the stored DateTime and text with DateTimeUtil.TToC2 and CToT2 using
		/// the wrapper's context. The setter goes through gxTpr_Processedtime and so calls
		/// SetDirty, unlike the XML string property.
		/// </summary>
		[DataMember(Name="processedTime", Order=2)]
		public string gxTpr_Processedtime
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Processedtime, context);

			}
			set { 
				sdt.gxTpr_Processedtime = DateTimeUtil.CToT2( value, context);
			}
		
		}

		[DataMember(Name="status", Order=3)]
		public  String gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status; 

			}
			set { 
				sdt.gxTpr_Status = value;
			}
		
		}

		/// <summary>
		/// Each read returns a new wrapper when ShouldSerializegxTpr_Error_Json is true. The setter
		/// stores value.sdt, the object inside the incoming wrapper, as the error.
		/// </summary>
		[DataMember(Name="error", Order=4, EmitDefaultValue=false)]
		public SdtTopicDetectionResult_error_RESTInterface gxTpr_Error
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtTopicDetectionResult_error_RESTInterface(sdt.gxTpr_Error);
				return null;
			}
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}


		#region Help methods

		/// <summary>
		/// Casts the inherited Sdt to SdtTopicDetectionResult. An object of another type makes the
		/// cast throw InvalidCastException.
		/// </summary>
		public SdtTopicDetectionResult sdt
		{
			get { 
				return (SdtTopicDetectionResult)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before data contract deserialization assigns members, because
		/// that serializer skips constructors. The new object is built without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTopicDetectionResult() ;
			}
		}


		#endregion
	}
	/// <summary>
	/// One prediction entry: a document name, a string list of keywords, and two lists of long
	/// values, scores and topics. Each list has two properties over one field. XML and SOAP see
	/// only the _GxSimpleCollection form, which never calls SetDirty and clears _N only on write.
	/// The plain form is hidden from XML and SOAP, clears the flag on both read and write, and
	/// calls SetDirty.
	/// </summary>
	[XmlRoot(ElementName="TopicDetectionResult.predictionsItem")]
	[XmlType(TypeName =  "TopicDetectionResult.predictionsItem" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTopicDetectionResult_predictionsItem : GxUserType
	{
		private static Hashtable mapper;
		protected String gxTv_SdtTopicDetectionResult_predictionsItem_Docname ;
		protected bool gxTv_SdtTopicDetectionResult_predictionsItem_Keywords_N;
		protected bool gxTv_SdtTopicDetectionResult_predictionsItem_Scores_N;
		protected bool gxTv_SdtTopicDetectionResult_predictionsItem_Topics_N;
		protected GxSimpleCollection<string> gxTv_SdtTopicDetectionResult_predictionsItem_Keywords=null ;
		protected GxSimpleCollection<long> gxTv_SdtTopicDetectionResult_predictionsItem_Scores=null ;
		protected GxSimpleCollection<long> gxTv_SdtTopicDetectionResult_predictionsItem_Topics=null ;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Leaves the three lists null and their _N flags at their default of false.
		/// </summary>
		public SdtTopicDetectionResult_predictionsItem()
		{
			gxTv_SdtTopicDetectionResult_predictionsItem_Docname = "";

		}

		public SdtTopicDetectionResult_predictionsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region JsonMapper
		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		#endregion
		#region Json

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Always writes docName. Each list is written only when its field is non-null, so a
		/// created but empty list is still included.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("docName", gxTpr_Docname, false);
			if (gxTv_SdtTopicDetectionResult_predictionsItem_Keywords != null)
			{
				AddObjectProperty("keywords", gxTv_SdtTopicDetectionResult_predictionsItem_Keywords, false);
			}
			if (gxTv_SdtTopicDetectionResult_predictionsItem_Scores != null)
			{
				AddObjectProperty("scores", gxTv_SdtTopicDetectionResult_predictionsItem_Scores, false);
			}
			if (gxTv_SdtTopicDetectionResult_predictionsItem_Topics != null)
			{
				AddObjectProperty("topics", gxTv_SdtTopicDetectionResult_predictionsItem_Topics, false);
			}
		}

		#endregion

		#region Properties
		[XmlElement(ElementName="docName")]
		[SoapElement(ElementName="docName")]
		public String gxTpr_Docname
		{
			get { 
				return gxTv_SdtTopicDetectionResult_predictionsItem_Docname; } 
			set { 
				gxTv_SdtTopicDetectionResult_predictionsItem_Docname = value;
				SetDirty("Docname");
			} 
		}

		/// <summary>
		/// Used by XML and SOAP. The getter creates an empty list on first read without touching
		/// the _N flag or SetDirty, so deserializing into it leaves the flag as it was.
		/// </summary>
		[XmlArray(ElementName="keywords")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		[SoapElement(ElementName="keywords")]
		public GxSimpleCollection<string> gxTpr_Keywords_GxSimpleCollection
		{
			get { 
				if ( gxTv_SdtTopicDetectionResult_predictionsItem_Keywords == null )
				{
					gxTv_SdtTopicDetectionResult_predictionsItem_Keywords = new GxSimpleCollection<string>();
				}
				return gxTv_SdtTopicDetectionResult_predictionsItem_Keywords; 
			} 
			set { 
				gxTv_SdtTopicDetectionResult_predictionsItem_Keywords_N = false;
				gxTv_SdtTopicDetectionResult_predictionsItem_Keywords = value;
			} 
		}
		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<string> gxTpr_Keywords
		{
			get { 
				if ( gxTv_SdtTopicDetectionResult_predictionsItem_Keywords == null )
				{
					gxTv_SdtTopicDetectionResult_predictionsItem_Keywords = new GxSimpleCollection<string>();
				}
				gxTv_SdtTopicDetectionResult_predictionsItem_Keywords_N = false;
				SetDirty("Keywords");
				return gxTv_SdtTopicDetectionResult_predictionsItem_Keywords; 
			} 
			set {
				gxTv_SdtTopicDetectionResult_predictionsItem_Keywords_N = false;
				gxTv_SdtTopicDetectionResult_predictionsItem_Keywords = value;
				SetDirty("Keywords");
			} 
		}

		/// <summary>
		/// Drops the list and sets the flag, so ToJSON omits keywords until the next read through
		/// either property creates a new empty list.
		/// </summary>
		public void gxTv_SdtTopicDetectionResult_predictionsItem_Keywords_SetNull()
		{
			gxTv_SdtTopicDetectionResult_predictionsItem_Keywords_N = true;
			gxTv_SdtTopicDetectionResult_predictionsItem_Keywords = null;
		}

		public bool gxTv_SdtTopicDetectionResult_predictionsItem_Keywords_IsNull()
		{
			return (gxTv_SdtTopicDetectionResult_predictionsItem_Keywords==null) ;
		}
		/// <summary>
		/// True only for a non-null list with at least one item, so an empty list counts the same
		/// as a missing one.
		/// </summary>
		public bool ShouldSerializegxTpr_Keywords_GxSimpleCollection_Json()
		{
			return (gxTv_SdtTopicDetectionResult_predictionsItem_Keywords!=null && gxTv_SdtTopicDetectionResult_predictionsItem_Keywords.Count>0) ;
		}

		/// <summary>
		/// Same pattern as keywords, holding long values.
		/// </summary>
		[XmlArray(ElementName="scores")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		[SoapElement(ElementName="scores")]
		public GxSimpleCollection<long> gxTpr_Scores_GxSimpleCollection
		{
			get { 
				if ( gxTv_SdtTopicDetectionResult_predictionsItem_Scores == null )
				{
					gxTv_SdtTopicDetectionResult_predictionsItem_Scores = new GxSimpleCollection<long>();
				}
				return gxTv_SdtTopicDetectionResult_predictionsItem_Scores; 
			} 
			set { 
				gxTv_SdtTopicDetectionResult_predictionsItem_Scores_N = false;
				gxTv_SdtTopicDetectionResult_predictionsItem_Scores = value;
			} 
		}
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<long> gxTpr_Scores
		{
			get { 
				if ( gxTv_SdtTopicDetectionResult_predictionsItem_Scores == null )
				{
					gxTv_SdtTopicDetectionResult_predictionsItem_Scores = new GxSimpleCollection<long>();
				}
				gxTv_SdtTopicDetectionResult_predictionsItem_Scores_N = false;
				SetDirty("Scores");
				return gxTv_SdtTopicDetectionResult_predictionsItem_Scores; 
			} 
			set {
				gxTv_SdtTopicDetectionResult_predictionsItem_Scores_N = false;
				gxTv_SdtTopicDetectionResult_predictionsItem_Scores = value;
				SetDirty("Scores");
			} 
		}

		public void gxTv_SdtTopicDetectionResult_predictionsItem_Scores_SetNull()
		{
			gxTv_SdtTopicDetectionResult_predictionsItem_Scores_N = true;
			gxTv_SdtTopicDetectionResult_predictionsItem_Scores = null;
		}

		public bool gxTv_SdtTopicDetectionResult_predictionsItem_Scores_IsNull()
		{
			return (gxTv_SdtTopicDetectionResult_predictionsItem_Scores==null) ;
		}
		public bool ShouldSerializegxTpr_Scores_GxSimpleCollection_Json()
		{
			return (gxTv_SdtTopicDetectionResult_predictionsItem_Scores!=null && gxTv_SdtTopicDetectionResult_predictionsItem_Scores.Count>0) ;
		}

		/// <summary>
		/// Same pattern as keywords, holding long values.
		/// </summary>
		[XmlArray(ElementName="topics")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		[SoapElement(ElementName="topics")]
		public GxSimpleCollection<long> gxTpr_Topics_GxSimpleCollection
		{
			get { 
				if ( gxTv_SdtTopicDetectionResult_predictionsItem_Topics == null )
				{
					gxTv_SdtTopicDetectionResult_predictionsItem_Topics = new GxSimpleCollection<long>();
				}
				return gxTv_SdtTopicDetectionResult_predictionsItem_Topics; 
			} 
			set { 
				gxTv_SdtTopicDetectionResult_predictionsItem_Topics_N = false;
				gxTv_SdtTopicDetectionResult_predictionsItem_Topics = value;
			} 
		}
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<long> gxTpr_Topics
		{
			get { 
				if ( gxTv_SdtTopicDetectionResult_predictionsItem_Topics == null )
				{
					gxTv_SdtTopicDetectionResult_predictionsItem_Topics = new GxSimpleCollection<long>();
				}
				gxTv_SdtTopicDetectionResult_predictionsItem_Topics_N = false;
				SetDirty("Topics");
				return gxTv_SdtTopicDetectionResult_predictionsItem_Topics; 
			} 
			set {
				gxTv_SdtTopicDetectionResult_predictionsItem_Topics_N = false;
				gxTv_SdtTopicDetectionResult_predictionsItem_Topics = value;
				SetDirty("Topics");
			} 
		}

		public void gxTv_SdtTopicDetectionResult_predictionsItem_Topics_SetNull()
		{
			gxTv_SdtTopicDetectionResult_predictionsItem_Topics_N = true;
			gxTv_SdtTopicDetectionResult_predictionsItem_Topics = null;
		}

		public bool gxTv_SdtTopicDetectionResult_predictionsItem_Topics_IsNull()
		{
			return (gxTv_SdtTopicDetectionResult_predictionsItem_Topics==null) ;
		}
		public bool ShouldSerializegxTpr_Topics_GxSimpleCollection_Json()
		{
			return (gxTv_SdtTopicDetectionResult_predictionsItem_Topics!=null && gxTv_SdtTopicDetectionResult_predictionsItem_Topics.Count>0) ;
		}

		/// <summary>
		/// Returns true unconditionally, with no check of content.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}


		#endregion

		#region Help methods

		#region Table declaration
		#endregion
		#endregion
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// Empties docName and sets all three list flags to true without touching the list fields,
		/// so on an instance already in use any existing lists stay in place and ToJSON still
		/// writes them.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTopicDetectionResult_predictionsItem_Docname = "";
			gxTv_SdtTopicDetectionResult_predictionsItem_Keywords_N = true;
			gxTv_SdtTopicDetectionResult_predictionsItem_Scores_N = true;
			gxTv_SdtTopicDetectionResult_predictionsItem_Topics_N = true;
			return  ;
		}



	}
}
