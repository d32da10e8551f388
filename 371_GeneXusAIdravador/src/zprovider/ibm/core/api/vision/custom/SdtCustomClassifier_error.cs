/*
 * Carries an error for a custom classifier operation: a short code and five strings. It serializes
 * to JSON through ToJSON and through the nested RESTInterface data contract wrapper. ToJSON writes
 * every field each time, in the order code, error, status, statusInfo, description, error_id. The
 * REST wrapper uses a different member order. Setters mark each field dirty by name, and the
 * wrapper's getters and setters act directly on the wrapped instance.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom
{
   [XmlRoot(ElementName="CustomClassifier.error")]
   [XmlType(TypeName="CustomClassifier.error", Namespace="DravaDor")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtCustomClassifier_error : GxUserType
   {
      private static Hashtable mapper;
      [ SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;

      /// <summary>
      /// Strings start empty rather than null. Code stays 0 and context is not set, and initialize
      /// is not called here.
      /// </summary>
      public SdtCustomClassifier_error( )
      {
         gxTv_SdtCustomClassifier_error_Error = "";
         gxTv_SdtCustomClassifier_error_Status = "";
         gxTv_SdtCustomClassifier_error_Statusinfo = "";
         gxTv_SdtCustomClassifier_error_Description = "";
         gxTv_SdtCustomClassifier_error_Error_id = "";

      }

      public SdtCustomClassifier_error(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// The static table is created empty, so any name maps to null until something adds entries.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not read. All six entries are written even for a fresh instance, which
      /// yields code 0 and empty strings.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);

         AddObjectProperty("error", gxTpr_Error, false);

         AddObjectProperty("status", gxTpr_Status, false);

         AddObjectProperty("statusInfo", gxTpr_Statusinfo, false);

         AddObjectProperty("description", gxTpr_Description, false);

         AddObjectProperty("error_id", gxTpr_Error_id, false);
         return;
      }
      /// <summary>
      /// The 16-bit short limits codes to -32768 through 32767.
      /// </summary>
      [ SoapElement(ElementName="code" )]
      [ XmlElement(ElementName="code"   )]
      public short gxTpr_Code
      {
         get {
            return gxTv_SdtCustomClassifier_error_Code ;
         }

         set {
            gxTv_SdtCustomClassifier_error_Code = value;
            SetDirty("Code");
         }
      }

      [ SoapElement(ElementName="error" )]
      [ XmlElement(ElementName="error"   )]
      public string gxTpr_Error
      {
         get {
            return gxTv_SdtCustomClassifier_error_Error ;
         }

         set {
            gxTv_SdtCustomClassifier_error_Error = value;
            SetDirty("Error");
         }
      }

      [ SoapElement(ElementName="status" )]
      [ XmlElement(ElementName="status"   )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtCustomClassifier_error_Status ;
         }

         set {
            gxTv_SdtCustomClassifier_error_Status = value;
            SetDirty("Status");
         }
      }

      [ SoapElement(ElementName="statusInfo" )]
      [ XmlElement(ElementName="statusInfo"   )]
      public string gxTpr_Statusinfo
      {
         get {
            return gxTv_SdtCustomClassifier_error_Statusinfo ;
         }

         set {
            gxTv_SdtCustomClassifier_error_Statusinfo = value;
            SetDirty("Statusinfo");
         }
      }

      [ SoapElement(ElementName="description" )]
      [ XmlElement(ElementName="description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtCustomClassifier_error_Description ;
         }

         set {
            gxTv_SdtCustomClassifier_error_Description = value;
            SetDirty("Description");
         }
      }

      [ SoapElement(ElementName="error_id" )]
      [ XmlElement(ElementName="error_id"   )]
      public string gxTpr_Error_id
      {
         get {
            return gxTv_SdtCustomClassifier_error_Error_id ;
         }

         set {
            gxTv_SdtCustomClassifier_error_Error_id = value;
            SetDirty("Error_id");
         }
      }
      /// <summary>
      /// Always true, so an owning object that holds this error always includes it in output.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// The static field makes this value common to all instances of the error type.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
          }
      }

      /// <summary>
      /// Resets only the strings; the code keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCustomClassifier_error_Error = "";
         gxTv_SdtCustomClassifier_error_Status = "";
         gxTv_SdtCustomClassifier_error_Statusinfo = "";
         gxTv_SdtCustomClassifier_error_Description = "";
         gxTv_SdtCustomClassifier_error_Error_id = "";
         return  ;
      }

      #region Declaration

      protected short gxTv_SdtCustomClassifier_error_Code;
      protected string gxTv_SdtCustomClassifier_error_Error;
      protected string gxTv_SdtCustomClassifier_error_Status;
      protected string gxTv_SdtCustomClassifier_error_Statusinfo;
      protected string gxTv_SdtCustomClassifier_error_Description;
      protected string gxTv_SdtCustomClassifier_error_Error_id;



      #endregion
   }
   #region Rest interface
   [GxJsonSerialization("default")]
   [DataContract(Name = @"CustomClassifier.error", Namespace = "DravaDor")]
   public class SdtCustomClassifier_error_RESTInterface : GxGenericCollectionItem<SdtCustomClassifier_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCustomClassifier_error_RESTInterface( ) : base()
      {	
      }

      public SdtCustomClassifier_error_RESTInterface( SdtCustomClassifier_error psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// Order here runs code, error_id, description, error, status, statusInfo, which differs from
      /// the order ToJSON writes, so the two outputs list fields differently.
      /// </summary>
      [ DataMember( Name = "code" , Order = 0 )]
      public  short gxTpr_Code
      {
         get { 
            return sdt.gxTpr_Code ;
         }

         set { 
            sdt.gxTpr_Code = (short)(value);
         }
      }

      [ DataMember( Name = "error_id" , Order = 1 )]
      public  string gxTpr_Error_id
      {
         get { 
            return sdt.gxTpr_Error_id ;
         }

         set { 
            sdt.gxTpr_Error_id = (string)(value);
         }
      }

      [ DataMember( Name = "description" , Order = 2 )]
      public  string gxTpr_Description
      {
         get { 
            return sdt.gxTpr_Description ;
         }

         set { 
            sdt.gxTpr_Description = (string)(value);
         }
      }

      [ DataMember( Name = "error" , Order = 3 )]
      public  string gxTpr_Error
      {
         get { 
            return sdt.gxTpr_Error ;
         }

         set { 
            sdt.gxTpr_Error = (string)(value);
         }
      }

      [ DataMember( Name = "status" , Order = 4 )]
      public  string gxTpr_Status
      {
         get { 
            return sdt.gxTpr_Status ;
         }

         set { 
            sdt.gxTpr_Status = (string)(value);
         }
      }

      [ DataMember( Name = "statusInfo" , Order = 5 )]
      public  string gxTpr_Statusinfo
      {
         get { 
            return sdt.gxTpr_Statusinfo ;
         }

         set { 
            sdt.gxTpr_Statusinfo = (string)(value);
         }
      }

      /// <summary>
      /// Typed view of the base Sdt; a base holding another type makes the cast throw.
      /// </summary>
      public SdtCustomClassifier_error sdt
      {
         get { 
            return (SdtCustomClassifier_error)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer skips constructors, so this creates the wrapped instance before
      /// members are assigned; otherwise the first setter would dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCustomClassifier_error() ;
         }
      }
   }
   #endregion
}
