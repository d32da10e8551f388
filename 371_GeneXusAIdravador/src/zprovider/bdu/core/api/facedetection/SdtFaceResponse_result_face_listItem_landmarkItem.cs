/*
 * Holds one landmark entry as a pair of decimals, x and y. It is serialized as XML/SOAP elements,
 * as JSON through AddObjectProperty, and through a DataContract REST wrapper. Each coordinate has
 * an invariant-culture string view for XML and SOAP, which sets the field without SetDirty. It
 * also has a decimal view for JSON and REST, which records changes with SetDirty. The REST wrapper
 * delegates to the SDT it holds, formats both values as five-decimal strings, and creates the SDT
 * before DataContract deserialization fills it.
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
   [XmlRoot(ElementName="FaceResponse.result.face_listItem.landmarkItem")]
   [XmlType(TypeName="FaceResponse.result.face_listItem.landmarkItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFaceResponse_result_face_listItem_landmarkItem : GxUserType
   {
      /// <summary>
      /// Nothing to initialize: x and y start at zero as decimal defaults.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_landmarkItem( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context and calls initialize, which is empty for this type.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_landmarkItem( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json

      /// <summary>
      /// The table is static, shared by all instances, and created on demand. It is never populated
      /// here, so any name maps to null.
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
      /// The includeState argument is not consulted; the output always lists x and then y.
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
      /// The only form of x that XML and SOAP see, since the decimal property is excluded from
      /// both. The invariant culture makes 3.25 serialize as 3.25 on any locale.
      /// </summary>
      [XmlElement(ElementName="x"   )]
      [SoapElement(ElementName="x" )]
      public string gxTpr_X_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_landmarkItem_X, System.Globalization.CultureInfo.InvariantCulture);
         }
         // Assigns the parsed value straight to the field, so SetDirty is not called on this path.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_landmarkItem_X =NumberUtil.Val( value);
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtFaceResponse_result_face_listItem_landmarkItem_X ;
         }

         // SetDirty fires on every assignment, changed value or not.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_landmarkItem_X = (decimal)(value);
            SetDirty("X");
         }

      }

      /// <summary>
      /// String view of y for XML and SOAP, using the same invariant-culture formatting as x.
      /// </summary>
      [SoapElement(ElementName="y" )]
      [XmlElement(ElementName="y"   )]
      public string gxTpr_Y_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_landmarkItem_Y, System.Globalization.CultureInfo.InvariantCulture);
         }
         // Direct field write, again without SetDirty.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_landmarkItem_Y =NumberUtil.Val( value);
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtFaceResponse_result_face_listItem_landmarkItem_Y ;
         }

         // Every assignment marks Y dirty.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_landmarkItem_Y = (decimal)(value);
            SetDirty("Y");
         }

      }

      #endregion

      #region Type info methods

      /// <summary>
      /// Static storage: the type information is shared by every instance.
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
      /// Empty, since no field needs a non-default starting value.
      /// </summary>
      public void initialize( )
      {
	      }

      #region Private variables

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtFaceResponse_result_face_listItem_landmarkItem_X ;
      protected decimal gxTv_SdtFaceResponse_result_face_listItem_landmarkItem_Y ;

      #endregion

   }

   #region Rest interface



   /// <summary>
   /// Marked "wrapped" for JSON, as with the landmark72 wrapper; x is ordered before y.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContract(Name="FaceResponse.result.face_listItem.landmarkItem" , Namespace="DravaDor")]
   public class SdtFaceResponse_result_face_listItem_landmarkItem_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_landmarkItem>, IRequiresSessionState
   {
      public SdtFaceResponse_result_face_listItem_landmarkItem_RESTInterface( ) : base()
      {
      }

      public SdtFaceResponse_result_face_listItem_landmarkItem_RESTInterface( SdtFaceResponse_result_face_listItem_landmarkItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties


      /// <summary>
      /// Formatted to width 10 with 5 decimals and left-trimmed, so 45 becomes 45.00000. Text is
      /// parsed using "." as the decimal separator.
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
      /// Uses the same text format as x; 0.125 is sent as 0.12500.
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
      /// Casts the base Sdt to this SDT type, which must be what the base holds.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_landmarkItem sdt
      {
         get {
            return (SdtFaceResponse_result_face_listItem_landmarkItem)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the wrapped SDT at the start of DataContract deserialization, which bypasses
      /// constructors, so the x and y setters never write through a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceResponse_result_face_listItem_landmarkItem() ;
         }
      }

      
   }
   #endregion
}
