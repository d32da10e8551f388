/*
 * Carries a left_eyebrow landmark as a GeneXus user type holding a decimal x and y, plus a REST
 * wrapper class that exposes those two values as text named x and y. The user type is the store;
 * the wrapper has no fields of its own and delegates every read and write to it through sdt.
 * Setting a coordinate through the decimal property or through the wrapper marks it dirty. The XML
 * string properties, by contrast, write the field without that mark.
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
	[XmlRoot(ElementName = "FaceDetectionResponse.data.iFace.faceShape.iLeftEyebr")]
   [XmlType(TypeName = "FaceDetectionResponse.data.iFace.faceShape.iLeftEyebr" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("left_eyebrow")]
   public class SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr : GxUserType
   {
      #region JsonMapping
      /// <summary>
      /// Static and shared; built empty when first needed and never filled here, so JsonMap yields
      /// null for every key.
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
      public SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr( )
      {
         /* Constructor for serialization */
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      /// <summary>
      /// Get and set both use a static field, so all left_eyebrow instances share one GXTypeInfo.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get=>_typeProps;
         set => _typeProps = value;
      }


      /// <summary>
      /// Keeps the supplied context on the object, then runs the empty initialize.
      /// </summary>
      public SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Convenience overload that passes true.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// AddObjectProperty is called once for x and once for y, in that order; includeState has no
      /// effect in this body.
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
      /// Invariant-culture text of x for XML and SOAP, so 3.75 becomes 3.75 even where the locale
      /// uses a comma.
      /// </summary>
      [SoapElement(ElementName = "x" )]
      [XmlElement(ElementName = "x"   )]
      public string gxTpr_X_double
      {
         get {
            return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_X, CultureInfo.InvariantCulture) ;
         }

         set {
            // Stores straight into the field without SetDirty, unlike the decimal setter below.
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_X =  NumberUtil.Val( value)  ;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_X ;
         }

         // Assigns the value first, then flags X dirty.
         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_X = value;
            SetDirty("X");
         }

      }




      [SoapElement(ElementName = "y" )]
      [XmlElement(ElementName = "y"   )]
      public string gxTpr_Y_double
      {
         get {
            return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_Y, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_Y =  NumberUtil.Val( value)  ;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_Y ;
         }

         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_Y = value;
            SetDirty("Y");
         }

      }





      #endregion

      /// <summary>
      /// Always returns true, so JSON output includes this point even when both values are zero.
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

      protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_X ;
      protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_Y ;

      #endregion
   }
   #region Rest interface
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"FaceDetectionResponse.data.iFace.faceShape.iLeftEyebr", Namespace = "DravaDor")]
   [GxJsonName("left_eyebrow")]
   public class SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_RESTInterface( ) : base()
      {	
      }

      public SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr_RESTInterface( SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr psdt ) : base(psdt)
      {	
      }

      #region Json
      /// <summary>
      /// Optional member x at Order 0; when it is absent, the coordinate is not touched.
      /// </summary>
      [DataMember(Name="x", Order=0, IsRequired=false)]
      public  string gxTpr_X
      {
         get { 

            // Str with length 10 and 5 decimals, followed by LTrim, turns 2 into 2.00000.
            return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_X, 10, 5));
         }

         set { 
            // Text is parsed with a period as the decimal separator, then stored through gxTpr_X
            // so X is marked dirty.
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
      /// Typed access to the base Sdt, cast to the left_eyebrow type.
      /// </summary>
      public SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr sdt
      {
         get { 
            return (SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Ensures a wrapped point exists before deserialized values are written, since data contract
      /// deserialization does not call the wrapper's constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceDetectionResponse_data_iFace_faceShape_iLeftEyebr() ;
         }
      }
   }
   #endregion
}
