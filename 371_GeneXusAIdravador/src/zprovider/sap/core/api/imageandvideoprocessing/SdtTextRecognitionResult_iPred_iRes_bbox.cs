/*
 * Stores a bounding box as eight decimal coordinates, four x values and four y values, with no
 * other state. Each coordinate has three forms. A decimal property serves code and ToJSON and
 * calls SetDirty. A string twin for XML and SOAP formats with invariant culture and parses with
 * NumberUtil.Val. A string member on SdtTextRecognitionResult_iPred_iRes_bbox_RESTInterface
 * formats to five decimals and parses with a dot separator. The REST wrapper keeps no copy and
 * reads and writes the wrapped box. Both classes carry the JSON name boundingBox, the key under
 * which the enclosing entry writes this box.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
   [XmlType(TypeName =  "TextRecognitionResult.iPred.iRes.bbox" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "TextRecognitionResult.iPred.iRes.bbox" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   [GxJsonName("boundingBox")]
   public class SdtTextRecognitionResult_iPred_iRes_bbox : GxUserType
   {
      /// <summary>
      /// Nothing is set here; all eight decimal fields start at 0.
      /// </summary>
      public SdtTextRecognitionResult_iPred_iRes_bbox( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores context; the owning entry passes its own context when it creates a box on first
      /// read.
      /// </summary>
      public SdtTextRecognitionResult_iPred_iRes_bbox( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json

      /// <summary>
      /// Created on the first call, shared across instances and left empty, so JsonMap returns null
      /// for every name.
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
      /// includeState is not consulted. All eight coordinates are always written, x1 to x4 first
      /// and then y1 to y4, with 0 for any never set.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("x1", gxTpr_X1, false);

         AddObjectProperty("x2", gxTpr_X2, false);

         AddObjectProperty("x3", gxTpr_X3, false);

         AddObjectProperty("x4", gxTpr_X4, false);

         AddObjectProperty("y1", gxTpr_Y1, false);

         AddObjectProperty("y2", gxTpr_Y2, false);

         AddObjectProperty("y3", gxTpr_Y3, false);

         AddObjectProperty("y4", gxTpr_Y4, false);
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// XML and SOAP element x1 maps here as a string. Invariant culture keeps the dot separator
      /// whatever the server culture, so 12.5 is written as 12.5.
      /// </summary>
      [  XmlElement( ElementName = "x1"  )]
      [  SoapElement( ElementName = "x1" )]
      public string gxTpr_X1_double
      {
         get {
            return  Convert.ToString(gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X1, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X1 =  NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP so x1 is not written twice. The setter records X1 as changed.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_X1
      {
         get {
            return gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X1;
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X1 = value;
            SetDirty("X1");
         }

      }

      /// <summary>
      /// Element x2, with the same invariant-culture text form as x1.
      /// </summary>
      [  XmlElement( ElementName = "x2"  )]
      [  SoapElement( ElementName = "x2" )]
      public string gxTpr_X2_double
      {
         get {
            return  Convert.ToString(gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X2, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X2 =  NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal form of x2; its setter records X2 as changed.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_X2
      {
         get {
            return gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X2;
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X2 = value;
            SetDirty("X2");
         }

      }

      /// <summary>
      /// Element x3; incoming text goes through NumberUtil.Val before being stored.
      /// </summary>
      [  XmlElement( ElementName = "x3"  )]
      [  SoapElement( ElementName = "x3" )]
      public string gxTpr_X3_double
      {
         get {
            return  Convert.ToString(gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X3, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X3 =  NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal form of x3 used by ToJSON and by the REST member.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_X3
      {
         get {
            return gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X3;
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X3 = value;
            SetDirty("X3");
         }

      }

      /// <summary>
      /// Element x4, the last x value written by ToJSON before the y values.
      /// </summary>
      [  XmlElement( ElementName = "x4"  )]
      [  SoapElement( ElementName = "x4" )]
      public string gxTpr_X4_double
      {
         get {
            return  Convert.ToString(gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X4, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X4 =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_X4
      {
         get {
            return gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X4;
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X4 = value;
            SetDirty("X4");
         }

      }

      /// <summary>
      /// Element y1 starts the y values, which follow the same pattern as the x values.
      /// </summary>
      [  XmlElement( ElementName = "y1"  )]
      [  SoapElement( ElementName = "y1" )]
      public string gxTpr_Y1_double
      {
         get {
            return  Convert.ToString(gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y1, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y1 =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Y1
      {
         get {
            return gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y1;
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y1 = value;
            SetDirty("Y1");
         }

      }

      /// <summary>
      /// Element y2, formatted with invariant culture like the others.
      /// </summary>
      [  XmlElement( ElementName = "y2"  )]
      [  SoapElement( ElementName = "y2" )]
      public string gxTpr_Y2_double
      {
         get {
            return  Convert.ToString(gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y2, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y2 =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Y2
      {
         get {
            return gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y2;
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y2 = value;
            SetDirty("Y2");
         }

      }

      /// <summary>
      /// Element y3; the string twin reads and writes the same field as gxTpr_Y3.
      /// </summary>
      [  XmlElement( ElementName = "y3"  )]
      [  SoapElement( ElementName = "y3" )]
      public string gxTpr_Y3_double
      {
         get {
            return  Convert.ToString(gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y3, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y3 =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Y3
      {
         get {
            return gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y3;
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y3 = value;
            SetDirty("Y3");
         }

      }

      /// <summary>
      /// Element y4, the last coordinate in XML, JSON and REST order.
      /// </summary>
      [  XmlElement( ElementName = "y4"  )]
      [  SoapElement( ElementName = "y4" )]
      public string gxTpr_Y4_double
      {
         get {
            return  Convert.ToString(gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y4, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y4 =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Y4
      {
         get {
            return gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y4;
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y4 = value;
            SetDirty("Y4");
         }

      }

      #endregion

      /// <summary>
      /// Returns true unconditionally, which makes the owning entry's
      /// ShouldSerializegxTpr_Bbox_Json depend only on whether a box exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Does nothing, so a box built with a context starts with every coordinate at 0, as with the
      /// parameterless constructor.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #region Declaration

      /// <summary>
      /// Backed by a static field shared by all boxes.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
      protected decimal gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X1 ;
      protected decimal gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X2 ;
      protected decimal gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X3 ;
      protected decimal gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_X4 ;
      protected decimal gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y1 ;
      protected decimal gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y2 ;
      protected decimal gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y3 ;
      protected decimal gxTv_SdtTextRecognitionResult_iPred_iRes_bbox_Y4 ;
      #endregion
   }

   /// <summary>
   /// REST view over one box. The eight coordinates are emitted as strings in the listed Order,
   /// from x1 through y4.
   /// </summary>
   [DataContractAttribute(Name = "TextRecognitionResult.iPred.iRes.bbox", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   [GxJsonName("boundingBox")]
   public class SdtTextRecognitionResult_iPred_iRes_bbox_RESTInterface : GxGenericCollectionItem<SdtTextRecognitionResult_iPred_iRes_bbox>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTextRecognitionResult_iPred_iRes_bbox_RESTInterface( ) : base()
      {
      }

      public SdtTextRecognitionResult_iPred_iRes_bbox_RESTInterface( SdtTextRecognitionResult_iPred_iRes_bbox psdt ) : base(psdt)
      {
      }


      #region Rest Properties
      /// <summary>
      /// Sent as text via StringUtil.Str with length 10 and 5 decimals, with leading padding
      /// trimmed, so x1 = 12.5 becomes 12.50000. Incoming text is parsed with a dot as decimal
      /// separator, so "12.5" sets 12.5.
      /// </summary>
      [DataMember( Name = "x1" , Order = 0 )]
      public string gxTpr_X1
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X1, 10, 5));
         }

         set {
            sdt.gxTpr_X1 = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// The setter goes through the wrapped decimal property, so SetDirty("X2") fires on REST
      /// input as well.
      /// </summary>
      [DataMember( Name = "x2" , Order = 1 )]
      public string gxTpr_X2
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X2, 10, 5));
         }

         set {
            sdt.gxTpr_X2 = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "x3" , Order = 2 )]
      public string gxTpr_X3
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X3, 10, 5));
         }

         set {
            sdt.gxTpr_X3 = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "x4" , Order = 3 )]
      public string gxTpr_X4
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X4, 10, 5));
         }

         set {
            sdt.gxTpr_X4 = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// y values use the same five-decimal text format; a y1 of 0 is sent as 0.00000.
      /// </summary>
      [DataMember( Name = "y1" , Order = 4 )]
      public string gxTpr_Y1
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y1, 10, 5));
         }

         set {
            sdt.gxTpr_Y1 = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "y2" , Order = 5 )]
      public string gxTpr_Y2
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y2, 10, 5));
         }

         set {
            sdt.gxTpr_Y2 = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "y3" , Order = 6 )]
      public string gxTpr_Y3
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y3, 10, 5));
         }

         set {
            sdt.gxTpr_Y3 = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Order 7 makes y4 the final member of the REST object.
      /// </summary>
      [DataMember( Name = "y4" , Order = 7 )]
      public string gxTpr_Y4
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y4, 10, 5));
         }

         set {
            sdt.gxTpr_Y4 = NumberUtil.Val( value, ".");
         }

      }


      #endregion

      /// <summary>
      /// Casts the base Sdt. Every REST member goes through it, so assigning a different box
      /// re-points all eight members at once.
      /// </summary>
      public SdtTextRecognitionResult_iPred_iRes_bbox sdt
      {
         get {
            return (SdtTextRecognitionResult_iPred_iRes_bbox)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates a box before data-contract setters run, since that serializer skips constructors.
      /// The box has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTextRecognitionResult_iPred_iRes_bbox() ;
         }
      }
   }
}
