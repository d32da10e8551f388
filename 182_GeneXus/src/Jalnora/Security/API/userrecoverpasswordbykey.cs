/*
 * Gets a password recovery key for a user by delegating to userrecoverpassword with the fixed
 * string "KeyToChange", then returns that key and any errors. Each entry point sets the user,
 * clears the key, creates an empty error list and calls initialize before the delegated call runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
namespace Jalnora.Security.API {
   public class userrecoverpasswordbykey : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and loads its own context. IsMain true makes cleanup close the
      /// connections this instance opened.
      /// </summary>
      public userrecoverpasswordbykey( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
         DisconnectAtCleanup = true;
      }

      /// <summary>
      /// Works on a clone of the caller's context, not the shared one. IsMain false keeps cleanup
      /// from closing connections.
      /// </summary>
      public userrecoverpasswordbykey( IGxContext context )
      {
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         DisconnectAtCleanup = true;
      }

      public void release( )
      {
      }

      public void execute( SdtUserSDT aP0_User ,
                           out string aP1_Key ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV17User = aP0_User;
         this.AV16Key = "" ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Key=this.AV16Key;
         aP2_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same as execute, but also returns the error list as the method result.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       out string aP1_Key )
      {
         this.AV17User = aP0_User;
         this.AV16Key = "" ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_Key=this.AV16Key;
         aP2_Errors=this.AV13Errors;
         return AV13Errors ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread with a new instance and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( SdtUserSDT aP0_User ,
                                 out string aP1_Key ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         userrecoverpasswordbykey objuserrecoverpasswordbykey;
         objuserrecoverpasswordbykey = new userrecoverpasswordbykey();
         objuserrecoverpasswordbykey.AV17User = aP0_User;
         objuserrecoverpasswordbykey.AV16Key = "" ;
         objuserrecoverpasswordbykey.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objuserrecoverpasswordbykey.context.SetSubmitInitialConfig(context);
         objuserrecoverpasswordbykey.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objuserrecoverpasswordbykey));
         aP1_Key=this.AV16Key;
         aP2_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Thread-pool entry point: logs any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((userrecoverpasswordbykey)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog(  "GeneXus 15 U12 - Trunk",  e);
            throw  ;
         }
      }

      void executePrivate( )
      {
         // Both the key and the error list come from userrecoverpassword's out parameters,
         // replacing the values set before the call.
         new userrecoverpassword(context ).execute(  AV17User,  "KeyToChange", out  AV16Key, out  AV13Errors) ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Only resets the context error code, because this procedure opens no cursors.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV16Key ;
      private string aP1_Key ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtUserSDT AV17User ;
   }

}
