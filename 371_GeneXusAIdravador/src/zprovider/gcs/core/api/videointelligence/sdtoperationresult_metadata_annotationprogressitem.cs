/*
 * Holds one progress entry for an operation: a decimal percentage and two timestamps. Those three
 * backing fields are exposed three ways. Typed properties record each change with SetDirty.
 * String-typed XML/SOAP properties convert values with invariant culture, GxDatetimeString and
 * CToD2 but skip SetDirty. The JSON writer builds the date strings by hand. The REST wrapper class
 * reaches the same fields through the typed properties of its wrapped sdt. DateTime.MinValue marks
 * an unset timestamp: the XML properties turn it into null, while ToJSON still prints it as a
 * date.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
   [XmlRoot(ElementName = "OperationResult.metadata.annotationProgressItem")]
   [XmlType(TypeName =  "OperationResult.metadata.annotationProgressItem" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtOperationResult_metadata_annotationProgressItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: leaves context unset and puts both timestamps at MinValue, the
      /// value the nullable XML properties treat as absent.
      /// </summary>
      public SdtOperationResult_metadata_annotationProgressItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtOperationResult_metadata_annotationProgressItem_Starttime = (DateTime)(DateTime.MinValue);
         gxTv_SdtOperationResult_metadata_annotationProgressItem_Updatetime = (DateTime)(DateTime.MinValue);
      }

      public SdtOperationResult_metadata_annotationProgressItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// The static table is created empty and never filled, so every lookup returns null, unlike
      /// the response type in this namespace, which fills its table with key-to-property pairs.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         // Forwards with includeState true; the overload below never reads the flag.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("progressPercent", gxTpr_Progresspercent, false);
         // Builds startTime as yyyy-MM-ddTHH:mm:ss with no zone or fraction. Each part is
         // formatted with Str, trimmed, and left-padded by taking 4 (or 2) minus its length zeros
         // from the literal. For example, year 987 gives "987", length 3, so one zero is
         // prepended, giving "0987"; month 3 becomes "03". An unset MinValue prints as
         // "0001-01-01T00:00:00", not as an omitted key.
         datetime_STZ = gxTpr_Starttime;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         AddObjectProperty("startTime", sDateCnv, false);
         // Repeats the same padding steps for updateTime, reusing the scratch fields; startTime
         // was already handed to AddObjectProperty above, so overwriting them here loses nothing.
         datetime_STZ = gxTpr_Updatetime;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         AddObjectProperty("updateTime", sDateCnv, false);
      }

      /// <summary>
      /// XML/SOAP view of the percentage as text. The getter uses invariant culture, so the
      /// separator is always "."; the setter parses with NumberUtil.Val and writes the field
      /// directly, bypassing SetDirty.
      /// </summary>
      [SoapElement(ElementName="progressPercent")]
      [XmlElement(ElementName="progressPercent")]
      public string gxTpr_Progresspercent_double
      {
         get {
            return Convert.ToString( gxTv_SdtOperationResult_metadata_annotationProgressItem_Progresspercent, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtOperationResult_metadata_annotationProgressItem_Progresspercent = NumberUtil.Val( value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Progresspercent
      {
         get {
            return gxTv_SdtOperationResult_metadata_annotationProgressItem_Progresspercent;
         }
         set {
            gxTv_SdtOperationResult_metadata_annotationProgressItem_Progresspercent = value;
            SetDirty("Progresspercent");
         }
      }

      /// <summary>
      /// Returns null for MinValue so the XML element is written as nil. The setter parses with
      /// CToD2 straight into the field, without SetDirty.
      /// </summary>
      [SoapElement(ElementName="startTime")]
      [XmlElement(ElementName="startTime" , IsNullable=true)]
      public string gxTpr_Starttime_Nullable
      {
         get {
            if ( gxTv_SdtOperationResult_metadata_annotationProgressItem_Starttime == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtOperationResult_metadata_annotationProgressItem_Starttime).value ;
         }

         set {
            gxTv_SdtOperationResult_metadata_annotationProgressItem_Starttime = DateTimeUtil.CToD2(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Starttime
      {
         get {
            return gxTv_SdtOperationResult_metadata_annotationProgressItem_Starttime ;
         }
         set {
            gxTv_SdtOperationResult_metadata_annotationProgressItem_Starttime = value;
            SetDirty("Starttime");
         }
      }

      [SoapElement(ElementName="updateTime")]
      [XmlElement(ElementName="updateTime" , IsNullable=true)]
      public string gxTpr_Updatetime_Nullable
      {
         get {
            if ( gxTv_SdtOperationResult_metadata_annotationProgressItem_Updatetime == DateTime.MinValue)
            {
               return null;
            }
            return new GxDatetimeString(gxTv_SdtOperationResult_metadata_annotationProgressItem_Updatetime).value ;
         }

         set {
            gxTv_SdtOperationResult_metadata_annotationProgressItem_Updatetime = DateTimeUtil.CToD2(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Updatetime
      {
         get {
            return gxTv_SdtOperationResult_metadata_annotationProgressItem_Updatetime ;
         }
         set {
            gxTv_SdtOperationResult_metadata_annotationProgressItem_Updatetime = value;
            SetDirty("Updatetime");
         }
      }

      /// <summary>
      /// Always true, so this item counts as serializable even when every field is still at its
      /// default.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Backed by a static field, so a value assigned through any instance is seen by every
      /// instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps;
         }
         set{
            _typeProps = value;
         }
      }
      /// <summary>
      /// Resets both timestamps to the MinValue absent marker and clears the ToJSON scratch
      /// strings; the percentage keeps its default of zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOperationResult_metadata_annotationProgressItem_Starttime = (DateTime)(DateTime.MinValue);
         gxTv_SdtOperationResult_metadata_annotationProgressItem_Updatetime = (DateTime)(DateTime.MinValue);
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
         return  ;
      }


      #region Declaration

      /// <summary>
      /// Scratch state read and written only inside ToJSON while building the date strings.
      /// </summary>
      protected string sDateCnv;
      protected string sNumToPad;
      protected DateTime datetime_STZ;
      protected decimal gxTv_SdtOperationResult_metadata_annotationProgressItem_Progresspercent;
      protected DateTime gxTv_SdtOperationResult_metadata_annotationProgressItem_Starttime;
      protected DateTime gxTv_SdtOperationResult_metadata_annotationProgressItem_Updatetime;


      #endregion
      #region static info members

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      #endregion
   }
   #region Rest interface
   /// <summary>
   /// REST/DataContract view using "wrapped" JSON serialization; each member is exposed as a string
   /// in a fixed Order and stored through the wrapped sdt.
   /// </summary>
   [DataContract(Name = @"OperationResult.metadata.annotationProgressItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtOperationResult_metadata_annotationProgressItem_RESTInterface : GxGenericCollectionItem<SdtOperationResult_metadata_annotationProgressItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResult_metadata_annotationProgressItem_RESTInterface( ) : base()
      {	
      }

      public SdtOperationResult_metadata_annotationProgressItem_RESTInterface( SdtOperationResult_metadata_annotationProgressItem psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember(Name="progressPercent", Order=0)]
      public  string gxTpr_Progresspercent
      {
         get { 
            // Formats with Str at width 10 and 5 decimals, then left-trims, so 42.5 becomes
            // "42.50000". The setter parses with "." as the decimal separator, whatever the
            // culture.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Progresspercent, 10, 5));
         }
         set {
            sdt.gxTpr_Progresspercent = NumberUtil.Val( value, ".");
         }
      }

      [DataMember(Name="startTime", Order=1)]
      public  string gxTpr_Starttime
      {
         get { 
            // Converts with TToC2 using the wrapper's context, so the text can differ from the
            // hand-built format that ToJSON produces.
            return DateTimeUtil.TToC2( sdt.gxTpr_Starttime, context);
         }
         set {
            sdt.gxTpr_Starttime = DateTimeUtil.CToT2( value, context);
         }
      }

      [DataMember(Name="updateTime", Order=2)]
      public  string gxTpr_Updatetime
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Updatetime, context);
         }
         set {
            sdt.gxTpr_Updatetime = DateTimeUtil.CToT2( value, context);
         }
      }

      #endregion
      /// <summary>
      /// Typed view of the base Sdt; both the REST getters and setters go through it.
      /// </summary>
      public SdtOperationResult_metadata_annotationProgressItem sdt
      {
         get { 
            return (SdtOperationResult_metadata_annotationProgressItem)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so sdt could be null when the
      /// property setters fire. This hook creates an empty item first, using the constructor that
      /// sets no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResult_metadata_annotationProgressItem() ;
         }
      }
   }
   #endregion
}
