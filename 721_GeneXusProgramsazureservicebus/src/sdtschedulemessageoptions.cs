/*
 * Carries the time at which a message should be enqueued, as a single DateTime that starts at
 * DateTime.MinValue. ToJSON writes it as year-month-day T hour:minute:second text built part by
 * part. The XML property turns MinValue into a nil element, and the REST wrapper converts to and
 * from text through its context. Only changes made through the DateTime property are recorded with
 * SetDirty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text.Json.Serialization;
using GeneXus.Utils;
using System.Resources;
using GeneXus.Application;
using System.Web.SessionState;
namespace GeneXus.Programs.azureservicebus {
   [XmlRoot(ElementName="ScheduleMessageOptions")]
   [XmlType(TypeName="ScheduleMessageOptions" , Namespace="GeneXusMessaging" )]
   [Serializable]
   public class SdtScheduleMessageOptions : GxUserType
   {
      // Default constructor
      public SdtScheduleMessageOptions( )
      {
         /* Constructor for serialization */
         gxTv_SdtScheduleMessageOptions_Scheduledenqueuetime = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// initialize also resets the scratch fields that ToJSON uses.
      /// </summary>
      public SdtScheduleMessageOptions(IGxContext context)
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
         return;
      }

      /// <summary>
      /// Builds text in the form yyyy-MM-ddTHH:mm:ss, with no time zone and no fraction of a
      /// second. It uses instance fields as scratch space that each call overwrites.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         datetime_STZ = gxTpr_Scheduledenqueuetime;
         sDateCnv = "";
         // Each part is printed with Str, trimmed, and left-padded with zeros taken from a fixed
         // string. For year 987 the text "987" has length 3, so one character of "0000" is
         // prefixed, giving "0987".
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         // The same padding to two digits: month 7 gives "07", while month 12 gets no prefix.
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
         AddObjectProperty("ScheduledEnqueueTime", sDateCnv, false);

         return ;
      }

      /// <summary>
      /// XML form: DateTime.MinValue, the unset value, is written as a nil element; any other value
      /// is turned into text by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="ScheduledEnqueueTime")]
      [XmlElement(ElementName="ScheduledEnqueueTime", IsNullable=true)]

      public string gxTpr_Scheduledenqueuetime_Nullable
      {
         get {
            if (gxTv_SdtScheduleMessageOptions_Scheduledenqueuetime == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtScheduleMessageOptions_Scheduledenqueuetime).value ;
         }

         // CToD2 parses the text and the result goes straight into the field, so values read from
         // XML are not marked dirty.
         set {
            gxTv_SdtScheduleMessageOptions_Scheduledenqueuetime = DateTimeUtil.CToD2(value);
         }

      }

      /// <summary>
      /// Main accessor; XmlIgnore keeps the raw DateTime out of XML, so only the nullable text form
      /// above is serialized.
      /// </summary>
      [XmlIgnore]
      public DateTime gxTpr_Scheduledenqueuetime
      {
         get {
            return gxTv_SdtScheduleMessageOptions_Scheduledenqueuetime ;
         }

         set {
            gxTv_SdtScheduleMessageOptions_Scheduledenqueuetime = value;
            SetDirty("Scheduledenqueuetime");
         }

      }





      public override bool ShouldSerializeSdtJson(){
         return true;
      }



      #region Initialization

      public void initialize( )
      {
         gxTv_SdtScheduleMessageOptions_Scheduledenqueuetime = (DateTime)(DateTime.MinValue);
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";

         return  ;
      }



      #endregion

      #region Declaration
      #pragma warning disable CS0414
      #pragma warning disable CS0219
      /// <summary>
      /// Scratch fields for ToJSON; no value in them carries over between calls.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;

      protected DateTime gxTv_SdtScheduleMessageOptions_Scheduledenqueuetime ;

      [XmlIgnore]
      private static GXTypeInfo _typeProps ;

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }
      #pragma warning restore CS0414
      #pragma warning restore CS0219


      #endregion
   }
   /// <summary>
   /// REST contract wrapper whose single member forwards to the wrapped SdtScheduleMessageOptions,
   /// so a write through it is marked dirty on the inner object.
   /// </summary>
   [DataContract(Name = @"ScheduleMessageOptions", Namespace = @"GeneXusMessaging")]
   [GxJsonSerialization("default")]
   public class SdtScheduleMessageOptions_RESTInterface : GxGenericCollectionItem<SdtScheduleMessageOptions>, IRequiresSessionState
   {
      public SdtScheduleMessageOptions_RESTInterface( ) : base()
      {
      }

      public SdtScheduleMessageOptions_RESTInterface( SdtScheduleMessageOptions psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name = @"ScheduledEnqueueTime", Order = 0)]
      [JsonPropertyName("ScheduledEnqueueTime"), JsonPropertyOrder(0)]
      public  string gxTpr_Scheduledenqueuetime
      {
         // TToC2 and CToT2 convert through the wrapper's context, unlike ToJSON, which builds its
         // own fixed text.
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Scheduledenqueuetime, context);
         }

         set {
            sdt.gxTpr_Scheduledenqueuetime = DateTimeUtil.CToT2( value, context);
         }

      }


      #endregion

      #region Nullables
      #endregion

      #region Outer object
      [JsonIgnore]
      public SdtScheduleMessageOptions sdt
      {
         get {
            return (SdtScheduleMessageOptions)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates a context-free inner object before deserialized members are written into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtScheduleMessageOptions() ;
         }
      }
      #endregion
   }
}
