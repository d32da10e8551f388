/*
 * Finds the client connection for a repository and, when its checks allow, opens a repository
 * connection for it. The GUID of the caller's cache repository is used to look up the client
 * connection. That connection's repository value then replaces the GUID, and the repository is
 * fetched from cache; if the fetch reports errors, it is loaded instead. When the repository ID is
 * nonzero, the server connection and a stored challenge decide, through S121, whether
 * AV37ConnectRepository stays true. If it does and no errors remain, S111 opens the connection.
 * The AV fields are state shared by executePrivate and both subroutines, and errors leave through
 * AV35Errors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
   public class gamgetrepositoryconnection : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. Because IsMain is
      /// true, cleanup closes this context's connections.
      /// </summary>
      public gamgetrepositoryconnection( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gamgetrepositoryconnection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The repository is passed by ref because the run may rewrite its GUID or replace it with a
      /// loaded one. The client connection and the error list start as new objects before the run.
      /// </summary>
      public void execute( ref SdtCacheRepository aP0_CacheRepository ,
                           out SdtCacheConnectionCli aP1_CacheConnectionCli ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV18CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         this.AV35Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // initialize must run after the inputs are copied and before executePrivate, because it
         // resets the working fields that the run reads.
         initialize();
         executePrivate();
         aP0_CacheRepository=this.AV12CacheRepository;
         aP1_CacheConnectionCli=this.AV18CacheConnectionCli;
         aP2_Errors=this.AV35Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtCacheRepository aP0_CacheRepository ,
                                                       out SdtCacheConnectionCli aP1_CacheConnectionCli )
      {
         execute(ref aP0_CacheRepository, out aP1_CacheConnectionCli, out aP2_Errors);
         return AV35Errors ;
      }

      /// <summary>
      /// Queues the run on a thread-pool thread using a fresh instance that copies the inputs and
      /// takes this context's submit configuration. The out values are copied from this instance
      /// right after queuing, not from the queued run.
      /// </summary>
      public void executeSubmit( ref SdtCacheRepository aP0_CacheRepository ,
                                 out SdtCacheConnectionCli aP1_CacheConnectionCli ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamgetrepositoryconnection objgamgetrepositoryconnection;
         objgamgetrepositoryconnection = new gamgetrepositoryconnection();
         objgamgetrepositoryconnection.AV12CacheRepository = aP0_CacheRepository;
         objgamgetrepositoryconnection.AV18CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         objgamgetrepositoryconnection.AV35Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamgetrepositoryconnection.context.SetSubmitInitialConfig(context);
         objgamgetrepositoryconnection.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamgetrepositoryconnection);
         aP0_CacheRepository=this.AV12CacheRepository;
         aP1_CacheConnectionCli=this.AV18CacheConnectionCli;
         aP2_Errors=this.AV35Errors;
      }

      /// <summary>
      /// Writes any exception from the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetrepositoryconnection)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // First lookup by the repository GUID. If it reports errors, they are logged under
         // AV41Pgmname and the run stops before the repository is touched.
         new gamgetconnectioncli(context ).execute(  AV12CacheRepository.gxTpr_Guid, out  AV18CacheConnectionCli, out  AV35Errors) ;
         if ( AV35Errors.Count > 0 )
         {
            new gamgenerategenerallog(context ).execute(  AV41Pgmname, context.GetMessage( "trying to get data from the ConnectionCli - Errors:", "")+AV35Errors.ToJSonString(false)) ;
            cleanup();
            if (true) return;
         }
         else
         {
            // The client connection's repository value becomes the GUID used by the cache GET.
            AV12CacheRepository.gxTpr_Guid = AV18CacheConnectionCli.gxTpr_Repository;
            new gamapirepositorycache(context ).execute( "GET", ref  AV12CacheRepository, out  AV35Errors) ;
            if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GAMGetRepositoryConnection - 1 &CacheRepository:"+AV12CacheRepository.ToJSonString(false) );
            }
            // A failed cache GET is not final: its errors are cleared and the repository is loaded
            // by the same value, replacing AV12CacheRepository. Only errors from that load end the
            // run.
            if ( AV35Errors.Count > 0 )
            {
               AV35Errors.Clear();
               new gamloadrepositorycache(context ).execute(  AV18CacheConnectionCli.gxTpr_Repository, out  AV12CacheRepository, out  AV35Errors) ;
               if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMGetRepositoryConnection - 2 &CacheRepository:"+AV12CacheRepository.ToJSonString(false) );
               }
               if ( AV35Errors.Count > 0 )
               {
                  new gamgenerategenerallog(context ).execute(  AV41Pgmname, context.GetMessage( "trying to get data from the current CacheRepository - Errors:", "")+AV35Errors.ToJSonString(false)) ;
                  cleanup();
                  if (true) return;
               }
            }
            // A trusted connection that does not expire needs no further checks, so the run ends
            // here without opening a connection.
            if ( AV18CacheConnectionCli.gxTpr_Trusted && ! AV18CacheConnectionCli.gxTpr_Expires )
            {
               cleanup();
               if (true) return;
            }
            // Defaults to connecting; only S121 can turn this off.
            AV37ConnectRepository = true;
            // A zero repository ID skips all server checks and adds error code 2, with the ID
            // formatted into the message (Str width 9 then LTrim gives "0"). That error then
            // blocks S111.
            if ( 0 != AV12CacheRepository.gxTpr_Id )
            {
               new gamgetconnectionsrv(context ).execute(  AV12CacheRepository,  AV18CacheConnectionCli, out  AV28CacheConnectionSrv, out  AV35Errors) ;
               if ( AV35Errors.Count == 0 )
               {
                  new gamapiconnectionchallangecache(context ).execute(  "GET",  AV12CacheRepository,  AV18CacheConnectionCli, ref  AV38ConnectionChallange, out  AV35Errors) ;
                  if ( AV35Errors.Count == 0 )
                  {
                     // When no challenge is stored, the expiry check runs first. If S121 turned
                     // connecting off, matching user name and password with the server connection
                     // stores the server's challenge via SET. Otherwise error code 32 is added,
                     // formatted with the client user name.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38ConnectionChallange)) )
                     {
                        /* Execute user subroutine: 'CHECKEXPIRE' */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        if ( ! AV37ConnectRepository )
                        {
                           if ( ( StringUtil.StrCmp(AV28CacheConnectionSrv.gxTpr_Username, AV18CacheConnectionCli.gxTpr_Username) == 0 ) && ( StringUtil.StrCmp(AV28CacheConnectionSrv.gxTpr_Userpassword, AV18CacheConnectionCli.gxTpr_Userpassword) == 0 ) )
                           {
                              GXt_char1 = AV28CacheConnectionSrv.gxTpr_Challenge;
                              new gamapiconnectionchallangecache(context ).execute(  "SET",  AV12CacheRepository,  AV18CacheConnectionCli, ref  GXt_char1, out  AV35Errors) ;
                              AV28CacheConnectionSrv.gxTpr_Challenge = GXt_char1;
                           }
                           else
                           {
                              AV9Error = new SdtErrorSDT(context);
                              AV9Error.gxTpr_Code = 32;
                              AV9Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code), AV18CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
                              AV35Errors.Add(AV9Error, 0);
                           }
                        }
                     }
                     else
                     {
                        // With a stored challenge, the expiry check runs only when it equals the
                        // server's challenge; in every other case AV37ConnectRepository keeps its
                        // value.
                        if ( StringUtil.StrCmp(AV38ConnectionChallange, AV28CacheConnectionSrv.gxTpr_Challenge) == 0 )
                        {
                           /* Execute user subroutine: 'CHECKEXPIRE' */
                           S121 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                     }
                  }
               }
            }
            else
            {
               AV9Error = new SdtErrorSDT(context);
               AV9Error.gxTpr_Code = 2;
               AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
               AV9Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code), StringUtil.LTrim( StringUtil.Str( (decimal)(AV12CacheRepository.gxTpr_Id), 9, 0)), "", "", "", "", "", "", "", "");
               AV35Errors.Add(AV9Error, 0);
            }
            // Connects only if no earlier step left errors and S121 did not clear the flag.
            if ( ( AV35Errors.Count == 0 ) && AV37ConnectRepository )
            {
               /* Execute user subroutine: 'CONNECTREPOSITORY' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            cleanup();
         }
      }

      /// <summary>
      /// Only the "LAN" connection type opens a connection here. The client connection is passed by
      /// ref so that the call can update it.
      /// </summary>
      protected void S111( )
      {
         /* 'CONNECTREPOSITORY' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV18CacheConnectionCli.gxTpr_Type, "LAN") == 0 )
         {
            new gamrepconnnewluw(context ).execute(  AV12CacheRepository,  AV28CacheConnectionSrv, ref  AV18CacheConnectionCli, out  AV35Errors) ;
         }
         else if ( StringUtil.StrCmp(AV18CacheConnectionCli.gxTpr_Type, "WebService") == 0 )
         {
         }
      }

      /// <summary>
      /// Decides from the server connection's Expire and Date. An Expire of 0 turns connecting off
      /// and saves the client connection with Expires false. Otherwise the window is Date plus
      /// 60*Expire; for example, Expire 30 adds 1800. Connecting stays on only once that point is
      /// before now, and is turned off while now is still inside the window.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKEXPIRE' Routine */
         returnInSub = false;
         if ( AV28CacheConnectionSrv.gxTpr_Expire == 0 )
         {
            AV37ConnectRepository = false;
            AV18CacheConnectionCli.gxTpr_Expires = false;
            new gamsetconnectioncli(context ).execute(  AV18CacheConnectionCli, out  AV35Errors) ;
         }
         else
         {
            AV36Now = DateTimeUtil.Now( context);
            if ( DateTimeUtil.TAdd(AV28CacheConnectionSrv.gxTpr_Date, 60*AV28CacheConnectionSrv.gxTpr_Expire) < AV36Now )
            {
            }
            else
            {
               AV37ConnectRepository = false;
            }
         }
      }

      /// <summary>
      /// Every exit path of executePrivate ends here. Connections are closed only for a standalone
      /// instance, then exitApplication ends the procedure.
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
      /// Resets the working fields; AV41Pgmname is the name passed with every logged error.
      /// </summary>
      public override void initialize( )
      {
         AV41Pgmname = "";
         AV28CacheConnectionSrv = new SdtCacheConnectionSrv(context);
         AV38ConnectionChallange = "";
         GXt_char1 = "";
         AV9Error = new SdtErrorSDT(context);
         AV36Now = (DateTime)(DateTime.MinValue);
         AV41Pgmname = "GAMGetRepositoryConnection";
         /* GeneXus formulas. */
         AV41Pgmname = "GAMGetRepositoryConnection";
         context.Gx_err = 0;
      }

      private String AV41Pgmname ;
      private String AV38ConnectionChallange ;
      private String GXt_char1 ;
      private DateTime AV36Now ;
      /// <summary>
      /// Set true before the server checks, possibly cleared by S121, and read before S111.
      /// </summary>
      private bool AV37ConnectRepository ;
      /// <summary>
      /// Reset at the start of each subroutine and checked after each call to end the run early.
      /// </summary>
      private bool returnInSub ;
      private SdtCacheRepository aP0_CacheRepository ;
      private SdtCacheConnectionCli aP1_CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV35Errors ;
      private SdtCacheConnectionCli AV18CacheConnectionCli ;
      private SdtCacheConnectionSrv AV28CacheConnectionSrv ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtErrorSDT AV9Error ;
   }

}
