/*
 * Runs one operation, chosen by a mode string, on a Repository business component. Insert and
 * Update save it. Delete loads it by Repid and deletes it only if the load succeeded. Display
 * loads it, and Clone loads a copy, sets its Repid to 0 and saves it. Each of these sets the
 * result from Success() and replaces the message collection with the component's messages. Any
 * other mode returns false and appends an error message to the passed-in collection. execute and
 * executeUdp run on the calling thread, while executeSubmit queues the work on the thread pool.
 */
namespace Jalnora.Security.API {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class repositorybc : GXProcedure
   {
      /// <summary>
      /// A standalone instance creates its own context and loads the data stores. IsMain = true
      /// makes cleanup close that context's connections.
      /// </summary>
      public repositorybc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Reuses the caller's context. IsMain = false keeps cleanup from closing connections the
      /// caller still owns.
      /// </summary>
      public repositorybc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result starts false. initialize runs before executePrivate so the error code is reset
      /// before any operation. The component, mode and messages are then copied back through the
      /// ref arguments.
      /// </summary>
      public void execute( ref SdtRepository aP0_RepositoryBC ,
                           ref string aP1_APIMode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Return )
      {
         this.AV12RepositoryBC = aP0_RepositoryBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         executePrivate();
         aP0_RepositoryBC=this.AV12RepositoryBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Same sequence as execute, but the result comes back as the return value instead of an out
      /// argument.
      /// </summary>
      public bool executeUdp( ref SdtRepository aP0_RepositoryBC ,
                              ref string aP1_APIMode ,
                              ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         this.AV12RepositoryBC = aP0_RepositoryBC;
         this.AV9APIMode = aP1_APIMode;
         this.AV11Messages = aP2_Messages;
         this.AV8Return = false ;
         initialize();
         executePrivate();
         aP0_RepositoryBC=this.AV12RepositoryBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
         return AV8Return ;
      }

      /// <summary>
      /// Copies the inputs onto a fresh instance whose context is configured from this one, then
      /// queues it. The values written back to the ref and out arguments come from this instance's
      /// fields, so they don't reflect the background operation's outcome.
      /// </summary>
      public void executeSubmit( ref SdtRepository aP0_RepositoryBC ,
                                 ref string aP1_APIMode ,
                                 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Return )
      {
         repositorybc objrepositorybc;
         objrepositorybc = new repositorybc();
         objrepositorybc.AV12RepositoryBC = aP0_RepositoryBC;
         objrepositorybc.AV9APIMode = aP1_APIMode;
         objrepositorybc.AV11Messages = aP2_Messages;
         objrepositorybc.AV8Return = false ;
         objrepositorybc.context.SetSubmitInitialConfig(context);
         objrepositorybc.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositorybc);
         aP0_RepositoryBC=this.AV12RepositoryBC;
         aP1_APIMode=this.AV9APIMode;
         aP2_Messages=this.AV11Messages;
         aP3_Return=this.AV8Return;
      }

      /// <summary>
      /// Thread-pool entry point. It logs any exception to the event log and then rethrows it with
      /// its original stack.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((repositorybc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// The mode is compared against five literal strings, and anything else falls to the final
      /// branch. Every branch ends in cleanup, including when run from the thread pool.
      /// </summary>
      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
         {
            AV12RepositoryBC.Save();
            AV8Return = AV12RepositoryBC.Success() ;
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
         {
            AV12RepositoryBC.Save();
            AV8Return = AV12RepositoryBC.Success() ;
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
         {
            // The load comes first so the delete acts on the stored record. If the load fails,
            // Delete is skipped and the result and messages report the load failure.
            AV12RepositoryBC.Load(AV12RepositoryBC.gxTpr_Repid);
            if ( AV12RepositoryBC.Success() )
            {
               AV12RepositoryBC.Delete();
            }
            AV8Return = AV12RepositoryBC.Success() ;
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
         {
            AV12RepositoryBC.Load(AV12RepositoryBC.gxTpr_Repid);
            AV8Return = AV12RepositoryBC.Success() ;
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RepositoryBC.GetMessages();
         }
         else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
         {
            // The loader's out argument replaces the component with the record stored under the
            // same Repid. Setting Repid to 0 means the copy is saved with key 0 rather than the
            // source's id.
            GXt_SdtRepository1 = AV12RepositoryBC;
            new repositoryloader(context ).execute(  AV12RepositoryBC.gxTpr_Repid, out  GXt_SdtRepository1) ;
            AV12RepositoryBC = GXt_SdtRepository1;
            AV12RepositoryBC.gxTpr_Repid = 0;
            AV12RepositoryBC.Save();
            AV8Return = AV12RepositoryBC.Success() ;
            AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12RepositoryBC.GetMessages();
         }
         else
         {
            // Unlike the other branches, this adds to the collection the caller passed in, so that
            // collection must not be null.
            AV8Return = false ;
            AV10Message = new SdtMessages_Message(context);
            AV10Message.gxTpr_Type = 1;
            AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
            AV11Messages.Add(AV10Message, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context, and
      /// exitApplication runs in both cases.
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

      public override void initialize( )
      {
         GXt_SdtRepository1 = new SdtRepository(context);
         AV10Message = new SdtMessages_Message(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9APIMode ;
      private bool AV8Return ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private bool aP3_Return ;
      private GXBaseCollection<SdtMessages_Message> AV11Messages ;
      private SdtMessages_Message AV10Message ;
      private SdtRepository AV12RepositoryBC ;
      /// <summary>
      /// Receives the loader's output in the Clone branch before it replaces the component.
      /// </summary>
      private SdtRepository GXt_SdtRepository1 ;
      private SdtRepository aP0_RepositoryBC ;
      private string aP1_APIMode ;
   }

}
