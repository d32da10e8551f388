/*
 * Holds one landmark72 entry as a pair of decimals, x and y. It can be serialized as XML/SOAP
 * elements, as JSON through AddObjectProperty, or through a DataContract REST wrapper. Each
 * coordinate is stored as a decimal and has two views. One is a string property that XML uses,
 * formatted with the invariant culture. The other is a decimal property that JSON and REST go
 * through and that calls SetDirty when set. The REST wrapper forwards both coordinates to the SDT
 * it holds and renders them as five-decimal strings.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using Microsoft.Win32;
using System.Xml.Schema;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Globalization;
using System.Web.SessionState;
using System.ServiceModel;
using System.Runtime.Serialization.Json;

namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection
{
   [XmlRoot(ElementName="FaceResponse.result.face_listItem.landmark72Item")]
   [XmlType(TypeName="FaceResponse.result.face_listItem.landmark72Item" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFaceResponse_result_face_listItem_landmark72Item : GxUserType
   {
      /// <summary>
      /// Needs no setup: both coordinates start at the decimal default of zero.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_landmark72Item( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores the context; initialize has nothing to reset here, since there is no string field.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_landmark72Item( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json

      /// <summary>
      /// Reads from a static table shared by all instances and created on first call. No entries
      /// are added in this class, so the lookup returns null for every name.
      /// </summary>
      public override  string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// includeState is unused; x is always added before y.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("x", gxTpr_X, false);


         AddObjectProperty("y", gxTpr_Y, false);
         return  ;
      }
      #endregion

      #region Properties

      /// <summary>
      /// XML and SOAP serialize x only through this string, because the decimal property is ignored
      /// by both. Invariant-culture formatting means 12.5 is written as 12.5 regardless of locale.
      /// </summary>
      [SoapElement(ElementName="x" )]
      [XmlElement(ElementName="x"   )]
      public string gxTpr_X_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_landmark72Item_X, System.Globalization.CultureInfo.InvariantCulture);
         }
         // Stores the parsed value directly, so this path does not call SetDirty, unlike the
         // decimal setter.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_landmark72Item_X =NumberUtil.Val( value);
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtFaceResponse_result_face_listItem_landmark72Item_X ;
         }

         // Every assignment marks X dirty, even if the value is the same.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_landmark72Item_X = (decimal)(value);
            SetDirty("X");
         }

      }

      /// <summary>
      /// The string counterpart of y for XML and SOAP, formatted with the invariant culture like x.
      /// </summary>
      [XmlElement(ElementName="y"   )]
      [SoapElement(ElementName="y" )]
      public string gxTpr_Y_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_landmark72Item_Y, System.Globalization.CultureInfo.InvariantCulture);
         }
         // Writes the field directly with no SetDirty call.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_landmark72Item_Y =NumberUtil.Val( value);
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtFaceResponse_result_face_listItem_landmark72Item_Y ;
         }

         // Marks Y dirty on every assignment.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_landmark72Item_Y = (decimal)(value);
            SetDirty("Y");
         }

      }

      #endregion

      #region Type info methods

      /// <summary>
      /// The backing field is static, so the type information is common to all instances of this
      /// class.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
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

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


      /// <summary>
      /// Empty, because both fields are decimals and already default to zero.
      /// </summary>
      public void initialize( )
      {
	      }

      #region Private variables

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtFaceResponse_result_face_listItem_landmark72Item_X ;
      protected decimal gxTv_SdtFaceResponse_result_face_listItem_landmark72Item_Y ;

      #endregion

   }

   #region Rest interface



   /// <summary>
   /// Uses the "wrapped" JSON serialization setting, whereas the type/probability wrappers use
   /// "default"; the Order values put x before y.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name="FaceResponse.result.face_listItem.landmark72Item" , Namespace="DravaDor")]
   public class SdtFaceResponse_result_face_listItem_landmark72Item_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_landmark72Item>, IRequiresSessionState
   {
      public SdtFaceResponse_result_face_listItem_landmark72Item_RESTInterface( ) : base()
      {
      }

      public SdtFaceResponse_result_face_listItem_landmark72Item_RESTInterface( SdtFaceResponse_result_face_listItem_landmark72Item psdt ) : base(psdt)
      {
      }

      #region Rest Properties


      /// <summary>
      /// Sent as text: width 10 with 5 decimals, left-trimmed, so 123.4 becomes 123.40000. The
      /// setter parses with "." as the decimal separator.
      /// </summary>
      [DataMember(Name="x", Order=0)]
      public  string gxTpr_X
      {
         get {
            return  StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5)) ;
         }

         set {
            sdt.gxTpr_X = NumberUtil.Val( value, ".");
         }
      }

      /// <summary>
      /// Same formatting and parsing as x; for example, 7 is sent as 7.00000.
      /// </summary>
      [DataMember(Name="y", Order=1)]
      public  string gxTpr_Y
      {
         get {
            return  StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Y = NumberUtil.Val( value, ".");
         }
      }


      #endregion

      /// <summary>
      /// Typed access to the base Sdt; the cast requires that the base holds this SDT type.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_landmark72Item sdt
      {
         get {
            return (SdtFaceResponse_result_face_listItem_landmark72Item)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization skips constructors, so this creates the wrapped SDT before
      /// the x and y setters write through sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceResponse_result_face_listItem_landmark72Item() ;
         }
      }

      
   }
   #endregion
}
