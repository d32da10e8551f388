/*
 * Carries two boolean options for a translation loader, OnlyUserType and OnlyWithoutTranslation,
 * and exposes them to REST calls through a data contract wrapper. The record stores each flag in a
 * field, marks changes with SetDirty and writes both flags in ToJSON. The wrapper forwards reads
 * and writes straight to the wrapped record without any conversion. Both flags stay false until
 * set, since neither constructor nor initialize assigns them.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra {
   [Serializable]
   [XmlType(TypeName =  "TranslationLoaderParms" , Namespace = "Jalnora.NormeTra" )]
   [XmlRoot(ElementName = "TranslationLoaderParms")]
   [XmlSerializerFormat]
   public class SdtTranslationLoaderParms : GxUserType
   {
      private static Hashtable mapper;
      protected bool gxTv_SdtTranslationLoaderParms_Onlyusertype ;
      protected bool gxTv_SdtTranslationLoaderParms_Onlywithouttranslation ;

      /// <summary>
      /// The body is empty because the record holds only bool fields, which already default to
      /// false.
      /// </summary>
      public SdtTranslationLoaderParms( )
      {
      }

      /// <summary>
      /// Because initialize does nothing here, this constructor only stores the context.
      /// </summary>
      public SdtTranslationLoaderParms( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Lazily creates a shared empty map; every lookup returns null, and a null key makes
      /// Hashtable throw.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public  override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes both flags under their capitalised names in this fixed order, reading them through
      /// the getters.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("OnlyUserType", gxTpr_Onlyusertype, false);
         AddObjectProperty("OnlyWithoutTranslation", gxTpr_Onlywithouttranslation, false);
         return  ;
      }


      #endregion

      [ SoapElement( ElementName = "OnlyUserType" )]
      [ XmlElement( ElementName = "OnlyUserType"   )]
      public bool gxTpr_Onlyusertype
      {
         get {
            return gxTv_SdtTranslationLoaderParms_Onlyusertype ;
         }

         set {
            gxTv_SdtTranslationLoaderParms_Onlyusertype = value;
            // The dirty keys are lower-case after the first letter (Onlyusertype), unlike the
            // OnlyUserType name used in XML, SOAP and JSON.
            SetDirty("Onlyusertype");
         }

      }

      [ SoapElement( ElementName = "OnlyWithoutTranslation" )]
      [ XmlElement( ElementName = "OnlyWithoutTranslation"   )]
      public bool gxTpr_Onlywithouttranslation
      {
         get {
            return gxTv_SdtTranslationLoaderParms_Onlywithouttranslation ;
         }

         set {
            gxTv_SdtTranslationLoaderParms_Onlywithouttranslation = value;
            SetDirty("Onlywithouttranslation");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      public void initialize( )
      {
         return  ;
      }
   }

   [GxUnWrappedJson()]
   [DataContract(Name="TranslationLoaderParms", Namespace="Jalnora.NormeTra")]
   public class SdtTranslationLoaderParms_RESTInterface : GxGenericCollectionItem<SdtTranslationLoaderParms>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Starts with no wrapped record; checkSdt supplies one during data contract deserialization.
      /// </summary>
      public SdtTranslationLoaderParms_RESTInterface( ) : base()
      {
      }

      public SdtTranslationLoaderParms_RESTInterface( SdtTranslationLoaderParms psdt ) : base(psdt)
      {
      }

      [DataMember( Name="OnlyUserType" , Order=0 )]
      public  bool gxTpr_Onlyusertype
      {
         get {
            // Passes the bool through unchanged, unlike the string members of the other wrappers,
            // which trim on read.
            return sdt.gxTpr_Onlyusertype;
         }

         set {
            sdt.gxTpr_Onlyusertype = value;
         }

      }

      [DataMember( Name="OnlyWithoutTranslation" , Order=1 )]
      public  bool gxTpr_Onlywithouttranslation
      {
         get {
            return sdt.gxTpr_Onlywithouttranslation;
         }

         set {
            sdt.gxTpr_Onlywithouttranslation = value;
         }

      }

      /// <summary>
      /// Gives typed access to the base Sdt slot; every property above reads and writes through it.
      /// </summary>
      public SdtTranslationLoaderParms sdt
      {
         get {
            return (SdtTranslationLoaderParms)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data contract serializer skips constructors, so this hook creates a default record,
      /// with both flags false, before member values are applied.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranslationLoaderParms() ;
         }
      }
   }
}
