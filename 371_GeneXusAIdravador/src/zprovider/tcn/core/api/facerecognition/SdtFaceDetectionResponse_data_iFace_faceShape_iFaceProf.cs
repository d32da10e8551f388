/*
 * Defines the face_profile point as a GeneXus user type holding two decimal coordinates, x and y,
 * together with a REST wrapper that exposes them as strings. The user type writes its JSON through
 * ToJSON and offers culture-invariant string views for XML and SOAP. It marks each coordinate
 * dirty when that coordinate is set through its decimal property. The wrapper class reads and
 * writes the same decimals through the wrapped object: it formats them with five decimals on
 * output and parses them with a period as separator on input.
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
	[XmlRoot(ElementName = "FaceDetectionResponse.data.iFace.faceShape.iFaceProf")]
   [XmlType(TypeName = "FaceDetectionResponse.data.iFace.faceShape.iFaceProf" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("face_profile")]
   public class SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf : GxUserType
   {
      #region JsonMapping
      /// <summary>
      /// Shared by every instance and created empty on first use. Nothing in this class adds
      /// entries, so as written JsonMap returns null for any name.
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
      public SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf( )
      {
         /* Constructor for serialization */
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      /// <summary>
      /// Type metadata lives in a static field, so setting it on one instance changes it for all
      /// instances of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get=>_typeProps;
         set => _typeProps = value;
      }


      /// <summary>
      /// Stores the context for the GeneXus runtime and then calls initialize, which has no work to
      /// do here.
      /// </summary>
      public SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      public override void ToJSON()
      {
         // The parameterless form always includes state by delegating with true.
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not read; x and then y are added on every call, each as a decimal taken
      /// from the typed properties.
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
      /// String form of x used by XML and SOAP serialization. The getter uses the invariant
      /// culture, so 1.5 is written as 1.5 with a period whatever the thread culture is.
      /// </summary>
      [SoapElement(ElementName = "x" )]
      [XmlElement(ElementName = "x"   )]
      public string gxTpr_X_double
      {
         get {
            return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_X, CultureInfo.InvariantCulture) ;
         }

         // Unlike gxTpr_X's setter, this writes the field directly, so values loaded from XML do
         // not go through SetDirty.
         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_X =  NumberUtil.Val( value)  ;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_X ;
         }

         // Besides storing the value, this records X as changed for the base class's dirty
         // tracking.
         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_X = value;
            SetDirty("X");
         }

      }




      [SoapElement(ElementName = "y" )]
      [XmlElement(ElementName = "y"   )]
      public string gxTpr_Y_double
      {
         get {
            return Convert.ToString( gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_Y, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_Y =  NumberUtil.Val( value)  ;
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_Y ;
         }

         set {
            gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_Y = value;
            SetDirty("Y");
         }

      }





      #endregion

      /// <summary>
      /// Always true, so this object is serialized to JSON regardless of its values, including when
      /// both coordinates are zero.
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

      protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_X ;
      protected decimal gxTv_SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_Y ;

      #endregion
   }
   #region Rest interface
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"FaceDetectionResponse.data.iFace.faceShape.iFaceProf", Namespace = "DravaDor")]
   [GxJsonName("face_profile")]
   public class SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_RESTInterface : GxGenericCollectionItem<SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_RESTInterface( ) : base()
      {	
      }

      public SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf_RESTInterface( SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf psdt ) : base(psdt)
      {	
      }

      #region Json
      /// <summary>
      /// REST form of x as a string. IsRequired false lets a payload omit it, which leaves the
      /// coordinate at zero for a freshly created point.
      /// </summary>
      [DataMember(Name="x", Order=0, IsRequired=false)]
      public  string gxTpr_X
      {
         get { 

            // Formats the decimal with total length 10 and 5 decimals, then trims the left
            // padding, so 1.5 comes out as 1.50000.
            return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_X, 10, 5));
         }

         set { 
            // Parses with a period as the decimal separator and stores through sdt.gxTpr_X, so the
            // value is also marked dirty.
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
      /// Casts the base Sdt to the face_profile type; both string properties above read and write
      /// through it.
      /// </summary>
      public SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf sdt
      {
         get { 
            return (SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the wrapped point before deserialized members are set, because the data contract
      /// serializer does not run constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceDetectionResponse_data_iFace_faceShape_iFaceProf() ;
         }
      }
   }
   #endregion
}
