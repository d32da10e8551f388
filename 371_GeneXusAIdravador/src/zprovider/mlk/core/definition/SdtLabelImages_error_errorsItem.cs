/*
 * Models one detailed error entry inside a LabelImages error list, with domain, message, reason
 * and extended help text. SdtLabelImages_error_errorsItem stores the four strings in protected
 * fields and defaults all of them to empty strings in both constructors. Its setters record
 * changes through SetDirty using the member name. ToJSON writes all four on every call, and
 * ShouldSerializeSdtJson reports true unconditionally, so an item is never skipped as empty.
 * SdtLabelImages_error_errorsItem_RESTInterface exposes the same four members for data-contract
 * serialization, reading and writing straight through to the wrapped item.
 */
using System ;
using System.Collections;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
   [XmlRoot(ElementName = "LabelImages.error.errorsItem")]
   [XmlType(TypeName =  "LabelImages.error.errorsItem" , Namespace =  "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtLabelImages_error_errorsItem : GxUserType
   {
      /// <summary>
      /// Shared by all instances and only ever created empty by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Used by serializers. It sets the same empty-string defaults as initialize, so no member
      /// starts as null on either construction path.
      /// </summary>
      public SdtLabelImages_error_errorsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtLabelImages_error_errorsItem_Domain = "";
         gxTv_SdtLabelImages_error_errorsItem_Message = "";
         gxTv_SdtLabelImages_error_errorsItem_Reason = "";
         gxTv_SdtLabelImages_error_errorsItem_Extendedhelp = "";
      }

      public SdtLabelImages_error_errorsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// The table is never filled in this class, so the result is null for any key.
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
      /// No member is conditional here, so an item with nothing set still produces four
      /// empty-string properties. The JSON name of the last member is extendedHelp, while its
      /// SetDirty name is Extendedhelp.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("domain", gxTpr_Domain, false);

         AddObjectProperty("message", gxTpr_Message, false);

         AddObjectProperty("reason", gxTpr_Reason, false);

         AddObjectProperty("extendedHelp", gxTpr_Extendedhelp, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName = "domain" )]
      [XmlElement(ElementName = "domain" )]
      public string gxTpr_Domain
      {
         get {
            return gxTv_SdtLabelImages_error_errorsItem_Domain ;
         }

         set {
            gxTv_SdtLabelImages_error_errorsItem_Domain = value;
            SetDirty("Domain");
         }

      }

      [SoapElement(ElementName = "message" )]
      [XmlElement(ElementName = "message" )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtLabelImages_error_errorsItem_Message ;
         }

         set {
            gxTv_SdtLabelImages_error_errorsItem_Message = value;
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName = "reason" )]
      [XmlElement(ElementName = "reason" )]
      public string gxTpr_Reason
      {
         get {
            return gxTv_SdtLabelImages_error_errorsItem_Reason ;
         }

         set {
            gxTv_SdtLabelImages_error_errorsItem_Reason = value;
            SetDirty("Reason");
         }

      }

      [SoapElement(ElementName = "extendedHelp" )]
      [XmlElement(ElementName = "extendedHelp" )]
      public string gxTpr_Extendedhelp
      {
         get {
            return gxTv_SdtLabelImages_error_errorsItem_Extendedhelp ;
         }

         set {
            gxTv_SdtLabelImages_error_errorsItem_Extendedhelp = value;
            SetDirty("Extendedhelp");
         }

      }

      #endregion

      /// <summary>
      /// Always true, so a parent holding this item never treats it as empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      #region Static type variables
      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps ;
      /// <summary>
      /// Static backing field: one type-info value serves every instance.
      /// </summary>
      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }
      #endregion
      #region Declaration
		protected string		gxTv_SdtLabelImages_error_errorsItem_Domain ;
		protected string		gxTv_SdtLabelImages_error_errorsItem_Message ;
		protected string		gxTv_SdtLabelImages_error_errorsItem_Reason ;
		protected string		gxTv_SdtLabelImages_error_errorsItem_Extendedhelp ;

      /// <summary>
      /// Called by the context constructor. There are no _N flags to set because every member is a
      /// plain string.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtLabelImages_error_errorsItem_Domain = "";
         gxTv_SdtLabelImages_error_errorsItem_Message = "";
         gxTv_SdtLabelImages_error_errorsItem_Reason = "";
         gxTv_SdtLabelImages_error_errorsItem_Extendedhelp = "";
         return  ;
      }
      #endregion
   }

   [DataContractAttribute(Name = "LabelImages.error.errorsItem" , Namespace =  "DravaDor" )]
   [GxJsonSerialization("wrapped")]
   public  class SdtLabelImages_error_errorsItem_RESTInterface : GxGenericCollectionItem<SdtLabelImages_error_errorsItem>, IRequiresSessionState
   {
      public SdtLabelImages_error_errorsItem_RESTInterface( ) : base()
      {
      }

      public SdtLabelImages_error_errorsItem_RESTInterface( SdtLabelImages_error_errorsItem psdt ) : base(psdt)
      {
      }

      #region Properties

      /// <summary>
      /// Members carry Order 0 to 3, so the data contract writes them in the same sequence as
      /// ToJSON.
      /// </summary>
      [DataMember(Name="domain", Order=0)]
      public  string gxTpr_Domain
      {
         get {
            return sdt.gxTpr_Domain ;
         }

         set {
            sdt.gxTpr_Domain = value;
         }

      }

      [DataMember(Name="message", Order=1)]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      [DataMember(Name="reason", Order=2)]
      public  string gxTpr_Reason
      {
         get {
            return sdt.gxTpr_Reason ;
         }

         set {
            sdt.gxTpr_Reason = value;
         }

      }

      [DataMember(Name="extendedHelp", Order=3)]
      public  string gxTpr_Extendedhelp
      {
         get {
            return sdt.gxTpr_Extendedhelp ;
         }

         set {
            sdt.gxTpr_Extendedhelp = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base Sdt slot, cast to the item type.
      /// </summary>
      public SdtLabelImages_error_errorsItem sdt
      {
         get {
            return (SdtLabelImages_error_errorsItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtLabelImages_error_errorsItem() ;
         }
      }
   }
}
