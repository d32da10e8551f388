/*
 * Holds one video content analysis query response: task and subtask ids, source, title, type,
 * status, a progress percent, result text, a list of result items, three timestamps, a duration
 * and an error object. It can write this to JSON, XML/SOAP and a REST data contract.
 * SdtQueryResponse keeps each value in a protected field behind a typed property whose setter
 * calls SetDirty. Decimals and dates also have string twins that XmlSerializer uses instead.
 * SdtQueryResponse_RESTInterface wraps one instance and forwards every DataMember to it, turning
 * numbers and dates into strings. The nested results list and error start as null and are created
 * on the first read of their property, so reading them changes what gets serialized.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Metadata;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis
{
   /// <summary>
   /// One response value. Code works with the typed properties; XmlSerializer uses the string
   /// twins, because the typed decimal and date properties carry XmlIgnore.
   /// </summary>
   [XmlRoot(ElementName="QueryResponse")]
   [XmlType(TypeName="QueryResponse" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtQueryResponse : GxUserType
   {
      /// <summary>
      /// Sets strings to empty and dates to DateTime.MinValue, the value the _Nullable XML
      /// properties report as null. Unlike initialize, it leaves the _N flags at their bool default
      /// of false.
      /// </summary>
      public SdtQueryResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtQueryResponse_Taskid = "";

         gxTv_SdtQueryResponse_Subtaskid = "";

         gxTv_SdtQueryResponse_Source = "";

         gxTv_SdtQueryResponse_Title = "";

         gxTv_SdtQueryResponse_Type = "";

         gxTv_SdtQueryResponse_Status = "";

         gxTv_SdtQueryResponse_Result = "";

         gxTv_SdtQueryResponse_Createtime = (DateTime)(System.DateTime.MinValue);

         gxTv_SdtQueryResponse_Starttime = (DateTime)(System.DateTime.MinValue);

         gxTv_SdtQueryResponse_Publishtime = (DateTime)(System.DateTime.MinValue);
      }

      public SdtQueryResponse(IGxContext context)
      {
         // Stored before initialize so that the results collection and error object created later
         // are built with this context.
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by all instances. It is created empty on the first JsonMap call and this class adds
      /// no entries.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // The Hashtable indexer returns null for a missing key instead of throwing, so every
         // lookup here yields null.
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         // The parameterless overload always serializes with state.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Members are written in a fixed order under camelCase keys that match the XML element
         // names. Scalars are always written, even as empty strings or zero.
         AddObjectProperty("taskId", gxTpr_Taskid, false);


         AddObjectProperty("subTaskId", gxTpr_Subtaskid, false);


         AddObjectProperty("source", gxTpr_Source, false);


         AddObjectProperty("title", gxTpr_Title, false);


         AddObjectProperty("type", gxTpr_Type, false);


         AddObjectProperty("status", gxTpr_Status, false);


         AddObjectProperty("percent", gxTpr_Percent, false);


         AddObjectProperty("result", gxTpr_Result, false);


         // Any earlier read of gxTpr_Results creates the collection, so after such a read this key
         // appears even when the list is empty.
         if ( gxTv_SdtQueryResponse_Results != null )
         {
            AddObjectProperty("results", gxTv_SdtQueryResponse_Results, false);
         }
         // Each timestamp is built by hand as year-month-dayThour:minute:second, with no fraction
         // or zone. The three blocks reuse the scratch fields datetime_STZ, sDateCnv and
         // sNumToPad. Leading zeros are cut from "0000" or "00" to fill the missing width. For an
         // unset value (DateTime.MinValue) the year is 1, so "1" has length 1 and three zeros are
         // prepended, giving "0001" and finally "0001-01-01T00:00:00". The XML twins give null for
         // that same value.
         datetime_STZ = gxTpr_Createtime;
         sDateCnv = "";
         // Str with width 10 and no decimals, then Trim, leaves just the digits. For example,
         // month 3 becomes "3", which the next padding step turns into "03".
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("createTime", sDateCnv, false);

         // These are the same steps as createTime. The three blocks are separate copies, so a
         // change of format has to be made in each one.
         datetime_STZ = gxTpr_Starttime;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("startTime", sDateCnv, false);

         // The decimal is passed as it is, unlike the REST view, which always renders five
         // decimals.
         AddObjectProperty("durationInSecond", gxTpr_Durationinsecond, false);

         datetime_STZ = gxTpr_Publishtime;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("publishTime", sDateCnv, false);

         // Same rule as results: a read of gxTpr_Error anywhere creates the object, and then it is
         // written here.
         if ( gxTv_SdtQueryResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtQueryResponse_Error, false);
         }
      }
      #endregion

      #region Properties

      /// <summary>
      /// Each typed setter stores the value and calls SetDirty with the member name. Each getter
      /// just returns the field.
      /// </summary>
      [SoapElement(ElementName="taskId")]
      [XmlElement(ElementName="taskId")]
      public string gxTpr_Taskid
      {
         get {
            return gxTv_SdtQueryResponse_Taskid ;
         }

         set {
            gxTv_SdtQueryResponse_Taskid = (string)(value);
            SetDirty("Taskid");
         }

      }

      [SoapElement(ElementName="subTaskId")]
      [XmlElement(ElementName="subTaskId")]
      public string gxTpr_Subtaskid
      {
         get {
            return gxTv_SdtQueryResponse_Subtaskid ;
         }

         set {
            gxTv_SdtQueryResponse_Subtaskid = (string)(value);
            SetDirty("Subtaskid");
         }

      }

      [SoapElement(ElementName="source")]
      [XmlElement(ElementName="source")]
      public string gxTpr_Source
      {
         get {
            return gxTv_SdtQueryResponse_Source ;
         }

         set {
            gxTv_SdtQueryResponse_Source = (string)(value);
            SetDirty("Source");
         }

      }

      [SoapElement(ElementName="title")]
      [XmlElement(ElementName="title")]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtQueryResponse_Title ;
         }

         set {
            gxTv_SdtQueryResponse_Title = (string)(value);
            SetDirty("Title");
         }

      }

      [SoapElement(ElementName="type")]
      [XmlElement(ElementName="type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtQueryResponse_Type ;
         }

         set {
            gxTv_SdtQueryResponse_Type = (string)(value);
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="status")]
      [XmlElement(ElementName="status")]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtQueryResponse_Status ;
         }

         set {
            gxTv_SdtQueryResponse_Status = (string)(value);
            SetDirty("Status");
         }

      }

      /// <summary>
      /// XML/SOAP form of percent. The getter uses the invariant culture, so the decimal separator
      /// is always ".". The setter parses with NumberUtil.Val and, unlike gxTpr_Percent, does not
      /// call SetDirty.
      /// </summary>
      [SoapElement(ElementName="percent")]
      [XmlElement(ElementName="percent")]
      public string gxTpr_Percent_double
      {
         get {
            return Convert.ToString(gxTv_SdtQueryResponse_Percent, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtQueryResponse_Percent = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Typed percent, hidden from XML and SOAP, which use the string twin above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Percent
      {
         get {
            return gxTv_SdtQueryResponse_Percent ;
         }

         set {
            gxTv_SdtQueryResponse_Percent = (decimal)(value);
            SetDirty("Percent");
         }

      }

      [SoapElement(ElementName="result")]
      [XmlElement(ElementName="result")]
      public string gxTpr_Result
      {
         get {
            return gxTv_SdtQueryResponse_Result ;
         }

         set {
            gxTv_SdtQueryResponse_Result = (string)(value);
            SetDirty("Result");
         }

      }

      /// <summary>
      /// The getter creates an empty collection on the first read and calls SetDirty even on a
      /// plain read. The setter clears the null flag whatever value it gets, including null.
      /// </summary>
      [SoapElement(ElementName="results")]
      [XmlArray(ElementName="results")]
      [XmlArrayItemAttribute(ElementName="resultsItem", IsNullable=false)]
      public GXBaseCollection<GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse_resultsItem> gxTpr_Results
      {
         get {
            if ( gxTv_SdtQueryResponse_Results == null )
            {
               gxTv_SdtQueryResponse_Results = new GXBaseCollection<GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse_resultsItem>( context, "QueryResponse.resultsItem", "");
            }
            SetDirty("Results");
            return gxTv_SdtQueryResponse_Results ;
         }

         set {
            gxTv_SdtQueryResponse_Results_N = false;
            gxTv_SdtQueryResponse_Results = value;
            SetDirty("Results");
         }

      }

      /// <summary>
      /// Drops the collection and raises the null flag. The next read of gxTpr_Results builds a
      /// fresh empty one.
      /// </summary>
      public void gxTv_SdtQueryResponse_Results_SetNull()
      {
         gxTv_SdtQueryResponse_Results_N = true;
         gxTv_SdtQueryResponse_Results = null;
      }

      /// <summary>
      /// Checks only the reference; the _N flag is not consulted.
      /// </summary>
      public bool gxTv_SdtQueryResponse_Results_IsNull()
      {
         return gxTv_SdtQueryResponse_Results==null ;
      }

      /// <summary>
      /// True only when the list exists and holds at least one item. Null and empty both give
      /// false, which the REST view uses to omit the member. The cast to List is there only to read
      /// Count.
      /// </summary>
      public bool ShouldSerializegxTpr_Results_GxSimpleCollection_Json()
      {
         return (gxTv_SdtQueryResponse_Results!=null && ((System.Collections.Generic.List<GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse_resultsItem>)gxTv_SdtQueryResponse_Results).Count > 0);
      }


      /// <summary>
      /// XML form of createTime. DateTime.MinValue maps to null, which XmlSerializer writes as a
      /// nil element because of IsNullable=true. Other values are rendered by GxDatetimeString. The
      /// setter parses with DateTimeUtil.CToD2 and does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="createTime")]
      [XmlElement(ElementName="createTime" , IsNullable=true )]
      public string gxTpr_Createtime_Nullable
      {
         get {
            if (gxTv_SdtQueryResponse_Createtime == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtQueryResponse_Createtime).value ;
         }

         set {
            gxTv_SdtQueryResponse_Createtime = DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Typed createTime, hidden from XML and SOAP in favour of the _Nullable string twin.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Createtime
      {
         get {
            return gxTv_SdtQueryResponse_Createtime ;
         }

         set {
            gxTv_SdtQueryResponse_Createtime = (DateTime)(value);
            SetDirty("Createtime");
         }

      }


      /// <summary>
      /// Same null mapping and parsing as createTime, applied to startTime.
      /// </summary>
      [SoapElement(ElementName="startTime")]
      [XmlElement(ElementName="startTime" , IsNullable=true )]
      public string gxTpr_Starttime_Nullable
      {
         get {
            if (gxTv_SdtQueryResponse_Starttime == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtQueryResponse_Starttime).value ;
         }

         set {
            gxTv_SdtQueryResponse_Starttime = DateTimeUtil.CToD2(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Starttime
      {
         get {
            return gxTv_SdtQueryResponse_Starttime ;
         }

         set {
            gxTv_SdtQueryResponse_Starttime = (DateTime)(value);
            SetDirty("Starttime");
         }

      }

      /// <summary>
      /// Same invariant-culture formatting and non-dirtying parse as the percent twin.
      /// </summary>
      [SoapElement(ElementName="durationInSecond")]
      [XmlElement(ElementName="durationInSecond")]
      public string gxTpr_Durationinsecond_double
      {
         get {
            return Convert.ToString(gxTv_SdtQueryResponse_Durationinsecond, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtQueryResponse_Durationinsecond = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Durationinsecond
      {
         get {
            return gxTv_SdtQueryResponse_Durationinsecond ;
         }

         set {
            gxTv_SdtQueryResponse_Durationinsecond = (decimal)(value);
            SetDirty("Durationinsecond");
         }

      }


      /// <summary>
      /// Same null mapping and parsing as createTime, applied to publishTime.
      /// </summary>
      [SoapElement(ElementName="publishTime")]
      [XmlElement(ElementName="publishTime" , IsNullable=true )]
      public string gxTpr_Publishtime_Nullable
      {
         get {
            if (gxTv_SdtQueryResponse_Publishtime == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtQueryResponse_Publishtime).value ;
         }

         set {
            gxTv_SdtQueryResponse_Publishtime = DateTimeUtil.CToD2(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Publishtime
      {
         get {
            return gxTv_SdtQueryResponse_Publishtime ;
         }

         set {
            gxTv_SdtQueryResponse_Publishtime = (DateTime)(value);
            SetDirty("Publishtime");
         }

      }

      /// <summary>
      /// Like results, the getter creates the object on the first read. It also clears the null
      /// flag and calls SetDirty on every read.
      /// </summary>
      [SoapElement(ElementName="error")]
      [XmlElement(ElementName="error")]
      public GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtQueryResponse_Error == null )
            {
               gxTv_SdtQueryResponse_Error = new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse_error(context);
            }
            gxTv_SdtQueryResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtQueryResponse_Error ;
         }

         set {
            gxTv_SdtQueryResponse_Error_N = false;
            gxTv_SdtQueryResponse_Error = value;
            SetDirty("Error");
         }

      }

      /// <summary>
      /// Drops the error object and raises the null flag. The next read of gxTpr_Error recreates
      /// it.
      /// </summary>
      public void gxTv_SdtQueryResponse_Error_SetNull()
      {
         gxTv_SdtQueryResponse_Error_N = true;
         gxTv_SdtQueryResponse_Error = null;
      }

      /// <summary>
      /// Checks only the reference; the _N flag is not consulted.
      /// </summary>
      public bool gxTv_SdtQueryResponse_Error_IsNull()
      {
         return gxTv_SdtQueryResponse_Error==null ;
      }

      /// <summary>
      /// Requires a non-null error whose own ShouldSerializeSdtJson returns true. An error object
      /// that declines keeps the REST view from emitting it.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return (gxTv_SdtQueryResponse_Error != null && gxTv_SdtQueryResponse_Error.ShouldSerializeSdtJson() );
      }


      #endregion

      /// <summary>
      /// Always true for this type, so a QueryResponse is never suppressed by this check.
      /// </summary>
      public override bool ShouldSerializeSdtJson(){
         return true ;
      }

      #region Declaration

      /// <summary>
      /// Scratch fields for ToJSON only. Between calls they hold whatever the last formatted
      /// timestamp left behind.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;
      protected string gxTv_SdtQueryResponse_Taskid ;
      protected string gxTv_SdtQueryResponse_Subtaskid ;
      protected string gxTv_SdtQueryResponse_Source ;
      protected string gxTv_SdtQueryResponse_Title ;
      protected string gxTv_SdtQueryResponse_Type ;
      protected string gxTv_SdtQueryResponse_Status ;
      protected decimal gxTv_SdtQueryResponse_Percent ;
      protected string gxTv_SdtQueryResponse_Result ;
      /// <summary>
      /// Null flags for the nested members. initialize and the SetNull methods set them; the
      /// setters and the error getter clear them.
      /// </summary>
      protected bool gxTv_SdtQueryResponse_Results_N ;
      protected DateTime gxTv_SdtQueryResponse_Createtime ;
      protected DateTime gxTv_SdtQueryResponse_Starttime ;
      protected decimal gxTv_SdtQueryResponse_Durationinsecond ;
      protected DateTime gxTv_SdtQueryResponse_Publishtime ;
      protected bool gxTv_SdtQueryResponse_Error_N ;
      /// <summary>
      /// Both start null and are created on demand by their property getters.
      /// </summary>
      protected GXBaseCollection<GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse_resultsItem> gxTv_SdtQueryResponse_Results=null ;
      protected GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse_error gxTv_SdtQueryResponse_Error=null ;

      #endregion

      #region Typed object info
      /// <summary>
      /// Backed by a static field, so a value set through any instance is seen by all of them.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      #endregion

      /// <summary>
      /// Restores the same defaults as the parameterless constructor and resets the scratch fields.
      /// It also raises both null flags, but it does not clear the results or error references
      /// themselves.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtQueryResponse_Taskid = "";

         gxTv_SdtQueryResponse_Subtaskid = "";

         gxTv_SdtQueryResponse_Source = "";

         gxTv_SdtQueryResponse_Title = "";

         gxTv_SdtQueryResponse_Type = "";

         gxTv_SdtQueryResponse_Status = "";

         gxTv_SdtQueryResponse_Result = "";

         gxTv_SdtQueryResponse_Results_N = true;

         gxTv_SdtQueryResponse_Createtime = (DateTime)(System.DateTime.MinValue);

         gxTv_SdtQueryResponse_Starttime = (DateTime)(System.DateTime.MinValue);

         gxTv_SdtQueryResponse_Publishtime = (DateTime)(System.DateTime.MinValue);

         gxTv_SdtQueryResponse_Error_N = true;







         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(System.DateTime.MinValue);
      }
   }

   #region Rest interface
   /// <summary>
   /// REST data contract that wraps one SdtQueryResponse. DataMember Order fixes the output order
   /// from 0 to 13. Every property reads and writes the wrapped sdt, so this class keeps no values
   /// of its own.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name=@"QueryResponse", Namespace="DravaDor")]
   public class SdtQueryResponse_RESTInterface : GxGenericCollectionItem<GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQueryResponse_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing response, so REST reads and writes act on that same object.
      /// </summary>
      public SdtQueryResponse_RESTInterface( GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="taskId", Order=0)]
      public  string gxTpr_Taskid
      {
         get {
            return sdt.gxTpr_Taskid ;
         }

         set {
            sdt.gxTpr_Taskid = value;
         }

      }

      [DataMember( Name="subTaskId", Order=1)]
      public  string gxTpr_Subtaskid
      {
         get {
            return sdt.gxTpr_Subtaskid ;
         }

         set {
            sdt.gxTpr_Subtaskid = value;
         }

      }

      [DataMember( Name="source", Order=2)]
      public  string gxTpr_Source
      {
         get {
            return sdt.gxTpr_Source ;
         }

         set {
            sdt.gxTpr_Source = value;
         }

      }

      [DataMember( Name="title", Order=3)]
      public  string gxTpr_Title
      {
         get {
            return sdt.gxTpr_Title ;
         }

         set {
            sdt.gxTpr_Title = value;
         }

      }

      [DataMember( Name="type", Order=4)]
      public  string gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember( Name="status", Order=5)]
      public  string gxTpr_Status
      {
         get {
            return sdt.gxTpr_Status ;
         }

         set {
            sdt.gxTpr_Status = value;
         }

      }

      [DataMember( Name="percent", Order=6)]
      public  string gxTpr_Percent
      {
         get {
            // Str with width 10 and five decimals, then LTrim, so 12.5 becomes "12.50000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Percent, 10, 5)) ;
         }

         set {
            // Parsed with "." as the separator whatever the culture. The value goes through the
            // typed setter, so SetDirty is called.
            sdt.gxTpr_Percent = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="result", Order=7)]
      public  string gxTpr_Result
      {
         get {
            return sdt.gxTpr_Result ;
         }

         set {
            sdt.gxTpr_Result = value;
         }

      }

      [DataMember( Name="results", Order=8, EmitDefaultValue=false)]
      public  GxGenericCollection<GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse_resultsItem_RESTInterface> gxTpr_Results
      {
         get {
            // Returns null for a null or empty list, so EmitDefaultValue=false drops the member.
            // Otherwise it wraps the current items.
            if (sdt.ShouldSerializegxTpr_Results_GxSimpleCollection_Json())
               return new GxGenericCollection<GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse_resultsItem_RESTInterface>(sdt.gxTpr_Results) ;
            else
               return null;
         }

         set {
            // Copies the incoming items into sdt.gxTpr_Results, whose getter creates the
            // collection first if needed.
            value.LoadCollection(sdt.gxTpr_Results );
         }

      }


      [DataMember( Name="createTime", Order=9)]
      public  string gxTpr_Createtime
      {
         get {
            // Converted with DateTimeUtil.TToC2 and the current context rather than the hand-built
            // format ToJSON uses.
            return DateTimeUtil.TToC2( sdt.gxTpr_Createtime, context) ;
         }

         set {
            // Parsed with CToT2 and the context, then stored through the typed setter so the
            // member is marked dirty.
            sdt.gxTpr_Createtime = DateTimeUtil.CToT2( value, context);
         }

      }

      [DataMember( Name="startTime", Order=10)]
      public  string gxTpr_Starttime
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Starttime, context) ;
         }

         set {
            sdt.gxTpr_Starttime = DateTimeUtil.CToT2( value, context);
         }

      }

      [DataMember( Name="durationInSecond", Order=11)]
      public  string gxTpr_Durationinsecond
      {
         get {
            // Same five-decimal rendering as percent, for example 3 becomes "3.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Durationinsecond, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Durationinsecond = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="publishTime", Order=12)]
      public  string gxTpr_Publishtime
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Publishtime, context) ;
         }

         set {
            sdt.gxTpr_Publishtime = DateTimeUtil.CToT2( value, context);
         }

      }

      [DataMember( Name="error", Order=13, EmitDefaultValue=false)]
      public  GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse_error_RESTInterface gxTpr_Error
      {
         get {
            // Omitted, via EmitDefaultValue=false, unless ShouldSerializegxTpr_Error_Json allows
            // it. Otherwise the error is wrapped in its REST view.
            if (sdt.ShouldSerializegxTpr_Error_Json())
               return new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse_error_RESTInterface(sdt.gxTpr_Error) ;
            else
               return null;
         }

         set {
            // Stores the SdtQueryResponse_error carried by the incoming REST wrapper.
            sdt.gxTpr_Error = value.sdt;
         }

      }


      #endregion

      /// <summary>
      /// Typed view of the base Sdt. The cast assumes the base always holds a SdtQueryResponse.
      /// </summary>
      public GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse sdt
      {
         get {
            return (GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so there would be no wrapped
      /// object when member setters run. This hook runs before the members are read and creates an
      /// empty one with the parameterless constructor. An existing object is kept.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse() ;
         }
      }
   }
   #endregion
}
