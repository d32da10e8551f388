/*
 * Updates one menu option of an application by passing it to applicationmenuoptionapi with the
 * "Update" action, but only when the application's GUID is not blank. execute stores its arguments
 * in fields, calls initialize, runs ExecutePrivate, and then copies the isOk flag and the error
 * collection to its out parameters. The result counts as successful only when the error collection
 * that comes back is empty. A blank GUID skips the update and yields a single error with code 39,
 * whose text is looked up through gxdomaingamerrormessages. Both paths end in cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
    public class applicationupdatemenuoption : GXProcedure
    {
        /// <summary>
        /// Used when the procedure runs on its own. It builds a fresh context and loads the data
        /// stores, and sets IsMain so that cleanup also closes the connections.
        /// </summary>
        public applicationupdatemenuoption()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Used when another procedure calls this one. It shares the caller's context, and IsMain
        /// stays false so that cleanup leaves the caller's connections open.
        /// </summary>
        public applicationupdatemenuoption( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( SdtApplicationSDT aP0_Application ,
                             long aP1_MenuId ,
                             SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                             out bool aP3_isOk ,
                             out GXBaseCollection<SdtErrorSDT> aP4_Errors )
        {
            this.AV8Application = aP0_Application;
            this.AV15MenuId = aP1_MenuId;
            this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
            this.AV13isOk = false ;
            // initialize, called next, assigns a new empty collection to this same field before
            // ExecutePrivate reads it.
            this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            aP3_isOk=this.AV13isOk;
            aP4_Errors=this.AV12Errors;
        }

        /// <summary>
        /// Passes its own aP4_Errors field as the out target and then returns AV12Errors, which
        /// holds the same collection after execute.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                         long aP1_MenuId ,
                                                         SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                                         out bool aP3_isOk )
        {
            execute(aP0_Application, aP1_MenuId, aP2_ApplicationMenuOption, out aP3_isOk, out aP4_Errors);
            return AV12Errors ;
        }

        /// <summary>
        /// Sets the same fields as execute but calls SubmitImpl instead of initialize and
        /// ExecutePrivate. The out values are read as soon as SubmitImpl returns.
        /// </summary>
        public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                   long aP1_MenuId ,
                                   SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                   out bool aP3_isOk ,
                                   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
        {
            this.AV8Application = aP0_Application;
            this.AV15MenuId = aP1_MenuId;
            this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
            this.AV13isOk = false ;
            this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP3_isOk=this.AV13isOk;
            aP4_Errors=this.AV12Errors;
        }

        protected override void ExecutePrivate( )
        {
            AV13isOk = false;
            // RTrim makes a GUID of only spaces count as empty, so "   " takes the error branch.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Guid)) )
            {
               // The API receives the application's numeric Id, not the GUID. Its out parameter
               // replaces AV12Errors, so the Count check below looks at the API's errors.
               new applicationmenuoptionapi(context ).execute( "Update", AV8Application.gxTpr_Id, AV15MenuId, AV10ApplicationMenuOption, out  AV12Errors) ;
               if ( AV12Errors.Count == 0 )
               {
                  AV13isOk = true;
               }
            }
            else
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 39;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
            cleanup();
        }

        /// <summary>
        /// Closes this procedure's cursors. It closes the connections only when the instance owns
        /// its context (IsMain), then calls ExitApp.
        /// </summary>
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
            AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            AV11Error = new SdtErrorSDT(context);
         }

         private long AV15MenuId ;
         private bool AV13isOk ;
         private SdtErrorSDT AV11Error ;
         private bool aP3_isOk ;
         private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
         private SdtApplicationSDT AV8Application ;
         private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
         private GXBaseCollection<SdtErrorSDT> AV12Errors ;
   }

}
