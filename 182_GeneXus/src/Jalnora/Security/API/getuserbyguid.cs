/*
 * Looks up one user by GUID and returns that user with any errors. execute copies the GUID in,
 * creates fresh output objects and calls initialize and then executePrivate. executePrivate
 * queries getallusersorderby with a filter on that GUID and with custom attributes loaded, keeps
 * the first match or adds an error when nothing matches, and then runs cleanup. executeUdp wraps
 * execute so the errors become its return value, and executeSubmit queues executePrivate on a
 * thread-pool thread for a separate instance. initialize must run before executePrivate because it
 * creates the filter and the user collection.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data.ADO;
using System;
namespace Jalnora.Security.API
{
   public class getuserbyguid : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain makes
      /// cleanup close that context's connections.
      /// </summary>
      public getuserbyguid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shared-context entry: IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public getuserbyguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_UserGUID ,
                           out SdtUserSDT aP1_User ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV13UserGUID = aP0_UserGUID;
         this.AV12User = new SdtUserSDT(context) ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_User=this.AV12User;
         aP2_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserGUID ,
                                                       out SdtUserSDT aP1_User )
      {
         execute(aP0_UserGUID, out aP1_User, out aP2_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( string aP0_UserGUID ,
                                 out SdtUserSDT aP1_User ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         getuserbyguid objgetuserbyguid;
         objgetuserbyguid = new getuserbyguid();
         objgetuserbyguid.AV13UserGUID = aP0_UserGUID;
         objgetuserbyguid.AV12User = new SdtUserSDT(context) ;
         objgetuserbyguid.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgetuserbyguid.context.SetSubmitInitialConfig(context);
         objgetuserbyguid.initialize();
         // executePrivateCatch runs on a pool thread with the new instance as its state; this
         // method does not wait for it to finish.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgetuserbyguid);
         aP1_User=this.AV12User;
         aP2_Errors=this.AV10Errors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getuserbyguid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the failure in the event log, then rethrows so the exception still
            // propagates.
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // A GUID that is empty or made only of spaces skips the lookup, which leaves User as the
         // fresh empty object and Errors empty.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV13UserGUID), "") != 0 )
         {
            AV11Filter.gxTpr_Guid = AV13UserGUID;
            AV11Filter.gxTpr_Loadcustomattributes = true;
            // The out parameter replaces AV10Errors with whatever errors the query procedure
            // returns.
            new getallusersorderby(context ).execute( AV11Filter, 1, out  AV14Users, out  AV10Errors) ;
            if ( AV14Users.Count == 0 )
            {
               AV15Error = new SdtErrorSDT(context);
               // No match gives a single error with code 7 and the message the domain maps to that
               // code.
               AV15Error.gxTpr_Code = 7;
               AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
               AV10Errors.Add(AV15Error, 0);
            }
            else
            {
               // Collection items are 1-based, and the break right after the first assignment
               // keeps only the first user found; for example, two matches return item 1.
               AV18GXV1 = 1;
               while ( AV18GXV1 <= AV14Users.Count )
               {
                  AV12User = ((SdtUserSDT)AV14Users.Item(AV18GXV1));
                  /* Exiting from a For First loop. */
                  break;
               }
            }
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV11Filter = new SdtUserFilterSDT(context);
         AV14Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "jalnora.security");
         AV15Error = new SdtErrorSDT(context);
         // Resets the context error flag to zero before the procedure runs.
         context.Gx_err = 0;
      }

      private int AV18GXV1 ;
      private string AV13UserGUID ;
      private SdtUserSDT aP1_User ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private GXBaseCollection<SdtUserSDT> AV14Users ;
      private SdtErrorSDT AV15Error ;
      private SdtUserFilterSDT AV11Filter ;
      private SdtUserSDT AV12User ;
   }

}
