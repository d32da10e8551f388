/*
 * Holds one image-classification response item: an image string, decimal timestamp and blur score,
 * and an optional collection of classifyResultItem entries. The item is exposed through XML and
 * SOAP properties, with each decimal also mirrored as an invariant-culture string. ToJSON writes
 * the same values. A second class wraps the item as a DataContract for REST. It reads and writes
 * every member through the wrapped item, formats the decimals as fixed-precision strings and omits
 * the result list when it is empty.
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
   [XmlType(TypeName =  "ImageClassifyResponseItem" , Namespace =  "DravaDor" )]
   [Serializable]
   [XmlRoot(ElementName="ImageClassifyResponseItem")]
   [XmlSerializerFormat]
    public class SdtImageClassifyResponse_ImageClassifyResponseItem : GxUserType
    {
       /// <summary>
       /// Serializers use this constructor. It skips initialize, so the Classifyresult null flag
       /// keeps its default of false.
       /// </summary>
       public SdtImageClassifyResponse_ImageClassifyResponseItem( )
       {
          /* Constructor for serialization */
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Image = "";

       }

       /// <summary>
       /// The stored context is passed to the result collection when its getter creates it.
       /// initialize sets Image to empty and flags Classifyresult as null.
       /// </summary>
       public SdtImageClassifyResponse_ImageClassifyResponseItem(IGxContext context)
       {
          this.context = context;	
          initialize();
       }

       static GXTypeInfo _typeProps ;
       /// <summary>
       /// The static table is shared by every instance and starts empty. Any key therefore yields a
       /// null string unless entries are added elsewhere.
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
       /// includeState is not used. The three scalar values are always written. "classifyResult" is
       /// written only when the collection field is non-null, so an empty collection created by a
       /// getter read still appears.
       /// </summary>
       public override void ToJSON(bool includeState)
       {
             AddObjectProperty("image", gxTpr_Image, false);
             AddObjectProperty("timestamp", gxTpr_Timestamp, false);
             AddObjectProperty("blurScore", gxTpr_Blurscore, false);
             if ( gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult != null) 
             {
                AddObjectProperty("classifyResult", gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult, false);
             }
         return  ;
       }


    [XmlElement(ElementName="image"  )]
    [SoapElement(ElementName="image" )]
    public string gxTpr_Image
    {
       get {
          return gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Image ;
       }

       set {
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Image = value;
          SetDirty("Image");
       }

    }

    /// <summary>
    /// The getter formats with the invariant culture, for example 1.75m becomes "1.75". The setter
    /// parses through NumberUtil.Val and, unlike gxTpr_Timestamp, does not call SetDirty.
    /// </summary>
    [SoapElement(ElementName="timestamp" )]
    [XmlElement(ElementName="timestamp"  )]
    public  string gxTpr_Timestamp_double
    {
       get {
          return Convert.ToString(gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Timestamp, System.Globalization.CultureInfo.InvariantCulture);
       }
       set {
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Timestamp = NumberUtil.Val( value);
       }

    }
    [XmlIgnore]
    [SoapIgnore]
    public  decimal gxTpr_Timestamp
    {
       get {
          return gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Timestamp ;
       }

       set {
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Timestamp = value;
          SetDirty("Timestamp");
       }

    }

    /// <summary>
    /// This mirror of Blurscore follows the same rules: invariant-culture output, a parse through
    /// NumberUtil.Val on set, and no SetDirty call.
    /// </summary>
    [SoapElement(ElementName="blurScore" )]
    [XmlElement(ElementName="blurScore"  )]
    public  string gxTpr_Blurscore_double
    {
       get {
          return Convert.ToString(gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Blurscore, System.Globalization.CultureInfo.InvariantCulture);
       }
       set {
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Blurscore = NumberUtil.Val( value);
       }

    }
    [XmlIgnore]
    [SoapIgnore]
    public  decimal gxTpr_Blurscore
    {
       get {
          return gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Blurscore ;
       }

       set {
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Blurscore = value;
          SetDirty("Blurscore");
       }

    }

    [SoapElement(ElementName="classifyResult" )]
    [XmlArray(ElementName="classifyResult"  )]
    [XmlArrayItem(ElementName="classifyResultItem" , IsNullable=false )]
    public GXBaseCollection<SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem> gxTpr_Classifyresult
    {
       // Reading creates an empty collection on first access and calls SetDirty on every read.
       // After any read, Classifyresult_IsNull returns false.
       get {
          if ( gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult == null )
          {
             gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult = new GXBaseCollection<SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem>(context, "ImageClassifyResponse.ImageClassifyResponseItem.classifyResultItem", "");
          }
          SetDirty("Classifyresult");
          return gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult ;
       }

       set {
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult_N = false;
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult = value;
          SetDirty("Classifyresult");
       }

    }

    /// <summary>
    /// This clears both the flag and the field. IsNull below checks only the field.
    /// </summary>
    public void gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult_SetNull()
    {
       gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult_N = true;
       gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult = null;
    }

    public bool gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult_IsNull()
    {
       return (gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult == null) ;
    }
    /// <summary>
    /// The REST wrapper uses this check to decide whether to emit the list at all. Null and empty
    /// both return false.
    /// </summary>
    public bool ShouldSerializegxTpr_Classifyresult_GxSimpleCollection_Json()
    {
       return gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult != null && gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult.Count > 0 ;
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

    public void initialize( )
    {
       gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Image = "";
       gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult_N = true;
       return  ;
    }

    #endregion

    #region Declaration
    [XmlIgnore]
    [SoapIgnore]
    private static Hashtable mapper;

    protected string gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Image ;
    protected decimal gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Timestamp ;
    protected decimal gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Blurscore ;
    protected bool gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult_N ;
    protected GXBaseCollection<SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem> gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_Classifyresult=null ;
    #endregion
    }
   /// <summary>
   /// This wrapper exposes the item to DataContract serialization. Each property forwards to the
   /// wrapped item held by the base class, and the DataMember Order values fix the order of the
   /// output members.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"ImageClassifyResponseItem", Namespace = "DravaDor")]
   public class SdtImageClassifyResponse_ImageClassifyResponseItem_RESTInterface : GxGenericCollectionItem<SdtImageClassifyResponse_ImageClassifyResponseItem>, IRequiresSessionState
   {
      public SdtImageClassifyResponse_ImageClassifyResponseItem_RESTInterface( ) : base()
      {	
      }

      public SdtImageClassifyResponse_ImageClassifyResponseItem_RESTInterface( SdtImageClassifyResponse_ImageClassifyResponseItem psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMember(Name="image", Order=0)]
      public  string gxTpr_Image
      {
         get {
            return sdt.gxTpr_Image;
         }
         set {
            sdt.gxTpr_Image = (string)(value);
         }
      }

      /// <summary>
      /// Formats with length 10 and 5 decimals, and LTrim removes the leading padding, so 2.5
      /// becomes "2.50000".
      /// </summary>
      [DataMember(Name="timestamp", Order=1)]
      public  string gxTpr_Timestamp
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Timestamp, 10, 5));
         }
         // Parses with "." as the decimal separator, so "2.5" becomes 2.5 regardless of the server
         // locale.
         set {
            sdt.gxTpr_Timestamp = NumberUtil.Val(value, ".");
         }
      }

      /// <summary>
      /// Uses the same fixed 10-length, 5-decimal text form and "." parsing as the timestamp
      /// member.
      /// </summary>
      [DataMember(Name="blurScore", Order=2)]
      public  string gxTpr_Blurscore
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Blurscore, 10, 5));
         }
         set {
            sdt.gxTpr_Blurscore = NumberUtil.Val(value, ".");
         }
      }

      /// <summary>
      /// Returns null when the list is null or empty. Because EmitDefaultValue is false, that null
      /// leaves "classifyResult" out of the output.
      /// </summary>
      [DataMember(Name="classifyResult", Order=3, EmitDefaultValue=false)]
      public GxGenericCollection<SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_RESTInterface> gxTpr_Classifyresult
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Classifyresult_GxSimpleCollection_Json())
               return  new GxGenericCollection<SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_RESTInterface>(sdt.gxTpr_Classifyresult);
            else
               return null ;
         }
         // The incoming items are loaded into the wrapped item's collection. Reading
         // sdt.gxTpr_Classifyresult first creates that collection if it is null.
         set {
            value.LoadCollection(sdt.gxTpr_Classifyresult);
         }
      }

      #endregion

      /// <summary>
      /// Casts the base class's Sdt to this item type, and the setter stores through Sdt.
      /// </summary>
      public SdtImageClassifyResponse_ImageClassifyResponseItem sdt
      {
         get {
            return (SdtImageClassifyResponse_ImageClassifyResponseItem)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so the wrapped item is created
      /// here, before any property setter dereferences sdt. The parameterless constructor used here
      /// leaves the item without a context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageClassifyResponse_ImageClassifyResponseItem() ;
         }
      }
   }
}
