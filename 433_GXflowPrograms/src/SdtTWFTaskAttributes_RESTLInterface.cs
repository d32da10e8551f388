/*
 * Maps a task attribute to a TWFTaskAttributes data contract carrying the attribute's value from
 * the wrapped SdtTWFTaskAttributes. The value is right-trimmed when read and stored verbatim when
 * written. A constant empty uri is also serialized. checkSdt creates the wrapped attribute before
 * deserialization assigns the value.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GXflow.Programs {
   [DataContract(Name = @"TWFTaskAttributes", Namespace = "kbaux")]
   public class SdtTWFTaskAttributes_RESTLInterface : GxGenericCollectionItem<SdtTWFTaskAttributes>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFTaskAttributes_RESTLInterface( ) : base()
      {
      }

      public SdtTWFTaskAttributes_RESTLInterface( SdtTWFTaskAttributes psdt ) : base(psdt)
      {
      }

      [DataMember(Name = "WFTaskAttValue", Order = 0 )]
      [GxSeudo()]
      public String gxTpr_Wftaskattvalue
      {
         get {
            // Only trailing blanks are removed, so "  x  " reads back as "  x".
            return StringUtil.RTrim( sdt.gxTpr_Wftaskattvalue) ;
         }

         set {
            sdt.gxTpr_Wftaskattvalue = value;
         }
      }

      [DataMember(Name = "uri", Order = 1 )]
      public string Uri
      {
         get {
            // The uri never reflects the attribute's data.
            return "" ;
         }

         set { 
         }
      }

      #region Json
      public SdtTWFTaskAttributes sdt
      {
         get {
            return (SdtTWFTaskAttributes)Sdt;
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
            sdt = new SdtTWFTaskAttributes() ;
         }
      }
      #endregion
   }
}
