/*
 * Holds an object-recognition response as a GeneXus user type with a numeric ret, a string code, a
 * string msg and an optional nested data object, and writes these values to JSON or XML. Each
 * typed property setter stores its backing field and marks the member dirty through SetDirty.
 * ToJSON reads the values back through the properties in a fixed key order. The nested data object
 * is created on first read of gxTpr_Data and can be dropped again with the SetNull method, and
 * whether it exists decides if ToJSON emits the data key.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition
{
   [XmlRoot(ElementName="ObjectRecognitionResponse")]
   [XmlType(TypeName="ObjectRecognitionResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtObjectRecognitionResponse : GxUserType
   {
      /// <summary>
      /// Static, so one lookup table is shared by every instance; JsonMap creates it on first use.
      /// </summary>
      static Hashtable mapper;
      [XmlIgnore][SoapIgnore]
      static GXTypeInfo _typeProps ;
      public SdtObjectRecognitionResponse( )
      {
         gxTv_SdtObjectRecognitionResponse_Code = "";
         gxTv_SdtObjectRecognitionResponse_Msg = "";
      }

      public SdtObjectRecognitionResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Looks the key up in the shared table, creating an empty table on the first call; a key
      /// with no entry gives null.
      /// </summary>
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
         ToJSON( true) ;
      }

      /// <summary>
      /// Always writes ret, code and msg, in that order, even when code and msg are still empty
      /// strings and ret is 0.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ret", gxTpr_Ret, false);
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("msg", gxTpr_Msg, false);
         // Data is written only when the object exists, so a response whose data was never read or
         // set through gxTpr_Data, or was cleared by SetNull, has no data key.
         if ( ( gxTv_SdtObjectRecognitionResponse_Data != null) )
         {
            AddObjectProperty("data", gxTv_SdtObjectRecognitionResponse_Data, false);
         }
      }

      [SoapElement(ElementName="ret" )]
      [XmlElement(ElementName="ret"   )]
      public long gxTpr_Ret
      {
         get {
            return gxTv_SdtObjectRecognitionResponse_Ret ;
         }

         set {
            gxTv_SdtObjectRecognitionResponse_Ret = value;
            SetDirty("Ret");
         }

      }

      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtObjectRecognitionResponse_Code ;
         }

         set {
            gxTv_SdtObjectRecognitionResponse_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="msg" )]
      [XmlElement(ElementName="msg"   )]
      public string gxTpr_Msg
      {
         get {
            return gxTv_SdtObjectRecognitionResponse_Msg ;
         }

         set {
            gxTv_SdtObjectRecognitionResponse_Msg = value;
            SetDirty("Msg");
         }

      }

      [SoapElement(ElementName="data" )]
      [XmlElement(ElementName="data"  )]
      public GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtObjectRecognitionResponse_data gxTpr_Data
      {
         // Reading the property creates an empty data object bound to this context if none exists,
         // clears the null flag and marks Data dirty, so a mere read makes the next ToJSON include
         // a data key.
         get {
            if ( gxTv_SdtObjectRecognitionResponse_Data == null )
            {
               gxTv_SdtObjectRecognitionResponse_Data = new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtObjectRecognitionResponse_data(context);
            }
            gxTv_SdtObjectRecognitionResponse_Data_N = false;
            SetDirty("Data");
            return gxTv_SdtObjectRecognitionResponse_Data ;
         }

         set {
            gxTv_SdtObjectRecognitionResponse_Data_N = false;
            gxTv_SdtObjectRecognitionResponse_Data = value;
            SetDirty("Data");
         }

      }

      /// <summary>
      /// Drops the nested object and raises the null flag, so ToJSON leaves data out until
      /// gxTpr_Data is read or assigned again.
      /// </summary>
      public void gxTv_SdtObjectRecognitionResponse_Data_SetNull( )
      {
         gxTv_SdtObjectRecognitionResponse_Data_N = true;
         gxTv_SdtObjectRecognitionResponse_Data = null;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag, so it matches the check ToJSON makes.
      /// </summary>
      public bool gxTv_SdtObjectRecognitionResponse_Data_IsNull( )
      {
         return ( gxTv_SdtObjectRecognitionResponse_Data == null ) ;
      }

      /// <summary>
      /// True only when data exists and the nested object's own ShouldSerializeSdtJson also returns
      /// true.
      /// </summary>
      public bool ShouldSerializegxTpr_Data_Json( )
      {
         return ( gxTv_SdtObjectRecognitionResponse_Data != null )&&gxTv_SdtObjectRecognitionResponse_Data.ShouldSerializeSdtJson()  ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      #endregion

      /// <summary>
      /// Backed by a static field, so setting it on one instance changes it for every instance of
      /// this type.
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

      /// <summary>
      /// Called by the context constructor; it resets code and msg to empty strings and marks data
      /// as null. The parameterless constructor sets only the two strings, so there the _N flag
      /// keeps its default of false.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtObjectRecognitionResponse_Code = "";
         gxTv_SdtObjectRecognitionResponse_Msg = "";
         gxTv_SdtObjectRecognitionResponse_Data_N = true;
      }

      protected long gxTv_SdtObjectRecognitionResponse_Ret ;
      protected string gxTv_SdtObjectRecognitionResponse_Code ;
      protected string gxTv_SdtObjectRecognitionResponse_Msg ;
      /// <summary>
      /// Null flag for data: true after initialize or SetNull, false once the property is read or
      /// assigned.
      /// </summary>
      protected bool gxTv_SdtObjectRecognitionResponse_Data_N ;
      protected SdtObjectRecognitionResponse_data gxTv_SdtObjectRecognitionResponse_Data=null ;
   }

}
