/*
 * Carries the error reported for a classifier details request: a numeric code and five text
 * fields. ToJSON writes all six unconditionally, under the names code, error, status, statusInfo,
 * description and error_id. This type never reports itself as empty, so the parent's
 * ShouldSerializegxTpr_Error_Json depends only on whether the parent holds an instance. The nested
 * RESTInterface class forwards each data contract member to the wrapped object, in the same order
 * as ToJSON.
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
   [XmlRoot(ElementName="ClassifierDetails.error")]
   [XmlType(TypeName="ClassifierDetails.error", Namespace="DravaDor")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtClassifierDetails_error : GxUserType
   {
      private static Hashtable mapper;
      [ SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;

      /// <summary>
      /// Strings start empty rather than null. The short code keeps its default of 0, and no
      /// context is stored.
      /// </summary>
      public SdtClassifierDetails_error( )
      {
         gxTv_SdtClassifierDetails_error_Error = "";
         gxTv_SdtClassifierDetails_error_Status = "";
         gxTv_SdtClassifierDetails_error_Statusinfo = "";
         gxTv_SdtClassifierDetails_error_Description = "";
         gxTv_SdtClassifierDetails_error_Error_id = "";

      }

      public SdtClassifierDetails_error(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// The static table starts empty, so every lookup returns null until an entry is added.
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
      /// includeState is not read. A default instance still produces six entries: code 0 and five
      /// empty strings.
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
      /// Stored as a 16-bit short, so only values from -32768 to 32767 fit. The REST setter casts
      /// to short as well.
      /// </summary>
      [ SoapElement(ElementName="code" )]
      [ XmlElement(ElementName="code"   )]
      public short gxTpr_Code
      {
         get {
            return gxTv_SdtClassifierDetails_error_Code ;
         }

         set {
            gxTv_SdtClassifierDetails_error_Code = value;
            SetDirty("Code");
         }
      }

      [ SoapElement(ElementName="error" )]
      [ XmlElement(ElementName="error"   )]
      public string gxTpr_Error
      {
         get {
            return gxTv_SdtClassifierDetails_error_Error ;
         }

         set {
            gxTv_SdtClassifierDetails_error_Error = value;
            SetDirty("Error");
         }
      }

      [ SoapElement(ElementName="status" )]
      [ XmlElement(ElementName="status"   )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtClassifierDetails_error_Status ;
         }

         set {
            gxTv_SdtClassifierDetails_error_Status = value;
            SetDirty("Status");
         }
      }

      /// <summary>
      /// The property and field use Statusinfo, but both the JSON and the XML names keep the
      /// camel-case statusInfo.
      /// </summary>
      [ SoapElement(ElementName="statusInfo" )]
      [ XmlElement(ElementName="statusInfo"   )]
      public string gxTpr_Statusinfo
      {
         get {
            return gxTv_SdtClassifierDetails_error_Statusinfo ;
         }

         set {
            gxTv_SdtClassifierDetails_error_Statusinfo = value;
            SetDirty("Statusinfo");
         }
      }

      [ SoapElement(ElementName="description" )]
      [ XmlElement(ElementName="description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtClassifierDetails_error_Description ;
         }

         set {
            gxTv_SdtClassifierDetails_error_Description = value;
            SetDirty("Description");
         }
      }

      [ SoapElement(ElementName="error_id" )]
      [ XmlElement(ElementName="error_id"   )]
      public string gxTpr_Error_id
      {
         get {
            return gxTv_SdtClassifierDetails_error_Error_id ;
         }

         set {
            gxTv_SdtClassifierDetails_error_Error_id = value;
            SetDirty("Error_id");
         }
      }
      /// <summary>
      /// Always true, so a parent that holds an error instance always serializes it.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      /// <summary>
      /// Static backing, shared by every instance of this error type.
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
      /// Same string resets as the parameterless constructor. The code is not reset, so an existing
      /// value stays.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtClassifierDetails_error_Error = "";
         gxTv_SdtClassifierDetails_error_Status = "";
         gxTv_SdtClassifierDetails_error_Statusinfo = "";
         gxTv_SdtClassifierDetails_error_Description = "";
         gxTv_SdtClassifierDetails_error_Error_id = "";
         return  ;
      }

      #region Declaration

      protected short gxTv_SdtClassifierDetails_error_Code;
      protected string gxTv_SdtClassifierDetails_error_Error;
      protected string gxTv_SdtClassifierDetails_error_Status;
      protected string gxTv_SdtClassifierDetails_error_Statusinfo;
      protected string gxTv_SdtClassifierDetails_error_Description;
      protected string gxTv_SdtClassifierDetails_error_Error_id;



      #endregion
   }
   #region Rest interface
   /// <summary>
   /// Data contract members use Order 0 to 5 in the same sequence as ToJSON.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name = @"ClassifierDetails.error", Namespace = "DravaDor")]
   public class SdtClassifierDetails_error_RESTInterface : GxGenericCollectionItem<SdtClassifierDetails_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtClassifierDetails_error_RESTInterface( ) : base()
      {	
      }

      public SdtClassifierDetails_error_RESTInterface( SdtClassifierDetails_error psdt ) : base(psdt)
      {	
      }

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

      [ DataMember( Name = "error" , Order = 1 )]
      public  string gxTpr_Error
      {
         get { 
            return sdt.gxTpr_Error ;
         }

         set { 
            sdt.gxTpr_Error = (string)(value);
         }
      }

      [ DataMember( Name = "status" , Order = 2 )]
      public  string gxTpr_Status
      {
         get { 
            return sdt.gxTpr_Status ;
         }

         set { 
            sdt.gxTpr_Status = (string)(value);
         }
      }

      [ DataMember( Name = "statusInfo" , Order = 3 )]
      public  string gxTpr_Statusinfo
      {
         get { 
            return sdt.gxTpr_Statusinfo ;
         }

         set { 
            sdt.gxTpr_Statusinfo = (string)(value);
         }
      }

      [ DataMember( Name = "description" , Order = 4 )]
      public  string gxTpr_Description
      {
         get { 
            return sdt.gxTpr_Description ;
         }

         set { 
            sdt.gxTpr_Description = (string)(value);
         }
      }

      [ DataMember( Name = "error_id" , Order = 5 )]
      public  string gxTpr_Error_id
      {
         get { 
            return sdt.gxTpr_Error_id ;
         }

         set { 
            sdt.gxTpr_Error_id = (string)(value);
         }
      }

      /// <summary>
      /// Typed access to the base Sdt; the cast fails if the base holds another type.
      /// </summary>
      public SdtClassifierDetails_error sdt
      {
         get { 
            return (SdtClassifierDetails_error)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Supplies a fresh instance before member setters run, because DataContractSerializer
      /// creates the wrapper without calling a constructor.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtClassifierDetails_error() ;
         }
      }
   }
   #endregion
}
