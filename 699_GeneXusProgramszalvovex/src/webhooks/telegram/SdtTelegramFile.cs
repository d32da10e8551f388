/*
 * SdtTelegramFile holds a boolean ok and an optional nested SdtTelegramFile_result, and
 * SdtTelegramFile_RESTInterface wraps an instance for DataContract serialization. ToJSON always
 * writes ok and writes result only when one exists. Reading gxTpr_Result creates an empty result
 * on demand, so a plain read is enough to make result appear in later output. The REST wrapper
 * reads the field through ShouldSerializegxTpr_Result_Json, which does not trigger that creation.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Programs.zalvovex.webhooks.telegram;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.webhooks.telegram {
   /// <summary>
   /// Reply to a file lookup: a success flag plus an optional result; note it uses the "Channels"
   /// namespace, not "ZalvoVex".
   /// </summary>
   [XmlType( TypeName = "TelegramFile" , Namespace="Channels")]
   [XmlRoot("TelegramFile")]
   [Serializable]      
   [XmlSerializerFormat]
   public class SdtTelegramFile : GxUserType
   {
      public SdtTelegramFile( )
      {
      }

      /// <summary>
      /// The context constructor runs initialize and so marks Result as null. The parameterless
      /// constructor leaves that flag at false.
      /// </summary>
      public SdtTelegramFile( IGxContext context )
      {
         this.context = context;
         initialize();
      }


      /// <summary>
      /// mapper starts empty and nothing in this class adds entries, so every lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
			ToJSON(true) ;
			return  ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ok", gxTpr_Ok, false);
         // A null result is left out entirely rather than written as an empty object.
         if ( gxTv_SdtTelegramFile_Result != null )
         {
            AddObjectProperty("result", gxTv_SdtTelegramFile_Result, false);
         }
      }


      [XmlElement(ElementName="ok")]
      [SoapElement(ElementName="ok")]
      public bool gxTpr_Ok
      {
         get {
            return gxTv_SdtTelegramFile_Ok ;
         }

         set {
            gxTv_SdtTelegramFile_Ok = value;
            SetDirty("Ok");
         }

      }

      [XmlElement(ElementName="result")]
      [SoapElement(ElementName="result")]
      public SdtTelegramFile_result gxTpr_Result
      {
         get {
            // The getter creates an empty result bound to the current context, clears the null
            // flag and marks Result dirty. After any read, gxTv_SdtTelegramFile_Result_IsNull
            // returns false.
            if ( gxTv_SdtTelegramFile_Result == null )
            {
               gxTv_SdtTelegramFile_Result = new SdtTelegramFile_result(context);
            }
            gxTv_SdtTelegramFile_Result_N = false;
            SetDirty("Result");
            return gxTv_SdtTelegramFile_Result ;
         }

         set {
            gxTv_SdtTelegramFile_Result_N = false;
            gxTv_SdtTelegramFile_Result = value;
            SetDirty("Result");
         }

      }

      /// <summary>
      /// Clears both the object and the flag, so the next ToJSON omits result until it is read or
      /// set again.
      /// </summary>
      public void gxTv_SdtTelegramFile_Result_SetNull( )
      {
         gxTv_SdtTelegramFile_Result_N = true;
         gxTv_SdtTelegramFile_Result = null;
         return  ;
      }

      /// <summary>
      /// Checks only the reference, not gxTv_SdtTelegramFile_Result_N.
      /// </summary>
      public bool gxTv_SdtTelegramFile_Result_IsNull( )
      {
         if ( gxTv_SdtTelegramFile_Result == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Reads the field directly, so asking whether to serialize never creates an empty result as
      /// a side effect.
      /// </summary>
      public bool ShouldSerializegxTpr_Result_Json( )
      {
         return ( gxTv_SdtTelegramFile_Result != null && gxTv_SdtTelegramFile_Result.ShouldSerializeSdtJson() ) ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }



      #region Class Members 

      private static System.Collections.Hashtable mapper;
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      public void initialize( )
      {
         gxTv_SdtTelegramFile_Result_N = true;
         return  ;
      }
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected bool gxTv_SdtTelegramFile_Ok;
      /// <summary>
      /// Set to true by initialize and SetNull, and cleared by both accessors of gxTpr_Result.
      /// </summary>
      protected bool gxTv_SdtTelegramFile_Result_N;
      protected SdtTelegramFile_result gxTv_SdtTelegramFile_Result = null;
      #endregion
   }

   [DataContract(Name=@"TelegramFile", Namespace="Channels")]
   [GxJsonSerialization("default")]
   public class SdtTelegramFile_RESTInterface : GxGenericCollectionItem<SdtTelegramFile>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTelegramFile_RESTInterface() : base()
      {
      }

      public SdtTelegramFile_RESTInterface( SdtTelegramFile psdt ) : base(psdt)
      {
      }

      [DataMember( Name="ok" , Order=0 )]
      public bool gxTpr_Ok 
      {
         get {
            return sdt.gxTpr_Ok;
         }

         set {
            sdt.gxTpr_Ok = value;
         }
      }

      [DataMember( Name="result" , Order=1 , EmitDefaultValue=false )]
      public SdtTelegramFile_result_RESTInterface gxTpr_Result 
      {
         get {
            // Returning null lets EmitDefaultValue=false drop result from the REST payload when
            // none exists.
            if ( sdt.ShouldSerializegxTpr_Result_Json()) return new SdtTelegramFile_result_RESTInterface(sdt.gxTpr_Result) ;
            return null;
         }

         set {
            sdt.gxTpr_Result = value.sdt;
         }
      }

      public SdtTelegramFile sdt
      {
         get {
            return (SdtTelegramFile)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this creates the wrapped object
      /// before any member setter forwards to sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTelegramFile() ;
         }
      }
   }
}
