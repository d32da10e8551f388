/*
 * Translates a state name into the one-letter status code used internally, with a separate table
 * for each object kind: "W", "P" and "I". The result starts as "Z" and stays "Z" when the object
 * kind or the state is not in the table. No data store or cursor is used here; the standard
 * GXProcedure entry points and cleanup wrap a plain string lookup.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfstringstatetointernalstate : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// This standalone entry loads the data stores but, unlike the database procedures, fetches
      /// none of them by name.
      /// </summary>
      public pwfstringstatetointernalstate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that reuses the caller's context; nothing here opens connections.
      /// </summary>
      public pwfstringstatetointernalstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output starts empty and ExecutePrivate always assigns it, so a caller gets at least
      /// "Z".
      /// </summary>
      public void execute( string aP0_state ,
                           string aP1_WFObject ,
                           out string aP2_WFStsCod )
      {
         this.AV10state = aP0_state;
         this.AV11WFObject = aP1_WFObject;
         this.AV8WFStsCod = "" ;
         initialize();
         ExecutePrivate();
         aP2_WFStsCod=this.AV8WFStsCod;
      }

      /// <summary>
      /// Returns the code directly; the out target is the private aP2_WFStsCod field, so the caller
      /// needs no variable of its own.
      /// </summary>
      public string executeUdp( string aP0_state ,
                                string aP1_WFObject )
      {
         execute(aP0_state, aP1_WFObject, out aP2_WFStsCod);
         return AV8WFStsCod ;
      }

      /// <summary>
      /// The output is copied from the field after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_state ,
                                 string aP1_WFObject ,
                                 out string aP2_WFStsCod )
      {
         this.AV10state = aP0_state;
         this.AV11WFObject = aP1_WFObject;
         this.AV8WFStsCod = "" ;
         SubmitImpl();
         aP2_WFStsCod=this.AV8WFStsCod;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV8WFStsCod = "Z";
         // Each state is compared with StringUtil.StrCmp against a fixed name; the branches
         // exclude one another, so the first match decides the code.
         if ( StringUtil.StrCmp(AV11WFObject, "W") == 0 )
         {
            if ( StringUtil.StrCmp(AV10state, "open.active.assigned") == 0 )
            {
               // Example: state "open.active.assigned" with object "W" yields "A"; the same state
               // with object "I" matches no branch and yields "Z".
               AV8WFStsCod = "A";
            }
            else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.aborted") == 0 )
            {
               AV8WFStsCod = "B";
            }
            else if ( StringUtil.StrCmp(AV10state, "closed.completed") == 0 )
            {
               // A letter can mean different things across kinds: "closed.completed" gives "C" for
               // both "W" and "I", but "N" below stands for "disabled" under "P" and for
               // "open.notRunning.notStarted" under "I".
               AV8WFStsCod = "C";
            }
            else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.delegated") == 0 )
            {
               AV8WFStsCod = "D";
            }
            else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.expired") == 0 )
            {
               AV8WFStsCod = "E";
            }
            else if ( StringUtil.StrCmp(AV10state, "open.active.in_process") == 0 )
            {
               AV8WFStsCod = "P";
            }
            else if ( StringUtil.StrCmp(AV10state, "open.active.ready") == 0 )
            {
               AV8WFStsCod = "R";
            }
            else if ( StringUtil.StrCmp(AV10state, "open.suspended") == 0 )
            {
               AV8WFStsCod = "S";
            }
            else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.terminated") == 0 )
            {
               AV8WFStsCod = "T";
            }
            else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.skipped") == 0 )
            {
               // The letters for skipped and undone, "K" and "O", do not follow the first letter
               // of the state name.
               AV8WFStsCod = "K";
            }
            else if ( StringUtil.StrCmp(AV10state, "closed.abnormal.undone") == 0 )
            {
               AV8WFStsCod = "O";
            }
         }
         else if ( StringUtil.StrCmp(AV11WFObject, "P") == 0 )
         {
            // Only these two states are defined for "P", and both map to the letters "Y" and "N".
            if ( StringUtil.StrCmp(AV10state, "enabled") == 0 )
            {
               AV8WFStsCod = "Y";
            }
            else if ( StringUtil.StrCmp(AV10state, "disabled") == 0 )
            {
               AV8WFStsCod = "N";
            }
         }
         else if ( StringUtil.StrCmp(AV11WFObject, "I") == 0 )
         {
            // For "I" the aborted state is spelled "closed.aborted", not the
            // "closed.abnormal.aborted" used for "W", though both map to "B".
            if ( StringUtil.StrCmp(AV10state, "closed.aborted") == 0 )
            {
               AV8WFStsCod = "B";
            }
            else if ( StringUtil.StrCmp(AV10state, "closed.completed") == 0 )
            {
               AV8WFStsCod = "C";
            }
            else if ( StringUtil.StrCmp(AV10state, "open.notRunning.notStarted") == 0 )
            {
               AV8WFStsCod = "N";
            }
            else if ( StringUtil.StrCmp(AV10state, "open.notRunning.suspended") == 0 )
            {
               AV8WFStsCod = "S";
            }
            else if ( StringUtil.StrCmp(AV10state, "closed.terminated") == 0 )
            {
               AV8WFStsCod = "T";
            }
            else if ( StringUtil.StrCmp(AV10state, "open.running") == 0 )
            {
               AV8WFStsCod = "U";
            }
         }
         // cleanup runs even though no cursors were opened.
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

      /// <summary>
      /// Resets the output before ExecutePrivate sets it.
      /// </summary>
      public override void initialize( )
      {
         AV8WFStsCod = "";
      }

      private string AV10state ;
      private string AV11WFObject ;
      private string AV8WFStsCod ;
      private string aP2_WFStsCod ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
