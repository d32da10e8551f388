/*
 * Holds one right_eye landmark as a GeneXus user type with decimal x and y coordinates, paired
 * with a REST wrapper that presents them as strings. The two classes share one object: the wrapper
 * stores the user type in its base Sdt slot and forwards every get and set to it. Each output
 * route formats the values differently. JSON from the user type adds x then y as decimals, XML and
 * SOAP use invariant-culture strings, and the REST contract uses text fixed at five decimals.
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
	[XmlRoot(ElementName = "FaceDetectionResponse.data.iFace.faceShape.iRightEye")]
   [XmlType(TypeName = "FaceDetectionResponse.data.iFace.faceShape.iRightEye" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("right_eye")]
   public class SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye : GxUserType
   {
      #region JsonMapping
      /// <summary>
      /// Created on the first call and left empty, so every name passed to JsonMap returns null.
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
      public SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye( )
      {
         /* Constructor for serialization */
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      /// <summary>
      /// Static backing field, so this metadata is a single value for the whole right_eye type.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get=>_typeProps;
         set => _typeProps = value;
      }


      /// <summary>
      /// Sets the runtime context before calling initialize, which returns at once.
      /// </summary>
      public SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye(IGxContext context)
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
      /// Both coordinates are added on each call; the includeState flag passed by ToJSON() is not
      /// consulted.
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
      /// Serialized as element x; the invariant culture makes 0.5 come out as 0.5, never 0,5.
      /// </summary>
      [SoapElement(ElementName = "x" )]
      [XmlElement(ElementName = "x"   )]
      public string gxTpr_X_double
      {
         get {
            return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_X, CultureInfo.InvariantCulture) ;
         }

         set {
            // Direct field write with no SetDirty call, so XML-loaded values are not tracked as
            // changes.
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_X =  NumberUtil.Val( value)  ;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_X ;
         }

         // Calling SetDirty after the store tells the base class that X was assigned.
         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_X = value;
            SetDirty("X");
         }

      }




      [SoapElement(ElementName = "y" )]
      [XmlElement(ElementName = "y"   )]
      public string gxTpr_Y_double
      {
         get {
            return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_Y, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_Y =  NumberUtil.Val( value)  ;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_Y ;
         }

         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_Y = value;
            SetDirty("Y");
         }

      }





      #endregion

      /// <summary>
      /// Unconditionally true, so the right_eye point is always eligible for JSON output.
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

      protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_X ;
      protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_Y ;

      #endregion
   }
   #region Rest interface
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"FaceDetectionResponse.data.iFace.faceShape.iRightEye", Namespace = "DravaDor")]
   [GxJsonName("right_eye")]
   public class SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_RESTInterface( ) : base()
      {	
      }

      public SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye_RESTInterface( SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye psdt ) : base(psdt)
      {	
      }

      #region Json
      /// <summary>
      /// Optional string member x, first in order; a missing x leaves the wrapped value unchanged.
      /// </summary>
      [DataMember(Name="x", Order=0, IsRequired=false)]
      public  string gxTpr_X
      {
         get { 

            // Fixed 10-wide, 5-decimal text with leading spaces trimmed, so 100.25 gives
            // 100.25000.
            return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_X, 10, 5));
         }

         set { 
            // Parsing uses a period separator whatever the server locale, and storing through
            // gxTpr_X marks X dirty.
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
      /// Exposes the base Sdt as the right_eye type; all REST properties route through it.
      /// </summary>
      public SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye sdt
      {
         get { 
            return (SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Supplies an empty right_eye point before deserialized members arrive, because the
      /// serializer creates the wrapper without a constructor call.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceDetectionResponse_data_iFace_faceShape_iRightEye() ;
         }
      }
   }
   #endregion
}
