/*
 * Holds the four edges of a detected face's box (top, left, bottom, right) as decimals and moves
 * them between the XML/SOAP serializers, the GeneXus JSON writer and the REST contract. Each edge
 * has a decimal property that marks it dirty and a string "_double" property in invariant culture
 * for XML. The REST wrapper turns each edge into a string with five decimals. There are no
 * nullable parts: initialize does nothing and ShouldSerializeSdtJson always returns true, so the
 * parent's check on the box reduces to a null test.
 */
using System;
using System.Collections;
using System.IO.Compression;
using System.Data.SqlTypes;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Dynamic;
using System.Linq.Expressions;
using System.Security;
using System.ServiceModel;
using System.Web;
using System.Runtime.Serialization;
using System.Web.Script.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
   /// <summary>
   /// The XML type name nests under "DetectFaces.resultItem" in the same "DravaDor" namespace;
   /// renaming it changes the wire format.
   /// </summary>
   [XmlType(TypeName="DetectFaces.resultItem.boundingBox" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [XmlRoot(ElementName="DetectFaces.resultItem.boundingBox")]
   public class SdtDetectFaces_resultItem_boundingBox : GxUserType
   {
      /// <summary>
      /// Private, and nothing here adds entries, so JsonMap returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore][SoapIgnore]
      static GXTypeInfo _typeProps;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Static backing field: one value is shared by all boxes.
      /// </summary>
      override protected GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }
         set
         {
            _typeProps = value ;
         }
      }
		/// <summary>
		/// Used by the REST wrapper's checkSdt; it leaves context null.
		/// </summary>
		public SdtDetectFaces_resultItem_boundingBox( )
		{
		}
		/// <summary>
		/// initialize is empty for this class, so only the context assignment has an effect.
		/// </summary>
		public SdtDetectFaces_resultItem_boundingBox(IGxContext context)
		{
			this.context = context;
			initialize();
		}
      public override void ToJSON()
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// All four edges are always written, including zeros, in the order top, left, bottom, right;
      /// includeState is not used.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("top", gxTpr_Top, false);

         AddObjectProperty("left", gxTpr_Left, false);

         AddObjectProperty("bottom", gxTpr_Bottom, false);

         AddObjectProperty("right", gxTpr_Right, false);

      }

      /// <summary>
      /// XML view of the edge in invariant culture (12.5m becomes "12.5"). The setter skips
      /// SetDirty, unlike gxTpr_Top.
      /// </summary>
      [  SoapElement(ElementName="top" )]
      [  XmlElement(ElementName="top"   )]
      public string gxTpr_Top_double
      {
         get {
            return Convert.ToString( gxTv_SdtDetectFaces_resultItem_boundingBox_Top, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectFaces_resultItem_boundingBox_Top = NumberUtil.Val( value);
         }
      }

      /// <summary>
      /// Only this decimal view marks the edge dirty; left, bottom and right follow the same
      /// pattern.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Top
      {
         get {
            return gxTv_SdtDetectFaces_resultItem_boundingBox_Top ;
         }
         set {
            gxTv_SdtDetectFaces_resultItem_boundingBox_Top = value;
            SetDirty("Top");
         }
      }

      [  SoapElement(ElementName="left" )]
      [  XmlElement(ElementName="left"   )]
      public string gxTpr_Left_double
      {
         get {
            return Convert.ToString( gxTv_SdtDetectFaces_resultItem_boundingBox_Left, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectFaces_resultItem_boundingBox_Left = NumberUtil.Val( value);
         }
      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Left
      {
         get {
            return gxTv_SdtDetectFaces_resultItem_boundingBox_Left ;
         }
         set {
            gxTv_SdtDetectFaces_resultItem_boundingBox_Left = value;
            SetDirty("Left");
         }
      }

      [  SoapElement(ElementName="bottom" )]
      [  XmlElement(ElementName="bottom"   )]
      public string gxTpr_Bottom_double
      {
         get {
            return Convert.ToString( gxTv_SdtDetectFaces_resultItem_boundingBox_Bottom, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectFaces_resultItem_boundingBox_Bottom = NumberUtil.Val( value);
         }
      }

      [  XmlIgnore][SoapIgnore]
      public decimal gxTpr_Bottom
      {
         get {
            return gxTv_SdtDetectFaces_resultItem_boundingBox_Bottom ;
         }
         set {
            gxTv_SdtDetectFaces_resultItem_boundingBox_Bottom = value;
            SetDirty("Bottom");
         }
      }

      [  SoapElement(ElementName="right" )]
      [  XmlElement(ElementName="right"   )]
      public string gxTpr_Right_double
      {
         get {
            return Convert.ToString( gxTv_SdtDetectFaces_resultItem_boundingBox_Right, System.Globalization.CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtDetectFaces_resultItem_boundingBox_Right = NumberUtil.Val( value);
         }
      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Right
      {
         get {
            return gxTv_SdtDetectFaces_resultItem_boundingBox_Right ;
         }
         set {
            gxTv_SdtDetectFaces_resultItem_boundingBox_Right = value;
            SetDirty("Right");
         }
      }
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      /// <summary>
      /// No nested parts, so there is nothing to mark null; the edges start at 0.
      /// </summary>
      public void initialize( )
      {

      }

      /// <summary>
      /// Zero is indistinguishable from "not set", since the edges have no null flags.
      /// </summary>
      protected decimal gxTv_SdtDetectFaces_resultItem_boundingBox_Top;
      protected decimal gxTv_SdtDetectFaces_resultItem_boundingBox_Left;
      protected decimal gxTv_SdtDetectFaces_resultItem_boundingBox_Bottom;
      protected decimal gxTv_SdtDetectFaces_resultItem_boundingBox_Right;

   }

   /// <summary>
   /// REST contract for the box. It uses "default" JSON serialization where the parent item uses
   /// "wrapped", and Order fixes the member sequence.
   /// </summary>
   [DataContract(Name = @"DetectFaces.resultItem.boundingBox", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtDetectFaces_resultItem_boundingBox_RESTInterface : GxGenericCollectionItem<SdtDetectFaces_resultItem_boundingBox>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectFaces_resultItem_boundingBox_RESTInterface() : base()
      {
      }

      /// <summary>
      /// The box is held by the base class as Sdt and read back through sdt.
      /// </summary>
      public SdtDetectFaces_resultItem_boundingBox_RESTInterface( SdtDetectFaces_resultItem_boundingBox psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="top", Order=0)]
      public  String gxTpr_Top
      {
         get {
            // Formats to width 10 with 5 decimals and then trims the left padding, so 12.5 becomes
            // "12.50000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5)) ;
         }

         set {
            // Parses with '.' as the separator and goes through gxTpr_Top, so the edge is marked
            // dirty.
            sdt.gxTpr_Top = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name="left", Order=1)]
      public  String gxTpr_Left
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Left = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name="bottom", Order=2)]
      public  String gxTpr_Bottom
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Bottom, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Bottom = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name="right", Order=3)]
      public  String gxTpr_Right
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Right, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Right = NumberUtil.Val(value, ".");
         }
      }
      #endregion

      /// <summary>
      /// Returns null if the base holds nothing of this type.
      /// </summary>
      public SdtDetectFaces_resultItem_boundingBox sdt
      {
         get {
            return  base.Sdt as SdtDetectFaces_resultItem_boundingBox ;
         }
         set {
            base.Sdt = value ;
         }
      }

      /// <summary>
      /// Deserialization skips constructors, so an empty box without context is created before the
      /// setters store into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt(StreamingContext ctx)
      {
         if (sdt == null)
         {
            sdt = new SdtDetectFaces_resultItem_boundingBox() ;
         }
      }
   }
}
