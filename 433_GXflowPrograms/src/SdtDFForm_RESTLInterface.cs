/*
 * Exposes a form record as a JSON data contract named DFForm in the kbaux namespace. It wraps an
 * SdtDFForm held by the collection-item base and forwards the form name to it. A fixed uri member
 * is also written. The deserialization hook creates the wrapped object first, so incoming values
 * have somewhere to land.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"DFForm", Namespace = "kbaux")]
   public class SdtDFForm_RESTLInterface : GxGenericCollectionItem<SdtDFForm>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDFForm_RESTLInterface( ) : base()
      {
      }

      public SdtDFForm_RESTLInterface( SdtDFForm psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "DFFormName", Order = 0 )]
      [GxSeudo()]
      public String gxTpr_Dfformname
      {
         get {
            // Trailing blanks are removed only on read. The setter stores the value as given, so
            // "Orders  " reads back as "Orders".
            return StringUtil.RTrim( sdt.gxTpr_Dfformname) ;
         }

         set {
            sdt.gxTpr_Dfformname = value;
         }
      }

      [DataMember(Name = "uri", Order = 1 )]
      public string Uri
      {
         get {
            return "" ;
         }

         set { 
         }
      }

      #region Json
      public SdtDFForm sdt
      {
         get {
            return (SdtDFForm)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // DataContractSerializer does not run constructors, so sdt can be null here. Creating it
         // before members are filled keeps the gxTpr_Dfformname setter from dereferencing null.
         if ( sdt == null )
         {
            sdt = new SdtDFForm() ;
         }
      }
      #endregion
   }
}
