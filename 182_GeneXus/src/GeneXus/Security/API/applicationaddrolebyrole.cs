/*
 * Inserts the link between one application and one role through applicationroleapi's "Insert"
 * action, then reports success as a flag plus the error list that call returns. Callers can use
 * execute, executeUdp (which gives the errors as the return value) or executeSubmit. Each of them
 * stores the arguments in fields, the body runs in ExecutePrivate, and the out values are read
 * back from those fields afterwards. Only the role's Id is used.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// applicationaddrolebyrole
	/// </summary>
	public class applicationaddrolebyrole : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a context, loads its data stores and sets IsMain, so
		/// cleanup later closes that context's connections.
		/// </summary>
		public applicationaddrolebyrole( )
		{
                        context = new GxContext( );
                        DataStoreUtil.LoadDataStores( context);
			IsMain = true;
      context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public applicationaddrolebyrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}


		public void execute( long aP0_ApplicationId ,
                           SdtRoleSDT aP1_Role ,
                           out bool aP2_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12Role = aP1_Role;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
                                                     SdtRoleSDT aP1_Role ,
                                                     out bool aP2_isOk )
		{
			// Runs the full execute path; the errors come back as the return value, while
			// aP3_Errors only receives the out argument.
			execute(aP0_ApplicationId, aP1_Role, out aP2_isOk, out aP3_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( long aP0_ApplicationId ,
                               SdtRoleSDT aP1_Role ,
                               out bool aP2_isOk ,
                               out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12Role = aP1_Role;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
         AV11isOk = false;
         AV9ApplicationRole = new SdtApplicationRoleSDT(context);
         AV9ApplicationRole.gxTpr_Applicationid = AV8ApplicationId;
         AV9ApplicationRole.gxTpr_Roleid = AV12Role.gxTpr_Id;
         // The errors collection is replaced by the one this call hands back, so an empty result
         // means the insert raised no error; otherwise isOk stays false.
         new GeneXus.Security.API.applicationroleapi(context ).execute(  "Insert",  AV9ApplicationRole, out  AV10Errors) ;
         if ( AV10Errors.Count == 0 )
         {
            AV11isOk = true;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9ApplicationRole = new SdtApplicationRoleSDT(context);
      }

      private long AV8ApplicationId ;
      private bool AV11isOk ;
      private SdtRoleSDT AV12Role ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtApplicationRoleSDT AV9ApplicationRole ;
      private bool aP2_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
