/*
 * Wraps an SdtRecognizeText_error_errorsItem for data-contract serialization under the
 * RecognizeText.error.errorsItem contract name. Its four members are domain, message, reason and
 * extendedHelp, written in Order 0 to 3. Each reads and writes straight through to the wrapped
 * object, which the typed sdt property casts from the base Sdt slot. Before deserialization fills
 * these members, checkSdt creates a fresh SdtRecognizeText_error_errorsItem if none is wrapped
 * yet, so the setters always have a target.
 */
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Web.SessionState;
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
   [DataContractAttribute(Name = "RecognizeText.error.errorsItem" , Namespace =  "DravaDor" )]
   [GxJsonSerialization("wrapped")]
   public  class SdtRecognizeText_error_errorsItem_RESTInterface : GxGenericCollectionItem<SdtRecognizeText_error_errorsItem>, IRequiresSessionState
   {
      public SdtRecognizeText_error_errorsItem_RESTInterface( ) : base()
      {
      }

      public SdtRecognizeText_error_errorsItem_RESTInterface( SdtRecognizeText_error_errorsItem psdt ) : base(psdt)
      {
      }

      #region Properties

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
      /// The cast expects the base Sdt slot to hold an SdtRecognizeText_error_errorsItem; every
      /// member above goes through this property.
      /// </summary>
      public SdtRecognizeText_error_errorsItem sdt
      {
         get {
            return (SdtRecognizeText_error_errorsItem)Sdt ;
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
            sdt = new SdtRecognizeText_error_errorsItem() ;
         }
      }
   }
}
