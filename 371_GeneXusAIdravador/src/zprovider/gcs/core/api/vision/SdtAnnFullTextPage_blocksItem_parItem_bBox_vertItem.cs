/*
 * Holds one point with decimal x and y and offers it in three forms. Decimal properties serve code
 * and ToJSON. Invariant-culture string properties serve XML and SOAP. String properties on the
 * REST wrapper format with a fixed width and parse with a "." separator. ToJSON always writes both
 * coordinates and ShouldSerializeSdtJson always returns true, so a point is never dropped for
 * being zero. The REST wrapper reads and writes the same instance through its sdt property.
 */
using System;
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebServices;
using GeneXus.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.bBox.vertItem")]
   [XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.bBox.vertItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("vertices")]
   public class SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem : GxUserType
   {
      public SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem( )
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The map is never filled, so every lookup returns null. It is static and shared by all
      /// instances.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Both coordinates are written unconditionally, including when they are 0. includeState is
      /// not consulted.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("x", gxTpr_X, false);


         AddObjectProperty("y", gxTpr_Y, false);

         return  ;
      }

      /// <summary>
      /// Converts with InvariantCulture, so a value of 12.5 comes out as "12.5" even when the
      /// thread culture uses a comma as the decimal separator.
      /// </summary>
      [XmlElement(ElementName="x")]
      [SoapElement(ElementName="x" )]
      public string gxTpr_X_double
      {
         get
         {
            return Convert.ToString( gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_X, System.Globalization.CultureInfo.InvariantCulture);
         }

         // Parses through NumberUtil.Val without a separator argument. Unlike the gxTpr_X setter,
         // this setter does not call SetDirty.
         set
         {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_X = NumberUtil.Val( value);
         }
      }
    

      /// <summary>
      /// The decimal form that code and ToJSON use; of the setters in this class, only this one and
      /// gxTpr_Y's mark a coordinate dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_X ;
         }

         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_X = value;
            SetDirty("X");
         }
      }

      /// <summary>
      /// Uses the same invariant-culture conversion as x, and its setter likewise skips SetDirty.
      /// </summary>
      [XmlElement(ElementName="y")]
      [SoapElement(ElementName="y" )]
      public string gxTpr_Y_double
      {
         get
         {
            return Convert.ToString( gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_Y, System.Globalization.CultureInfo.InvariantCulture);
         }

         set
         {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_Y = NumberUtil.Val( value);
         }
      }
    

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_Y ;
         }

         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_Y = value;
            SetDirty("Y");
         }
      }

      /// <summary>
      /// A point has no optional members, so it always counts as having content.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
         ;
      }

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
      /// Nothing to reset, because both coordinates start at decimal zero, the field default.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      protected decimal gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_X;
      protected decimal gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_Y;


      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      private static System.Collections.Hashtable mapper;
   }

   [DataContract(Name="AnnFullTextPage.blocksItem.parItem.bBox.vertItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   [GxJsonName("vertices")]
   public class SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_RESTInterface( ) : base()
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_RESTInterface( SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Passes the value to StringUtil.Str with width 10 and 5 decimals and left-trims the result.
      /// That string is what the data-contract serializer writes for "x".
      /// </summary>
      [DataMember(Name="x", Order=0)]
      public  string gxTpr_X
      {

         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5)) ;
         }

         // Parses with "." as the decimal separator, independent of culture. The value goes
         // through the decimal property, so X is marked dirty.
         set { 
            sdt.gxTpr_X = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Mirrors x: the same width and decimals on read and the same "." parsing on write.
      /// </summary>
      [DataMember(Name="y", Order=1)]
      public  string gxTpr_Y
      {

         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5)) ;
         }

         set { 
            sdt.gxTpr_Y = NumberUtil.Val( value, ".");
         }

      }


      #endregion

      public SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem sdt
      {
         get {
            return (SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The data-contract serializer skips constructors, and without this hook the x and y setters
      /// would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem() ;
         }
      }
   }
}
