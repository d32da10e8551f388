/*
 * Holds one speech-recognition segment: decimal start and end times in seconds plus the recognized
 * statement text. These are exposed through XML and SOAP properties, with each decimal also
 * mirrored as an invariant-culture string. ToJSON writes all three values. A DataContract wrapper
 * forwards the same members for REST, formatting the times as fixed-precision text. There is no
 * collection member, so every output always contains all three values.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml;
using System.Reflection;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.video
{
   [XmlType(TypeName =  "SpeechResponseItem" , Namespace =  "DravaDor" )]
   [Serializable]
   [XmlRoot(ElementName="SpeechResponseItem")]
   [XmlSerializerFormat]
    public class SdtSpeechResponse_SpeechResponseItem : GxUserType
    {
       /// <summary>
       /// Serializers use this constructor. It sets Statement to empty, as initialize does, so
       /// Statement starts non-null either way.
       /// </summary>
       public SdtSpeechResponse_SpeechResponseItem( )
       {
          /* Constructor for serialization */
          gxTv_SdtSpeechResponse_SpeechResponseItem_Statement = "";

       }

       /// <summary>
       /// Stores the context and runs initialize, which here only resets Statement.
       /// </summary>
       public SdtSpeechResponse_SpeechResponseItem(IGxContext context)
       {
          this.context = context;	
          initialize();
       }

       static GXTypeInfo _typeProps ;
       /// <summary>
       /// The shared static table is created empty on first call, so an unknown key casts a null
       /// lookup to a null string.
       /// </summary>
       public override String JsonMap( string value )
       {
          if ( mapper == null )
          {
             mapper = new Hashtable();
          }
          return (string)(mapper[value]) ;
       }

       public override void ToJSON( )
       {
         ToJSON( true) ;
         return  ;
       }

       /// <summary>
       /// includeState is ignored. The start time, end time and statement are always written, in
       /// that order.
       /// </summary>
       public override void ToJSON(bool includeState)
       {
             AddObjectProperty("startTimestampInSecond", gxTpr_Starttimestampinsecond, false);
             AddObjectProperty("endTimestampInSecond", gxTpr_Endtimestampinsecond, false);
             AddObjectProperty("statement", gxTpr_Statement, false);
         return  ;
       }


    /// <summary>
    /// The getter uses the invariant culture, so 12.4m becomes "12.4". The setter parses through
    /// NumberUtil.Val and skips the SetDirty call that gxTpr_Starttimestampinsecond makes.
    /// </summary>
    [SoapElement(ElementName="startTimestampInSecond" )]
    [XmlElement(ElementName="startTimestampInSecond"  )]
    public  string gxTpr_Starttimestampinsecond_double
    {
       get {
          return Convert.ToString(gxTv_SdtSpeechResponse_SpeechResponseItem_Starttimestampinsecond, System.Globalization.CultureInfo.InvariantCulture);
       }
       set {
          gxTv_SdtSpeechResponse_SpeechResponseItem_Starttimestampinsecond = NumberUtil.Val( value);
       }

    }
    [SoapIgnore]
    [XmlIgnore]
    public  decimal gxTpr_Starttimestampinsecond
    {
       get {
          return gxTv_SdtSpeechResponse_SpeechResponseItem_Starttimestampinsecond ;
       }

       set {
          gxTv_SdtSpeechResponse_SpeechResponseItem_Starttimestampinsecond = value;
          SetDirty("Starttimestampinsecond");
       }

    }

    /// <summary>
    /// This mirror of the end time follows the same rules: invariant-culture output, a
    /// NumberUtil.Val parse on set, and no SetDirty call.
    /// </summary>
    [SoapElement(ElementName="endTimestampInSecond" )]
    [XmlElement(ElementName="endTimestampInSecond"  )]
    public  string gxTpr_Endtimestampinsecond_double
    {
       get {
          return Convert.ToString(gxTv_SdtSpeechResponse_SpeechResponseItem_Endtimestampinsecond, System.Globalization.CultureInfo.InvariantCulture);
       }
       set {
          gxTv_SdtSpeechResponse_SpeechResponseItem_Endtimestampinsecond = NumberUtil.Val( value);
       }

    }
    [SoapIgnore]
    [XmlIgnore]
    public  decimal gxTpr_Endtimestampinsecond
    {
       get {
          return gxTv_SdtSpeechResponse_SpeechResponseItem_Endtimestampinsecond ;
       }

       set {
          gxTv_SdtSpeechResponse_SpeechResponseItem_Endtimestampinsecond = value;
          SetDirty("Endtimestampinsecond");
       }

    }

    [SoapElement(ElementName="statement" )]
    [XmlElement(ElementName="statement"  )]
    public string gxTpr_Statement
    {
       get {
          return gxTv_SdtSpeechResponse_SpeechResponseItem_Statement ;
       }

       set {
          gxTv_SdtSpeechResponse_SpeechResponseItem_Statement = value;
          SetDirty("Statement");
       }

    }

    public override bool ShouldSerializeSdtJson()
    {
       return true;		   
    }
    #region Ignore
    [SoapIgnore]
    [XmlIgnore]
    protected override GXTypeInfo TypeInfo
    {
       get { return _typeProps; }
       set { _typeProps = value; }
    }

		#pragma warning disable 169
		#pragma warning restore 169

    /// <summary>
    /// Only Statement needs a value here, because the two decimal fields already default to zero.
    /// </summary>
    public void initialize( )
    {
       gxTv_SdtSpeechResponse_SpeechResponseItem_Statement = "";
       return  ;
    }

    #endregion

    #region Declaration
    [SoapIgnore]
    [XmlIgnore]
    private static Hashtable mapper;

    protected decimal gxTv_SdtSpeechResponse_SpeechResponseItem_Starttimestampinsecond ;
    protected decimal gxTv_SdtSpeechResponse_SpeechResponseItem_Endtimestampinsecond ;
    protected string gxTv_SdtSpeechResponse_SpeechResponseItem_Statement ;
    #endregion
    }
   /// <summary>
   /// DataContract wrapper for REST. Each member reads and writes the wrapped segment, in the
   /// DataMember Order given.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"SpeechResponseItem", Namespace = "DravaDor")]
   public class SdtSpeechResponse_SpeechResponseItem_RESTInterface : GxGenericCollectionItem<SdtSpeechResponse_SpeechResponseItem>, IRequiresSessionState
   {
      public SdtSpeechResponse_SpeechResponseItem_RESTInterface( ) : base()
      {	
      }

      public SdtSpeechResponse_SpeechResponseItem_RESTInterface( SdtSpeechResponse_SpeechResponseItem psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// Uses length 10 and 5 decimals, then left-trims, so a start time of 12.4 becomes
      /// "12.40000".
      /// </summary>
      [DataMember(Name="startTimestampInSecond", Order=0)]
      public  string gxTpr_Starttimestampinsecond
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Starttimestampinsecond, 10, 5));
         }
         // Parses with "." as the decimal separator, so "3.5" gives 3.5 seconds regardless of the
         // server locale.
         set {
            sdt.gxTpr_Starttimestampinsecond = NumberUtil.Val(value, ".");
         }
      }

      /// <summary>
      /// Uses the same fixed-precision formatting and "." parsing as the start time.
      /// </summary>
      [DataMember(Name="endTimestampInSecond", Order=1)]
      public  string gxTpr_Endtimestampinsecond
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Endtimestampinsecond, 10, 5));
         }
         set {
            sdt.gxTpr_Endtimestampinsecond = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name="statement", Order=2)]
      public  string gxTpr_Statement
      {
         get {
            return sdt.gxTpr_Statement;
         }
         set {
            sdt.gxTpr_Statement = (string)(value);
         }
      }
      #endregion

      /// <summary>
      /// Casts the base class's Sdt to the segment type, and the setter stores through Sdt.
      /// </summary>
      public SdtSpeechResponse_SpeechResponseItem sdt
      {
         get {
            return (SdtSpeechResponse_SpeechResponseItem)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not call constructors. This creates the wrapped segment
      /// before any member setter dereferences sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSpeechResponse_SpeechResponseItem() ;
         }
      }
   }
}
