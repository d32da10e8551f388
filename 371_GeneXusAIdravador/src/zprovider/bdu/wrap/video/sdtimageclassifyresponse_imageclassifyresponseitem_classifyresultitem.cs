/*
 * Holds a single classification result: a decimal probability and a class-name string. They are
 * exposed through XML and SOAP properties, and the probability is also mirrored as an
 * invariant-culture string. ToJSON writes both values. A DataContract wrapper forwards the same
 * two members for REST, writing the probability as fixed-precision text. The image classification
 * item holds these entries in its classifyResult list.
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
   [XmlType(TypeName =  "ImageClassifyResponse.ImageClassifyResponseItem.classifyResultItem" , Namespace =  "DravaDor" )]
   [Serializable]
   [XmlRoot(ElementName="ImageClassifyResponse.ImageClassifyResponseItem.classifyResultItem")]
   [XmlSerializerFormat]
    public class SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem : GxUserType
    {
       /// <summary>
       /// Serializers use this constructor. Like initialize, it sets Class_name to empty, so both
       /// constructors leave that field non-null.
       /// </summary>
       public SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem( )
       {
          /* Constructor for serialization */
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_Class_name = "";

       }

       /// <summary>
       /// Stores the context and runs initialize, which here only sets Class_name to empty.
       /// </summary>
       public SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem(IGxContext context)
       {
          this.context = context;	
          initialize();
       }

       static GXTypeInfo _typeProps ;
       /// <summary>
       /// The shared static table starts empty, so a lookup with a key it lacks returns a null
       /// string.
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
       /// includeState is not read. Both members are always written, probability first.
       /// </summary>
       public override void ToJSON(bool includeState)
       {
             AddObjectProperty("probability", gxTpr_Probability, false);
             AddObjectProperty("class_name", gxTpr_Class_name, false);
         return  ;
       }


    /// <summary>
    /// The getter uses the invariant culture, so 0.875m becomes "0.875". The setter parses through
    /// NumberUtil.Val without calling SetDirty, unlike gxTpr_Probability.
    /// </summary>
    [XmlElement(ElementName="probability"  )]
    [SoapElement(ElementName="probability" )]
    public  string gxTpr_Probability_double
    {
       get {
          return Convert.ToString(gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_Probability, System.Globalization.CultureInfo.InvariantCulture);
       }
       set {
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_Probability = NumberUtil.Val( value);
       }

    }
    [XmlIgnore]
    [SoapIgnore]
    public  decimal gxTpr_Probability
    {
       get {
          return gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_Probability ;
       }

       set {
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_Probability = value;
          SetDirty("Probability");
       }

    }

    [SoapElement(ElementName="class_name" )]
    [XmlElement(ElementName="class_name"  )]
    public string gxTpr_Class_name
    {
       get {
          return gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_Class_name ;
       }

       set {
          gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_Class_name = value;
          SetDirty("Class_name");
       }

    }

    public override bool ShouldSerializeSdtJson()
    {
       return true;		   
    }
    #region Ignore
    [XmlIgnore]
    [SoapIgnore]
    protected override GXTypeInfo TypeInfo
    {
       get { return _typeProps; }
       set { _typeProps = value; }
    }

		#pragma warning disable 169
		#pragma warning restore 169

    public void initialize( )
    {
       gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_Class_name = "";
       return  ;
    }

    #endregion

    #region Declaration
    [XmlIgnore]
    [SoapIgnore]
    private static Hashtable mapper;

    protected decimal gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_Probability ;
    protected string gxTv_SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_Class_name ;
    #endregion
    }
   /// <summary>
   /// DataContract wrapper used as the element type of the classifyResult REST list. Each member
   /// reads and writes the wrapped item.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"ImageClassifyResponse.ImageClassifyResponseItem.classifyResultItem", Namespace = "DravaDor")]
   public class SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_RESTInterface : GxGenericCollectionItem<SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem>, IRequiresSessionState
   {
      public SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_RESTInterface( ) : base()
      {	
      }

      public SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem_RESTInterface( SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// Written with length 10 and 5 decimals, then left-trimmed, so 0.875 becomes "0.87500".
      /// </summary>
      [DataMember(Name="probability", Order=0)]
      public  string gxTpr_Probability
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Probability, 10, 5));
         }
         // Parses with "." as the decimal separator, so "0.5" yields 0.5 under any locale.
         set {
            sdt.gxTpr_Probability = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name="class_name", Order=1)]
      public  string gxTpr_Class_name
      {
         get {
            return sdt.gxTpr_Class_name;
         }
         set {
            sdt.gxTpr_Class_name = (string)(value);
         }
      }
      #endregion

      /// <summary>
      /// Casts the base class's Sdt to the concrete item type, and the setter stores through Sdt.
      /// </summary>
      public SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem sdt
      {
         get {
            return (SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem)Sdt;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization skips constructors. This creates the wrapped item before the
      /// probability or class_name setters dereference sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem() ;
         }
      }
   }
}
