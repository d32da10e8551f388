/*
 * Holds one key phrase from a key phrases response: begin and end offsets and a score as decimals,
 * plus the phrase text. It exposes them to GeneXus JSON, XML/SOAP and a REST data contract. In the
 * main class each decimal has two views over the same protected field: a decimal property used by
 * ToJSON and the REST class, and a string property used for XML and SOAP. The REST class holds the
 * item through sdt, turns each decimal into a five-decimal string and parses incoming text with a
 * dot separator.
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
   [XmlRoot(ElementName="KeyPhrasesResponse.KeyPhrasesItem")]
   [XmlType(TypeName="KeyPhrasesResponse.KeyPhrasesItem" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtKeyPhrasesResponse_KeyPhrasesItem : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor; only Text is set to empty, the three decimals start at 0
      /// and context stays unset.
      /// </summary>
      public SdtKeyPhrasesResponse_KeyPhrasesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Text = "";

      }

      public SdtKeyPhrasesResponse_KeyPhrasesItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// The static map is created empty on first call and never filled, so every key looks up
      /// null.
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
      /// Emits all four values in this order, reading the decimals through their decimal getters.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("BeginOffset", gxTpr_Beginoffset, false);

         AddObjectProperty("EndOffset", gxTpr_Endoffset, false);

         AddObjectProperty("Score", gxTpr_Score, false);

         AddObjectProperty("Text", gxTpr_Text, false);
         return  ;
      }



      #region "Properties"

      /// <summary>
      /// XML/SOAP text of BeginOffset, written with the invariant culture, so 3.25m gives "3.25"
      /// whatever the thread culture. Setting it parses through NumberUtil.Val into the same field
      /// but, unlike the decimal setter, records no dirty mark.
      /// </summary>
      [XmlElement(ElementName="BeginOffset")]
      [SoapElement(ElementName="BeginOffset")]
      public String gxTpr_Beginoffset_double
      {
         get {
            return Convert.ToString( gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Beginoffset, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Beginoffset = (decimal)(NumberUtil.Val( value));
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
            return gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Beginoffset ;
         }

         set {
            gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Beginoffset = value;
            SetDirty("Beginoffset");
         }

      }

      /// <summary>
      /// EndOffset repeats the BeginOffset pairing over its own field.
      /// </summary>
      [XmlElement(ElementName="EndOffset")]
      [SoapElement(ElementName="EndOffset")]
      public String gxTpr_Endoffset_double
      {
         get {
            return Convert.ToString( gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Endoffset, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Endoffset = (decimal)(NumberUtil.Val( value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Endoffset
      {
         get {
            return gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Endoffset ;
         }

         set {
            gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Endoffset = value;
            SetDirty("Endoffset");
         }

      }

      /// <summary>
      /// Score repeats the pairing, so 0.99m is written as "0.99" here but as "0.99000" by the REST
      /// class.
      /// </summary>
      [XmlElement(ElementName="Score")]
      [SoapElement(ElementName="Score")]
      public String gxTpr_Score_double
      {
         get {
            return Convert.ToString( gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Score, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Score = (decimal)(NumberUtil.Val( value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Score ;
         }

         set {
            gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Score = value;
            SetDirty("Score");
         }

      }

      /// <summary>
      /// A plain string shared by every format; each set marks Text dirty.
      /// </summary>
      [XmlElement(ElementName="Text")]
      [SoapElement(ElementName="Text")]
      public String gxTpr_Text
      {
         get {
            return gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Text ;
         }

         set {
            gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Text = value;
            SetDirty("Text");
         }

      }




      #endregion

      /// <summary>
      /// Always true, so a phrase is emitted even when its text is empty and all numbers are 0.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #region "Initialization"

      /// <summary>
      /// Resets only Text; the decimals keep whatever they hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Text = "";
         return  ;
      }


      #endregion

      #region "Declaration"

      protected decimal gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Beginoffset ;
      protected decimal gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Endoffset ;
      protected decimal gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Score ;
      protected String gxTv_SdtKeyPhrasesResponse_KeyPhrasesItem_Text ;

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      /// <summary>
      /// Static backing field, so TypeInfo is shared by all instances of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }

     private static Hashtable mapper;
	 #endregion
   }

   #region REST interface

   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"KeyPhrasesResponse.KeyPhrasesItem", Namespace = "DravaDor")]
   public class SdtKeyPhrasesResponse_KeyPhrasesItem_RESTInterface : GxGenericCollectionItem<SdtKeyPhrasesResponse_KeyPhrasesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtKeyPhrasesResponse_KeyPhrasesItem_RESTInterface( ) : base()
      {
      }

      public SdtKeyPhrasesResponse_KeyPhrasesItem_RESTInterface( SdtKeyPhrasesResponse_KeyPhrasesItem psdt ) : base(psdt)
      {
      }

      #region "Properties"

      /// <summary>
      /// StringUtil.Str at length 10 with 5 decimals pads on the left, and LTrim strips that
      /// padding, so an offset of 42 is returned as "42.00000". With five decimals and a point,
      /// four characters remain for the sign and integer digits. The setter reads the text with "."
      /// as the decimal separator.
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
      /// Same formatting as the offsets, so 0.99 becomes "0.99000".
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

      /// <summary>
      /// Passes the text straight through to the wrapped item, whose setter marks it dirty.
      /// </summary>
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

      #endregion

      /// <summary>
      /// Typed access to the base Sdt; the cast relies on the base holding this item type.
      /// </summary>
      public SdtKeyPhrasesResponse_KeyPhrasesItem sdt
      {
         get {
            return (SdtKeyPhrasesResponse_KeyPhrasesItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not call constructors, so this supplies a backing item
      /// before the setters write to sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtKeyPhrasesResponse_KeyPhrasesItem() ;
         }
      }
   }
   #endregion
}
