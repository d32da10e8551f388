/*
 * Holds one entity from an entities response: two offsets and a score as decimals, plus the entity
 * text and type. It renders them to GeneXus JSON, XML/SOAP and a REST data contract. The main
 * class keeps the values in protected fields. ToJSON reads them through the decimal getters, while
 * XML and SOAP use string wrappers that print the decimals with the invariant culture. The REST
 * class reaches an instance through its sdt property and formats each decimal as a fixed-decimal
 * string, so every format reads the same stored values.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Search;
using GeneXus.Mime;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.Net.Security;
using System.Globalization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
   [XmlSerializerFormatAttribute]
   [XmlRoot(ElementName="EntitiesResponse.EntitiesItem")]
   [XmlType(TypeName="EntitiesResponse.EntitiesItem" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtEntitiesResponse_EntitiesItem : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor; it leaves context unset and puts empty strings in the
      /// two text fields, while the decimals keep their default of 0.
      /// </summary>
      public SdtEntitiesResponse_EntitiesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtEntitiesResponse_EntitiesItem_Text = "";

         gxTv_SdtEntitiesResponse_EntitiesItem_Type = "";

      }

      /// <summary>
      /// Stores the context first and then runs initialize, which gives the same empty-string
      /// starting state as the parameterless constructor.
      /// </summary>
      public SdtEntitiesResponse_EntitiesItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Builds the static map on first call; nothing is ever added, so every lookup returns null,
      /// since a Hashtable yields null for a missing key.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds all five values under their response key names in this order, reading the decimals
      /// through their decimal getters rather than the string wrappers.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("BeginOffset", gxTpr_Beginoffset, false);

         AddObjectProperty("EndOffset", gxTpr_Endoffset, false);

         AddObjectProperty("Score", gxTpr_Score, false);

         AddObjectProperty("Text", gxTpr_Text, false);

         AddObjectProperty("Type", gxTpr_Type, false);
         return  ;
      }



      #region "Properties"

      /// <summary>
      /// XML/SOAP text of BeginOffset: the getter uses the invariant culture, so the separator is
      /// always a dot and 12.5m gives "12.5". The setter parses with NumberUtil.Val and, unlike
      /// gxTpr_Beginoffset, records no dirty mark.
      /// </summary>
      [XmlElement(ElementName="BeginOffset")]
      [SoapElement(ElementName="BeginOffset")]
      public String gxTpr_Beginoffset_double
      {
         get {
            return Convert.ToString( gxTv_SdtEntitiesResponse_EntitiesItem_Beginoffset, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtEntitiesResponse_EntitiesItem_Beginoffset = (decimal)(NumberUtil.Val( value));
         }

      }

      /// <summary>
      /// Decimal view hidden from XML and SOAP; each set marks Beginoffset dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Beginoffset
      {
         get {
            return gxTv_SdtEntitiesResponse_EntitiesItem_Beginoffset ;
         }

         set {
            gxTv_SdtEntitiesResponse_EntitiesItem_Beginoffset = value;
            SetDirty("Beginoffset");
         }

      }

      /// <summary>
      /// Same pairing as BeginOffset: invariant-culture text out, NumberUtil.Val in, and no dirty
      /// mark when set through the string.
      /// </summary>
      [XmlElement(ElementName="EndOffset")]
      [SoapElement(ElementName="EndOffset")]
      public String gxTpr_Endoffset_double
      {
         get {
            return Convert.ToString( gxTv_SdtEntitiesResponse_EntitiesItem_Endoffset, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtEntitiesResponse_EntitiesItem_Endoffset = (decimal)(NumberUtil.Val( value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Endoffset
      {
         get {
            return gxTv_SdtEntitiesResponse_EntitiesItem_Endoffset ;
         }

         set {
            gxTv_SdtEntitiesResponse_EntitiesItem_Endoffset = value;
            SetDirty("Endoffset");
         }

      }

      /// <summary>
      /// Score uses the same pairing, so 0.98765m is written as "0.98765".
      /// </summary>
      [XmlElement(ElementName="Score")]
      [SoapElement(ElementName="Score")]
      public String gxTpr_Score_double
      {
         get {
            return Convert.ToString( gxTv_SdtEntitiesResponse_EntitiesItem_Score, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtEntitiesResponse_EntitiesItem_Score = (decimal)(NumberUtil.Val( value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtEntitiesResponse_EntitiesItem_Score ;
         }

         set {
            gxTv_SdtEntitiesResponse_EntitiesItem_Score = value;
            SetDirty("Score");
         }

      }

      /// <summary>
      /// Text and Type are plain strings, so one property serves every format and each set marks
      /// the field dirty.
      /// </summary>
      [XmlElement(ElementName="Text")]
      [SoapElement(ElementName="Text")]
      public String gxTpr_Text
      {
         get {
            return gxTv_SdtEntitiesResponse_EntitiesItem_Text ;
         }

         set {
            gxTv_SdtEntitiesResponse_EntitiesItem_Text = value;
            SetDirty("Text");
         }

      }

      [XmlElement(ElementName="Type")]
      [SoapElement(ElementName="Type")]
      public String gxTpr_Type
      {
         get {
            return gxTv_SdtEntitiesResponse_EntitiesItem_Type ;
         }

         set {
            gxTv_SdtEntitiesResponse_EntitiesItem_Type = value;
            SetDirty("Type");
         }

      }




      #endregion

      /// <summary>
      /// Always true, so an item is emitted even when every value is still 0 or empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #region "Initialization"

      /// <summary>
      /// Resets only the two strings to empty; the offsets and score keep what they hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtEntitiesResponse_EntitiesItem_Text = "";
         gxTv_SdtEntitiesResponse_EntitiesItem_Type = "";
         return  ;
      }


      #endregion

      #region "Declaration"

      protected decimal gxTv_SdtEntitiesResponse_EntitiesItem_Beginoffset ;
      protected decimal gxTv_SdtEntitiesResponse_EntitiesItem_Endoffset ;
      protected decimal gxTv_SdtEntitiesResponse_EntitiesItem_Score ;
      protected String gxTv_SdtEntitiesResponse_EntitiesItem_Text ;
      protected String gxTv_SdtEntitiesResponse_EntitiesItem_Type ;

      /// <summary>
      /// The type metadata is static, so the TypeInfo setter changes it for every instance of this
      /// class.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }

     private static Hashtable mapper;
	 #endregion
   }

   #region REST interface

   /// <summary>
   /// REST contract over an item: each member reads from and writes to the wrapped sdt, so changes
   /// land directly on the underlying object.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"EntitiesResponse.EntitiesItem", Namespace = "DravaDor")]
   public class SdtEntitiesResponse_EntitiesItem_RESTInterface : GxGenericCollectionItem<SdtEntitiesResponse_EntitiesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtEntitiesResponse_EntitiesItem_RESTInterface( ) : base()
      {
      }

      public SdtEntitiesResponse_EntitiesItem_RESTInterface( SdtEntitiesResponse_EntitiesItem psdt ) : base(psdt)
      {
      }

      #region "Properties"

      /// <summary>
      /// StringUtil.Str at length 10 with 5 decimals, followed by LTrim, turns 12.5 into
      /// "12.50000". With five decimals and a point, four characters remain for the sign and
      /// integer digits. The setter parses with an explicit dot separator.
      /// </summary>
      [DataMember( Name = "BeginOffset", Order = 0 )]
      public  string gxTpr_Beginoffset
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Beginoffset, 10, 5));
         }

         set {
            sdt.gxTpr_Beginoffset = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "EndOffset", Order = 1 )]
      public  string gxTpr_Endoffset
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Endoffset, 10, 5));
         }

         set {
            sdt.gxTpr_Endoffset = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Same 10/5 formatting, so 0.9 is returned as "0.90000".
      /// </summary>
      [DataMember( Name = "Score", Order = 2 )]
      public  string gxTpr_Score
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));
         }

         set {
            sdt.gxTpr_Score = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "Text", Order = 3 )]
      public  string gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text ;
         }

         set {
            sdt.gxTpr_Text = value;
         }

      }

      [DataMember( Name = "Type", Order = 4 )]
      public  string gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            sdt.gxTpr_Type = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base Sdt; the cast relies on the base holding this item type.
      /// </summary>
      public SdtEntitiesResponse_EntitiesItem sdt
      {
         get {
            return (SdtEntitiesResponse_EntitiesItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this creates the backing item
      /// before any member setter dereferences sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtEntitiesResponse_EntitiesItem() ;
         }
      }
   }
   #endregion
}
