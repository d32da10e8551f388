/*
 * Represents one scored document as an id and a decimal score, with an XML/SOAP form and a REST
 * wrapper. XML carries the score as invariant-culture text through gxTpr_Score_double, while code
 * and JSON use the decimal gxTpr_Score. The REST wrapper converts the same decimal to and from a
 * fixed five-decimal string. Setting the id or the decimal score marks it dirty; setting the text
 * form does not.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GxClasses.Web;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
   [XmlRoot(ElementName="MSSentiment.documentsItem")]
   [XmlType(TypeName="MSSentiment.documentsItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtMSSentiment_documentsItem : GxUserType
   {
      public SdtMSSentiment_documentsItem( )
      {
         gxTv_SdtMSSentiment_documentsItem_Id = "";
      }

      public SdtMSSentiment_documentsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Starts empty and this class never fills it, so JsonMap returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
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
      /// Writes score first and then id, whatever includeState holds.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("score", gxTpr_Score, false);
         AddObjectProperty("id", gxTpr_Id, false);
         return;
      }
      #endregion

      #region GxUnknownElement
      #endregion

      #region Properties

      /// <summary>
      /// InvariantCulture keeps the separator a dot, so 0.5 is written as "0.5" whatever the server
      /// culture. The setter parses through NumberUtil.Val and does not call SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "score" )]
      [  XmlElement( ElementName = "score"   )]
      public string gxTpr_Score_double
      {
         get {
            return Convert.ToString( gxTv_SdtMSSentiment_documentsItem_Score, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtMSSentiment_documentsItem_Score = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP so the score is emitted only once, through the string property
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtMSSentiment_documentsItem_Score ;
         }

         set {
            gxTv_SdtMSSentiment_documentsItem_Score = value;
            SetDirty("Score");
         }

      }

      [  SoapElement( ElementName = "id" )]
      [  XmlElement( ElementName = "id"   )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtMSSentiment_documentsItem_Id ;
         }

         set {
            gxTv_SdtMSSentiment_documentsItem_Id = value;
            SetDirty("Id");
         }

      }

      #endregion

      #region Declaration

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }


      #endregion

      #region Attributes


      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }      

      /// <summary>
      /// Resets only the id; the score field stays at its decimal default of zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMSSentiment_documentsItem_Id = "";
         return  ;
      }
      [NonSerialized]
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtMSSentiment_documentsItem_Score;
      protected string gxTv_SdtMSSentiment_documentsItem_Id;

      #endregion
   }
   #region Rest interface
   /// <summary>
   /// REST wrapper for one documents item; reads and writes go straight to sdt.
   /// </summary>
   [DataContract(Name=@"MSSentiment.documentsItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtMSSentiment_documentsItem_RESTInterface : GxGenericCollectionItem<SdtMSSentiment_documentsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMSSentiment_documentsItem_RESTInterface( ) : base()
      {
      }

      public SdtMSSentiment_documentsItem_RESTInterface( SdtMSSentiment_documentsItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="score", Order=0)]
      public String gxTpr_Score
      {

         // Str formats the decimal to width 10 with 5 decimals, and LTrim removes the left
         // padding, so a score of 0.75 becomes "0.75000".
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));
         }

         set {
            // Parses with "." as the decimal separator, matching the format the getter produces.
            sdt.gxTpr_Score = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name="id", Order=1)]
      public string gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id;
         }

         set {
            sdt.gxTpr_Id = (string)(value);
         }

      }

      #endregion

      #region Rest Sdts
      /// <summary>
      /// Creates the wrapped item before deserialization fills in members, because the
      /// data-contract serializer bypasses constructors and the setters above dereference sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMSSentiment_documentsItem() ;
         }
      }
      public SdtMSSentiment_documentsItem sdt
      {
         get {
            return (SdtMSSentiment_documentsItem)Sdt ;
         }

         set {
            Sdt = value ;
         }
      }

      #endregion
   }
   #endregion
}
