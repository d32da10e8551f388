/*
 * Represents a scene-recognition response carrying ret, code, msg and an optional nested data
 * object, in two layers. SdtSceneRecognitionResponse keeps the values, records changes through
 * SetDirty, writes JSON through ToJSON and builds its data member lazily.
 * SdtSceneRecognitionResponse_RESTInterface wraps one instance for DataContract serialization. It
 * turns ret into text and hands data to SdtSceneRecognitionResponse_data_RESTInterface only when
 * ShouldSerializegxTpr_Data_Json allows it. Both layers read and write the same instance, so a
 * change made through the REST wrapper shows up in a later ToJSON call.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition
{
   [XmlRoot(ElementName="SceneRecognitionResponse")]
   [XmlType(TypeName="SceneRecognitionResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSceneRecognitionResponse : GxUserType
   {
      public SdtSceneRecognitionResponse( )
      {
         gxTv_SdtSceneRecognitionResponse_Code = "";
         gxTv_SdtSceneRecognitionResponse_Msg = "";
      }

      public SdtSceneRecognitionResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Creates the shared static table on first use and returns the entry for the key, or null
      /// when there is none.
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
      /// Key order is ret, code, msg, then data; the first three are written even with default
      /// values such as 0 and empty strings.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ret", gxTpr_Ret, false);
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("msg", gxTpr_Msg, false);
         // Checks the field, not gxTpr_Data, because reading the property would create an empty
         // data object and so always emit it.
         if ( ( gxTv_SdtSceneRecognitionResponse_Data != null) )
         {
            AddObjectProperty("data", gxTv_SdtSceneRecognitionResponse_Data, false);
         }
      }

      [SoapElement(ElementName="ret" )]
      [XmlElement(ElementName="ret"   )]
      public long gxTpr_Ret
      {
         get {
            return gxTv_SdtSceneRecognitionResponse_Ret ;
         }

         set {
            gxTv_SdtSceneRecognitionResponse_Ret = value;
            SetDirty("Ret");
         }

      }

      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtSceneRecognitionResponse_Code ;
         }

         set {
            gxTv_SdtSceneRecognitionResponse_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="msg" )]
      [XmlElement(ElementName="msg"   )]
      public string gxTpr_Msg
      {
         get {
            return gxTv_SdtSceneRecognitionResponse_Msg ;
         }

         set {
            gxTv_SdtSceneRecognitionResponse_Msg = value;
            SetDirty("Msg");
         }

      }

      [SoapElement(ElementName="data" )]
      [XmlElement(ElementName="data"  )]
      public GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data gxTpr_Data
      {
         // The first read builds an empty data object with this context, clears the null flag and
         // marks Data dirty, so reading alone is enough to make data appear in ToJSON and in the
         // REST output.
         get {
            if ( gxTv_SdtSceneRecognitionResponse_Data == null )
            {
               gxTv_SdtSceneRecognitionResponse_Data = new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data(context);
            }
            gxTv_SdtSceneRecognitionResponse_Data_N = false;
            SetDirty("Data");
            return gxTv_SdtSceneRecognitionResponse_Data ;
         }

         set {
            gxTv_SdtSceneRecognitionResponse_Data_N = false;
            gxTv_SdtSceneRecognitionResponse_Data = value;
            SetDirty("Data");
         }

      }

      /// <summary>
      /// Releases the nested object and sets the null flag; afterwards ToJSON and the REST wrapper
      /// both omit data.
      /// </summary>
      public void gxTv_SdtSceneRecognitionResponse_Data_SetNull( )
      {
         gxTv_SdtSceneRecognitionResponse_Data_N = true;
         gxTv_SdtSceneRecognitionResponse_Data = null;
      }

      public bool gxTv_SdtSceneRecognitionResponse_Data_IsNull( )
      {
         return ( gxTv_SdtSceneRecognitionResponse_Data == null ) ;
      }

      /// <summary>
      /// The REST wrapper uses this to choose between wrapping data and returning null; it is false
      /// when data is missing or when the nested type declines JSON output.
      /// </summary>
      public bool ShouldSerializegxTpr_Data_Json( )
      {
         return ( gxTv_SdtSceneRecognitionResponse_Data != null )&&gxTv_SdtSceneRecognitionResponse_Data.ShouldSerializeSdtJson()  ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      #endregion

      /// <summary>
      /// Uses one static _typeProps for all instances, so an assignment here affects every response
      /// of this type.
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
      /// Run only by the context constructor; the parameterless one, which checkSdt uses, leaves
      /// the _N flag false.
      /// </summary>
      public  void initialize( )
      {
         gxTv_SdtSceneRecognitionResponse_Code = "";
         gxTv_SdtSceneRecognitionResponse_Msg = "";
         gxTv_SdtSceneRecognitionResponse_Data_N = true;
      }

      protected long gxTv_SdtSceneRecognitionResponse_Ret ;
      protected string gxTv_SdtSceneRecognitionResponse_Code ;
      protected string gxTv_SdtSceneRecognitionResponse_Msg ;
      protected bool gxTv_SdtSceneRecognitionResponse_Data_N ;
      protected SdtSceneRecognitionResponse_data gxTv_SdtSceneRecognitionResponse_Data=null ;
      static Hashtable mapper;
      [XmlIgnore][SoapIgnore]
      static GXTypeInfo _typeProps ;
   }

   /// <summary>
   /// REST form of the response; each DataMember Order fixes the member's position in the
   /// serialized output, from 0 for ret to 3 for data.
   /// </summary>
   [DataContract(Name = @"SceneRecognitionResponse", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSceneRecognitionResponse_RESTInterface : GxGenericCollectionItem<SdtSceneRecognitionResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSceneRecognitionResponse_RESTInterface( ) : base()
      {
      }

      public SdtSceneRecognitionResponse_RESTInterface( SdtSceneRecognitionResponse psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "ret", Order = 0 )]
      public  string gxTpr_Ret
      {
         get {
            // Formats ret as a whole number through a decimal cast, with length 15 and no
            // decimals; LTrim drops the left padding, so 42 is sent as 42.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Ret), 15, 0)) ;
         }

         set {
            // Parses the text with '.' as the separator and casts to long, which drops any
            // fraction toward zero, so 7.9 becomes 7.
            sdt.gxTpr_Ret = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "code", Order = 1 )]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember( Name = "msg", Order = 2 )]
      public  string gxTpr_Msg
      {
         get {
            return sdt.gxTpr_Msg ;
         }

         set {
            sdt.gxTpr_Msg = value;
         }

      }

      [DataMember( Name = "data", Order = 3, EmitDefaultValue=false)]
      public GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data_RESTInterface gxTpr_Data
      {
         get {
            // Returns null when data should not be serialized, and with EmitDefaultValue=false the
            // data member is then left out entirely. Because the check runs first, the lazy getter
            // is reached only when data already exists.
            if (sdt.ShouldSerializegxTpr_Data_Json()) return new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data_RESTInterface(sdt.gxTpr_Data); else return null;
         }

         set {
            // Assigns the inner user type of the incoming wrapper; the setter clears the null flag
            // and marks Data dirty.
            sdt.gxTpr_Data = value.sdt;
         }

      }

      #endregion

      /// <summary>
      /// Casts the base class Sdt to the concrete response type that the members above use.
      /// </summary>
      public SdtSceneRecognitionResponse sdt
      {
         get {
            return (SdtSceneRecognitionResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before DataContract fills the members, which it does without calling a constructor;
      /// it supplies a fresh response so the setters have an instance to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSceneRecognitionResponse() ;
         }
      }

   }

}
