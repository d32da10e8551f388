/*
 * Maps an SdtApplication_Property to the Application.Property data contract by forwarding each
 * JSON member to the wrapped object. The id and token getters trim trailing blanks, while the
 * value passes through untouched in both directions; no setter trims.
 */
using System.Net.Sockets;
using System.Net.Security;
using System.Xml.Serialization;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
   [DataContract(Name = @"Application.Property", Namespace = "jalnora.security")]
   public class SdtApplication_Property_RESTInterface : GxGenericCollectionItem<SdtApplication_Property>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtApplication_Property_RESTInterface( ) : base()
      {
      }

      public SdtApplication_Property_RESTInterface( SdtApplication_Property psdt ) : base(psdt)
      {
      }

      #region Json
      [GxSeudo()]
      [DataMember( Name = @"AppPropId" , Order = 0 )]
      public  string gxTpr_Apppropid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Apppropid) ;
         }

         set {
            sdt.gxTpr_Apppropid = value;
         }

      }

      [GxSeudo()]
      [DataMember( Name = @"AppPropToken" , Order = 1 )]
      public  string gxTpr_Appproptoken
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Appproptoken) ;
         }

         set {
            sdt.gxTpr_Appproptoken = value;
         }

      }

      [DataMember( Name = @"AppPropValue" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Apppropvalue
      {
         get {
            // Unlike the id and token, this is returned without RTrim, so any trailing spaces in
            // the value reach the client.
            return sdt.gxTpr_Apppropvalue ;
         }

         set {
            sdt.gxTpr_Apppropvalue = value;
         }

      }

      #endregion

      /// <summary>
      /// All three members dereference this, so it must be set, by a constructor or by checkSdt,
      /// before they are used.
      /// </summary>
      public SdtApplication_Property sdt
      {
         get {
            return (SdtApplication_Property)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty wrapped object before members are read in, since each setter writes
      /// through sdt and would otherwise hit null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtApplication_Property() ;
         }
      }


   }
}
