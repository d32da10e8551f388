/*
 * Models one left_eye landmark as a GeneXus user type with decimal x and y, and adds a REST
 * wrapper that carries the same point as strings. Data can enter in three ways: through the
 * decimal properties, which mark the changed coordinate dirty; through the string properties used
 * by XML and SOAP; or through the wrapper, which parses text and writes via the decimal
 * properties. Output likewise has three routes: ToJSON for GeneXus JSON, the invariant-culture
 * strings for XML, and the wrapper's fixed five-decimal text for the REST contract.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Application;
using System.Reflection;

namespace GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition
{
	[XmlRoot(ElementName = "FaceDetectionResponse.data.iFace.faceShape.iLeftEye")]
   [XmlType(TypeName = "FaceDetectionResponse.data.iFace.faceShape.iLeftEye" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("left_eye")]
   public class SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye : GxUserType
   {
      #region JsonMapping
      /// <summary>
      /// One table serves all left_eye objects. It is made lazily and left empty here, so every
      /// lookup in JsonMap finds no entry and returns null.
      /// </summary>
      private static Hashtable mapper;
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }
      #endregion
      public SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye( )
      {
         /* Constructor for serialization */
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      /// <summary>
      /// Backed by a static field, so the metadata belongs to the class, not to each object.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get=>_typeProps;
         set => _typeProps = value;
      }


      /// <summary>
      /// Context-taking constructor for runtime use; the parameterless one above skips both the
      /// context and initialize.
      /// </summary>
      public SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes x and then y whether includeState is true or false.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("x", gxTpr_X, false);


         AddObjectProperty("y", gxTpr_Y, false);
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// XML and SOAP see x through this string. Converting with the invariant culture keeps the
      /// separator a period, so 0.25 is written as 0.25 in any locale.
      /// </summary>
      [SoapElement(ElementName = "x" )]
      [XmlElement(ElementName = "x"   )]
      public string gxTpr_X_double
      {
         get {
            return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_X, CultureInfo.InvariantCulture) ;
         }

         set {
            // In contrast to gxTpr_X, this bypasses SetDirty, so XML input changes the value
            // without marking X changed.
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_X =  NumberUtil.Val( value)  ;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_X ;
         }

         // Every assignment marks X dirty, even when the new value equals the old one.
         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_X = value;
            SetDirty("X");
         }

      }




      [SoapElement(ElementName = "y" )]
      [XmlElement(ElementName = "y"   )]
      public string gxTpr_Y_double
      {
         get {
            return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_Y, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_Y =  NumberUtil.Val( value)  ;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_Y ;
         }

         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_Y = value;
            SetDirty("Y");
         }

      }





      #endregion

      /// <summary>
      /// Returns true unconditionally, so a left_eye point is never skipped when its parent
      /// serializes to JSON.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


      #region Initialization

      public void initialize(  )
      {
         return  ;
      }
      #endregion

      #region Declaration

      protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_X ;
      protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_Y ;

      #endregion
   }
   #region Rest interface
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"FaceDetectionResponse.data.iFace.faceShape.iLeftEye", Namespace = "DravaDor")]
   [GxJsonName("left_eye")]
   public class SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_RESTInterface( ) : base()
      {	
      }

      public SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye_RESTInterface( SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye psdt ) : base(psdt)
      {	
      }

      #region Json
      /// <summary>
      /// Wire name x at Order 0 and optional; a payload without x leaves the coordinate at its
      /// prior value.
      /// </summary>
      [DataMember(Name="x", Order=0, IsRequired=false)]
      public  string gxTpr_X
      {
         get { 

            // Length 10 with 5 decimals, left-trimmed, so 12.3 gives 12.30000 rather than a
            // space-padded field.
            return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_X, 10, 5));
         }

         set { 
            // The explicit period separator makes parsing independent of locale, and the decimal
            // setter then flags X dirty.
            sdt.gxTpr_X =  NumberUtil.Val( value, "."); 
         }
      }

      [DataMember(Name="y", Order=1, IsRequired=false)]
      public  string gxTpr_Y
      {
         get { 

            return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Y, 10, 5));
         }

         set { 
            sdt.gxTpr_Y =  NumberUtil.Val( value, "."); 
         }
      }

      #endregion

      /// <summary>
      /// Casts the base Sdt to the left_eye type; the REST properties above read and write through
      /// it.
      /// </summary>
      public SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye sdt
      {
         get { 
            return (SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before member values are assigned during deserialization and supplies an empty point,
      /// since the serializer creates this wrapper without calling a constructor.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEye() ;
         }
      }
   }
   #endregion
}
