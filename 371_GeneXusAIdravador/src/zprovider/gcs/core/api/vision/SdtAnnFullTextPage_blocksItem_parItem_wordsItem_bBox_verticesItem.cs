/*
 * Stores one corner of a word's bounding box as decimal x and y values and offers three views of
 * them. Code uses gxTpr_X and gxTpr_Y, which mark the field dirty. XML and SOAP use the string
 * properties gxTpr_X_double and gxTpr_Y_double, which format with the invariant culture. The REST
 * wrapper class at the end reads and writes fixed-format strings for data-contract JSON. ToJSON
 * always writes both coordinates, so a point never set appears as 0, 0.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GxClasses.Helpers;
using GeneXus.Metadata;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision{
   /// <summary>
   /// XML and SOAP names use the dotted path form; unlike the box type, no separate JSON name is
   /// given.
   /// </summary>
   [XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.wordsItem.bBox.verticesItem")]
   [XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.wordsItem.bBox.verticesItem", Namespace ="DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem : GxUserType
   {
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem( )
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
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
      }

      /// <summary>
      /// x is written before y, and includeState does not change the output.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("x", gxTpr_X, false);


         AddObjectProperty("y", gxTpr_Y, false);
   }

      [SoapElement(ElementName="x")]
      [XmlElement(ElementName="x")]
      public string gxTpr_X_double
      {
         get {
            // InvariantCulture keeps '.' as the separator whatever the server culture is; for
            // example, 0.25m becomes "0.25".
            return Convert.ToString( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_X, CultureInfo.InvariantCulture);
         }

         set {
            // Unlike gxTpr_X, this setter does not call SetDirty, so a value loaded from XML is
            // not marked as changed.
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_X = NumberUtil.Val( value);
            
         }

      }
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_X; 
         }

         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_X = value;
            SetDirty("X");
         }

      }

      [SoapElement(ElementName="y")]
      [XmlElement(ElementName="y")]
      public string gxTpr_Y_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_Y, CultureInfo.InvariantCulture);
         }

         set {
            // As with x, a value loaded from XML is not marked dirty.
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_Y = NumberUtil.Val( value);
            
         }

      }
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_Y; 
         }

         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_Y = value;
            SetDirty("Y");
         }

      }




      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }
  
      #endregion

      /// <summary>
      /// Always true, so a vertex is written even when both coordinates are zero.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         bool ret;
         ret = true;

         return ret  ;
      }

      /// <summary>
      /// There is nothing to reset, because both decimals already start at 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #region Declaration
      protected decimal gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_X;
      protected decimal gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_Y;
      #endregion
   }

   #region RESTInterface
   /// <summary>
   /// Uses "wrapped" serialization; the box's REST wrapper builds these items for its vertices
   /// list.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"AnnFullTextPage.blocksItem.parItem.wordsItem.bBox.verticesItem", Namespace = "DravaDor")]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_RESTInterface : GxGenericCollectionItem<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_RESTInterface() : base ()
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem_RESTInterface(GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem psdt) : base (psdt)
      {
      }

      #region Rest Properties
      /// <summary>
      /// Order puts x before y, and since EmitDefaultValue=false is not set, both are always
      /// written.
      /// </summary>
      [DataMember(Name = "x", Order = 0)]
      public string gxTpr_X
      {
         get {
                // Str formats to a width of 10 with 5 decimals, and LTrim drops the left padding;
                // for example, 12.5 gives "12.50000".
                return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));

         }

         set {
            // The explicit "." separator means input such as "0.25" parses the same under any
            // server culture.
            sdt.gxTpr_X = NumberUtil.Val( value, ".");
         }

      }


      [DataMember(Name = "y", Order = 1)]
      public string gxTpr_Y
      {
         get {
                return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));

         }

         set {
            sdt.gxTpr_Y = NumberUtil.Val( value, ".");
         }

      }


      public GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem sdt
      {
         get {
            return (GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The deserializer skips constructors, so this creates the wrapped point before x and y are
      /// assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem() ;
         }
      }
      #endregion
   }
   #endregion
}
