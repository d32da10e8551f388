/*
 * Holds a record of four strings (regionId, tagName, created, tagId) and four decimals (left, top,
 * width, height), with XML, SOAP, JSON and data contract forms. Each decimal has two faces: a
 * decimal property used from code, which XML and SOAP ignore, and a string *_double property that
 * XML and SOAP use, converting through invariant culture and NumberUtil.Val. ToJSON and the REST
 * wrapper instead render each decimal with StringUtil.Str at length 18 and 10 decimals,
 * left-trimmed. When the wrapper reads incoming text, it parses it with "." as the separator. It
 * forwards every member to the wrapped instance, so its setters reach the decimal setters and
 * their SetDirty calls.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
   [XmlRoot(ElementName="ImageCreation.iItem.image.rItem")]
   [XmlType(TypeName="ImageCreation.iItem.image.rItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtImageCreation_iItem_image_rItem : GxUserType
   {
      /// <summary>
      /// Static, so one table is shared by every instance; JsonMap creates it on first use.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Only the strings are set here; the four decimals keep the language default of 0.
      /// </summary>
      public SdtImageCreation_iItem_image_rItem( )
      {
         gxTv_SdtImageCreation_iItem_image_rItem_Regionid = "";
         gxTv_SdtImageCreation_iItem_image_rItem_Tagname = "";
         gxTv_SdtImageCreation_iItem_image_rItem_Created = "";
         gxTv_SdtImageCreation_iItem_image_rItem_Tagid = "";
      }

      public SdtImageCreation_iItem_image_rItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// A key missing from the Hashtable gives null from the indexer, so unknown names return null
      /// rather than throwing.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return;
      }

      /// <summary>
      /// includeState is not read. Strings are written unchanged; each decimal goes out as text
      /// from StringUtil.Str with length 18 and 10 decimals, left-trimmed, so a left of 0.25 is
      /// written as "0.2500000000".
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("regionId", gxTpr_Regionid, false);
         AddObjectProperty("tagName", gxTpr_Tagname, false);
         AddObjectProperty("created", gxTpr_Created, false);
         AddObjectProperty("tagId", gxTpr_Tagid, false);
         AddObjectProperty("left", StringUtil.LTrim( StringUtil.Str( gxTpr_Left, 18, 10)), false);
         AddObjectProperty("top", StringUtil.LTrim( StringUtil.Str( gxTpr_Top, 18, 10)), false);
         AddObjectProperty("width", StringUtil.LTrim( StringUtil.Str( gxTpr_Width, 18, 10)), false);
         AddObjectProperty("height", StringUtil.LTrim( StringUtil.Str( gxTpr_Height, 18, 10)), false);
         return;
      }

      [SoapElement(ElementName="regionId" )]
      [XmlElement(ElementName="regionId"   )]
      public string gxTpr_Regionid
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_rItem_Regionid ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Regionid = (string)(value);
            SetDirty("Regionid");
         }

      }

      [SoapElement(ElementName="tagName" )]
      [XmlElement(ElementName="tagName"   )]
      public string gxTpr_Tagname
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_rItem_Tagname ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Tagname = (string)(value);
            SetDirty("Tagname");
         }

      }

      [SoapElement(ElementName="created" )]
      [XmlElement(ElementName="created"   )]
      public string gxTpr_Created
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_rItem_Created ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Created = (string)(value);
            SetDirty("Created");
         }

      }

      [SoapElement(ElementName="tagId" )]
      [XmlElement(ElementName="tagId"   )]
      public string gxTpr_Tagid
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_rItem_Tagid ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Tagid = (string)(value);
            SetDirty("Tagid");
         }

      }


      #region GXVarDouble
      /// <summary>
      /// XML and SOAP carry left through this string because the decimal property below is marked
      /// to be ignored by both. The getter uses invariant culture, so the separator is "." whatever
      /// the thread culture: 12.5 reads as "12.5".
      /// </summary>
      [SoapElement(ElementName="left" )]
      [XmlElement(ElementName="left"   )]
      public string gxTpr_Left_double
      {
         get {
            return Convert.ToString(gxTv_SdtImageCreation_iItem_image_rItem_Left, System.Globalization.CultureInfo.InvariantCulture);
         }

         // This setter writes the field directly, so SetDirty is not called. NumberUtil.Val is
         // given no separator argument here, unlike the REST wrapper's setters, which pass ".".
         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Left = NumberUtil.Val( value);
         }

      }
      #endregion

      /// <summary>
      /// The decimal face of left, used from code; its setter reports "Left" to SetDirty. Top,
      /// width and height below repeat this same pair of string and decimal properties.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Left
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_rItem_Left ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Left = (decimal)(value);
            SetDirty("Left");
         }

      }


      #region GXVarDouble
      [SoapElement(ElementName="top" )]
      [XmlElement(ElementName="top"   )]
      public string gxTpr_Top_double
      {
         get {
            return Convert.ToString(gxTv_SdtImageCreation_iItem_image_rItem_Top, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Top = NumberUtil.Val( value);
         }

      }
      #endregion

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Top
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_rItem_Top ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Top = (decimal)(value);
            SetDirty("Top");
         }

      }


      #region GXVarDouble
      [SoapElement(ElementName="width" )]
      [XmlElement(ElementName="width"   )]
      public string gxTpr_Width_double
      {
         get {
            return Convert.ToString(gxTv_SdtImageCreation_iItem_image_rItem_Width, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Width = NumberUtil.Val( value);
         }

      }
      #endregion

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Width
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_rItem_Width ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Width = (decimal)(value);
            SetDirty("Width");
         }

      }


      #region GXVarDouble
      [SoapElement(ElementName="height" )]
      [XmlElement(ElementName="height"   )]
      public string gxTpr_Height_double
      {
         get {
            return Convert.ToString(gxTv_SdtImageCreation_iItem_image_rItem_Height, System.Globalization.CultureInfo.InvariantCulture);
         }

         // Same conversion as the other *_double setters: the text is parsed by NumberUtil.Val and
         // stored without a SetDirty call.
         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Height = NumberUtil.Val( value);
         }

      }
      #endregion

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Height
      {
         get {
            return gxTv_SdtImageCreation_iItem_image_rItem_Height ;
         }

         set {
            gxTv_SdtImageCreation_iItem_image_rItem_Height = (decimal)(value);
            SetDirty("Height");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #region Static Type Properties 
      [XmlIgnore]
      [SoapIgnore]
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      /// <summary>
      /// Backed by a static field, so a value set through one instance is returned by every
      /// instance.
      /// </summary>
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps  = value ;
         }

      }

      #endregion Static Type Properties 

      #region Declaration
      /// <summary>
      /// Resets only the four strings; the decimals are not touched, so calling this on a used
      /// object leaves earlier coordinates in place.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtImageCreation_iItem_image_rItem_Regionid = "";
         gxTv_SdtImageCreation_iItem_image_rItem_Tagname = "";
         gxTv_SdtImageCreation_iItem_image_rItem_Created = "";
         gxTv_SdtImageCreation_iItem_image_rItem_Tagid = "";
         return  ;
      }

      protected string gxTv_SdtImageCreation_iItem_image_rItem_Regionid;

      protected string gxTv_SdtImageCreation_iItem_image_rItem_Tagname;

      protected string gxTv_SdtImageCreation_iItem_image_rItem_Created;

      protected string gxTv_SdtImageCreation_iItem_image_rItem_Tagid;

      /// <summary>
      /// All four coordinates are stored as decimal; every conversion of them to or from text
      /// happens in the properties above.
      /// </summary>
      protected decimal gxTv_SdtImageCreation_iItem_image_rItem_Left;

      protected decimal gxTv_SdtImageCreation_iItem_image_rItem_Top;

      protected decimal gxTv_SdtImageCreation_iItem_image_rItem_Width;

      protected decimal gxTv_SdtImageCreation_iItem_image_rItem_Height;

      #endregion Declaration
   }

   #region Rest interface
   /// <summary>
   /// Data contract members are ordered 0 through 7, the same order in which ToJSON writes its
   /// keys.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name=@"ImageCreation.iItem.image.rItem", Namespace="DravaDor")]
   public class SdtImageCreation_iItem_image_rItem_RESTInterface : GxGenericCollectionItem<SdtImageCreation_iItem_image_rItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtImageCreation_iItem_image_rItem_RESTInterface( ) : base()
      {
      }

      public SdtImageCreation_iItem_image_rItem_RESTInterface( SdtImageCreation_iItem_image_rItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="regionId", Order=0)]
      public string gxTpr_Regionid
      {
         get {
            return sdt.gxTpr_Regionid ;
         }

         set {
            sdt.gxTpr_Regionid = (string)(value);
         }

      }

      [DataMember(Name="tagName", Order=1)]
      public string gxTpr_Tagname
      {
         get {
            return sdt.gxTpr_Tagname ;
         }

         set {
            sdt.gxTpr_Tagname = (string)(value);
         }

      }

      [DataMember(Name="created", Order=2)]
      public string gxTpr_Created
      {
         get {
            return sdt.gxTpr_Created ;
         }

         set {
            sdt.gxTpr_Created = (string)(value);
         }

      }

      [DataMember(Name="tagId", Order=3)]
      public string gxTpr_Tagid
      {
         get {
            return sdt.gxTpr_Tagid ;
         }

         set {
            sdt.gxTpr_Tagid = (string)(value);
         }

      }

      /// <summary>
      /// Exposes left as text in the same Str(value, 18, 10) form that ToJSON uses. The setter
      /// parses with "." as the separator and assigns through the decimal property, so
      /// SetDirty("Left") runs. Top, width and height below work the same way.
      /// </summary>
      [DataMember(Name="left", Order=4)]
      public string gxTpr_Left
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 18, 10));
         }

         set {
            sdt.gxTpr_Left =  NumberUtil.Val( (string)(value), ".");
         }

      }

      [DataMember(Name="top", Order=5)]
      public string gxTpr_Top
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 18, 10));
         }

         set {
            sdt.gxTpr_Top =  NumberUtil.Val( (string)(value), ".");
         }

      }

      [DataMember(Name="width", Order=6)]
      public string gxTpr_Width
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 18, 10));
         }

         set {
            sdt.gxTpr_Width =  NumberUtil.Val( (string)(value), ".");
         }

      }

      [DataMember(Name="height", Order=7)]
      public string gxTpr_Height
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 18, 10));
         }

         set {
            sdt.gxTpr_Height =  NumberUtil.Val( (string)(value), ".");
         }

      }


      /// <summary>
      /// Casts the base class's Sdt to this type; each forwarding member goes through it.
      /// </summary>
      public SdtImageCreation_iItem_image_rItem sdt
      {
         get {
            return (SdtImageCreation_iItem_image_rItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so the wrapped instance may be
      /// null at this point; creating one here gives the forwarding setters an object to write
      /// into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageCreation_iItem_image_rItem() ;
         }
      }
   }
   #endregion
}
