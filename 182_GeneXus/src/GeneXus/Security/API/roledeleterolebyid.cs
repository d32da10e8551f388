/*
 * Removes the link in which one role is the parent of another. It fills a RoleRole SDT with the
 * two ids and calls roleroleapi in "Delete" mode within the same context. isOK becomes true only
 * when the error collection handed back by that call is empty. The caller's incoming error
 * collection is not passed to roleroleapi, and the reference returned is whatever roleroleapi
 * assigns to its out parameter.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Data.SqlTypes;
using System.Management;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
   public class roledeleterolebyid : GXProcedure {
      public roledeleterolebyid( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the connections open for the caller.
      /// </summary>
      public roledeleterolebyid( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
      }

      public void execute( long aP0_RoleId ,
                           long aP1_ChildRoleId ,
                           out bool aP2_isOK ,
                           ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV11RoleId = aP0_RoleId;
         this.AV13ChildRoleId = aP1_ChildRoleId;
         this.AV10isOK = false ;
         this.AV9Errors = aP3_Errors ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       long aP1_ChildRoleId ,
                                                       out bool aP2_isOK )
      {
         // The holder field aP3_Errors is passed by ref as the starting collection. The result is
         // read back from AV9Errors.
         execute(aP0_RoleId, aP1_ChildRoleId, out aP2_isOK, ref aP3_Errors);
         return AV9Errors ;
      }

      public void executeSubmit( long aP0_RoleId ,
                                 long aP1_ChildRoleId ,
                                 out bool aP2_isOK ,
                                 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV11RoleId = aP0_RoleId;
         this.AV13ChildRoleId = aP1_ChildRoleId;
         this.AV10isOK = false ;
         this.AV9Errors = aP3_Errors ;
         SubmitImpl();
         aP2_isOK=this.AV10isOK;
         aP3_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV10isOK = false;
         AV12RoleRole = new SdtRoleRoleSDT(context);
         // The first id is the parent and the second is the child. For example, RoleId 10 with
         // ChildRoleId 25 removes the link where role 25 sits under role 10.
         AV12RoleRole.gxTpr_Parentroleid = AV11RoleId;
         AV12RoleRole.gxTpr_Childroleid = AV13ChildRoleId;
         new roleroleapi(context ).execute(  "Delete",  AV12RoleRole, out  AV9Errors) ;
         // A count of zero is the only success signal; any reported error leaves isOK false.
         if ( AV9Errors.Count == 0 )
         {
            AV10isOK = true;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // initialize creates a RoleRole SDT, which ExecutePrivate replaces with a fresh one
         // before filling in the ids.
         AV12RoleRole = new SdtRoleRoleSDT(context);
      }

      private long AV11RoleId ;
      private long AV13ChildRoleId ;
      private bool AV10isOK ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private SdtRoleRoleSDT AV12RoleRole ;
      private bool aP2_isOK ;
   }

}
