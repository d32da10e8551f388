/*
 * Exposes a query's Name, Description and Session to data-contract serialization in the
 * "Knowledgebase" namespace. It does this by forwarding each member to a wrapped SdtQuerySDT,
 * whose own fields hold the data.
 */
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Runtime.Serialization;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;
namespace Jalnora.GXquery.API
{
   [DataContract(Name = @"QuerySDT", Namespace = "Knowledgebase")]
   public class SdtQuerySDT_RESTInterface : GxGenericCollectionItem<SdtQuerySDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQuerySDT_RESTInterface( ) : base()
      {
      }

      public SdtQuerySDT_RESTInterface( SdtQuerySDT psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Name", Order=0)]
      public string gxTpr_Name
      {
         get {
            // Name and Description are trimmed of trailing spaces when read and stored as given
            // when set.
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }
         set {
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name="Description", Order=1)]
      public string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }
         set {
            sdt.gxTpr_Description = value;
         }
      }

      [DataMember(Name="Session", Order=2)]
      public SdtSessionSDT_RESTInterface gxTpr_Session
      {
         get {
            // Wraps the query's session in a new wrapper object on each read.
            return new SdtSessionSDT_RESTInterface(sdt.gxTpr_Session) ;
         }
         set {
            // The assigned wrapper must be non-null, because its sdt is read.
            sdt.gxTpr_Session = value.sdt;
         }
      }

      #region Wrapper methods
      public SdtQuerySDT sdt
      {
         get {
            return ( SdtQuerySDT )Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// Runs before members are assigned during deserialization. It creates an empty query so the
      /// setters have an object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtQuerySDT() ;
         }
      }
      #endregion
   }
}
