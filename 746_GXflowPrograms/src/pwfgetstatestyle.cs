/*
 * Maps a state name to a badge style class name. ExecutePrivate compares the input with fixed
 * strings, one branch after another, and sets AV9style on the first match. A state that matches no
 * branch keeps the empty string that execute and initialize set. Several families of states (the
 * open.* and closed.* values and the plain enabled and disabled) share the same five class names:
 * badge-success, badge-warning, badge-info, badge-disabled and badge-danger.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetstatestyle : GXProcedure
   {
      public pwfgetstatestyle( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Uses the caller's context as is. With IsMain false, cleanup leaves its connections open.
      /// </summary>
      public pwfgetstatestyle( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( String aP0_state ,
                           out String aP1_style )
      {
         this.AV8state = aP0_state;
         this.AV9style = "" ;
         initialize();
         ExecutePrivate();
         aP1_style=this.AV9style;
      }

      public String executeUdp( String aP0_state )
      {
         // aP1_style only receives the out value. The returned result is AV9style.
         execute(aP0_state, out aP1_style);
         return AV9style ;
      }

      public void executeSubmit( String aP0_state ,
                                 out String aP1_style )
      {
         this.AV8state = aP0_state;
         this.AV9style = "" ;
         SubmitImpl();
         aP1_style=this.AV9style;
      }

      protected override void ExecutePrivate( )
      {
         // Matching is by whole string only, with no prefix logic. Example: "closed.abnormal" maps
         // to badge-disabled, but "closed.abnormal.other" matches nothing and yields an empty
         // style.
         if ( ( StringUtil.StrCmp(AV8state, "open.active") == 0 ) || ( StringUtil.StrCmp(AV8state, "open.active.ready") == 0 ) )
         {
            AV9style = "badge-success";
         }
         else if ( StringUtil.StrCmp(AV8state, "open.active.in_process") == 0 )
         {
            // Example: "open.active.in_process" lands here, while "open.active.assigned" goes to
            // badge-info in the next branch.
            AV9style = "badge-warning";
         }
         else if ( ( StringUtil.StrCmp(AV8state, "closed.abnormal.delegated") == 0 ) || ( StringUtil.StrCmp(AV8state, "open.active.assigned") == 0 ) )
         {
            AV9style = "badge-info";
         }
         else if ( ( StringUtil.StrCmp(AV8state, "closed.abnormal.skipped") == 0 ) || ( StringUtil.StrCmp(AV8state, "closed.completed") == 0 ) || ( StringUtil.StrCmp(AV8state, "closed.abnormal") == 0 ) || ( StringUtil.StrCmp(AV8state, "closed.abnormal.terminated") == 0 ) )
         {
            // Completed, skipped, terminated and bare closed.abnormal states all share the
            // disabled style.
            AV9style = "badge-disabled";
         }
         else if ( ( StringUtil.StrCmp(AV8state, "closed.abnormal.aborted") == 0 ) || ( StringUtil.StrCmp(AV8state, "closed.abnormal.canceled") == 0 ) || ( StringUtil.StrCmp(AV8state, "closed.abnormal.expired") == 0 ) || ( StringUtil.StrCmp(AV8state, "open.suspended") == 0 ) || ( StringUtil.StrCmp(AV8state, "closed.abnormal.undone") == 0 ) || ( StringUtil.StrCmp(AV8state, "closed.abnormal.interrupted") == 0 ) )
         {
            // These six states, including open.suspended, map to badge-danger, while
            // open.notRunning.suspended lands in the warning branch further down.
            AV9style = "badge-danger";
         }
         else if ( StringUtil.StrCmp(AV8state, "enabled") == 0 )
         {
            // enabled and disabled reuse the success and disabled classes already used for open
            // and closed states above.
            AV9style = "badge-success";
         }
         else if ( StringUtil.StrCmp(AV8state, "disabled") == 0 )
         {
            AV9style = "badge-disabled";
         }
         else if ( ( StringUtil.StrCmp(AV8state, "open.notRunning") == 0 ) || ( StringUtil.StrCmp(AV8state, "open.notRunning.notStarted") == 0 ) || ( StringUtil.StrCmp(AV8state, "open.notRunning.suspended") == 0 ) )
         {
            AV9style = "badge-warning";
         }
         else if ( StringUtil.StrCmp(AV8state, "open.running") == 0 )
         {
            // open.running gets the same badge-success as open.active and open.active.ready.
            AV9style = "badge-success";
         }
         else if ( ( StringUtil.StrCmp(AV8state, "closed.aborted") == 0 ) || ( StringUtil.StrCmp(AV8state, "closed.canceled") == 0 ) || ( StringUtil.StrCmp(AV8state, "closed.terminated") == 0 ) )
         {
            // The closed.* states without the abnormal segment: aborted, canceled and terminated
            // map to danger, like their closed.abnormal.* counterparts.
            AV9style = "badge-danger";
         }
         // No cursors are opened here, so cleanup only closes connections when this procedure owns
         // the context.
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
         // The empty string is the result for any state no branch recognises.
         AV9style = "";
      }

      private String AV8state ;
      private String AV9style ;
      private String aP1_style ;
      static string _GXflowDataStore = null ;
      string GXflowDataStore {
         get {
            if (_GXflowDataStore == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      static string _GXflowDBSchema = null ;
      private string GXflowDBSchema {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI {
			get {
            if (_GXFlowDeclareRI == null)
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "" ;
				}
				return _GXFlowDeclareRI ;
			}
		}
		static string _GXFlowDeclareRI = null ;
      private string GXflowDBSchemaPrefix
		{
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return String.Empty;
         }
      }
   }

}
