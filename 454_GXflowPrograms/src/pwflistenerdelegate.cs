/*
 * Handles an event by id: it loads the event through pwfgeteventbyid and acts only when the
 * event's Target is 1. In that case the event's Arg text is converted to a work item id, and
 * pwfstatemachine is called twice on that item with action "G", first with the user code and role
 * 0, then with an empty user and the role code. There are no cursors of its own; all the data work
 * is delegated.
 */
using System;
using System.Data.Common;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pwflistenerdelegate : GXProcedure
   {
      /// <summary>
      /// A standalone instance owns its context, so cleanup closes its connections.
      /// </summary>
      public pwflistenerdelegate( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwflistenerdelegate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// There is no output parameter; any error from the called procedures stays in AV14WFError.
      /// </summary>
      public void execute( long aP0_WFEvnId )
      {
         this.AV11WFEvnId = aP0_WFEvnId;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_WFEvnId )
      {
         this.AV11WFEvnId = aP0_WFEvnId;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The GXt_int1 temporary carries the error through the out parameter and is copied back
         // into AV14WFError.
         GXt_int1 = AV14WFError;
         new pwfgeteventbyid(context ).execute(  "",  AV11WFEvnId, out  AV15event, out  GXt_int1) ;
         AV14WFError = GXt_int1;
         if ( AV15event.gxTpr_Target == 1 )
         {
            // Arg is parsed with "." as the decimal separator; rounding keeps 18 decimals, so the
            // cast to long drops any fraction, for example "42.9" gives 42.
            AV12WFItemId = (long)(Math.Round(NumberUtil.Val( AV15event.gxTpr_Arg, "."), 18, MidpointRounding.ToEven));
            GXt_char2 = "";
            GXt_char3 = "";
            GXt_int4 = 0;
            // AV12WFItemId and AV13newWFItemId are passed by ref, so the second call sees whatever
            // values the first call leaves in them.
            new pwfstatemachine(context ).execute(  ref  AV12WFItemId,  "G",  AV9WFUsrCod,  "",  out  GXt_char2,  out  GXt_char3,  ref  GXt_int4,  0,  ref  AV13newWFItemId,  out  AV14WFError) ;
            GXt_char5 = "";
            GXt_char6 = "";
            GXt_int7 = 0;
            // AV14WFError is overwritten here, so only the result of this second call remains.
            new pwfstatemachine(context ).execute(  ref  AV12WFItemId,  "G",  "",  "",  out  GXt_char5,  out  GXt_char6,  ref  GXt_int7,  AV8WFRolCod,  ref  AV13newWFItemId,  out  AV14WFError) ;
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

      /// <summary>
      /// Creates the event object the lookup fills and resets the string temporaries used by the
      /// state machine calls.
      /// </summary>
      public override void initialize( )
      {
         AV15event = new SdtWFSDTEvents_WFSDTEvent(context);
         AV9WFUsrCod = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char5 = "";
         GXt_char6 = "";
      }

      private static string _GXflowDataStore;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;
      private string GXFlowDeclareRI
      {
         get
         {
            if(_GXFlowDeclareRI==null)
            {
               if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI; 
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      private short AV14WFError ;
      private short GXt_int1 ;
      private int GXt_int4 ;
      private int GXt_int7 ;
      private int AV8WFRolCod ;
      private long AV11WFEvnId ;
      private long AV12WFItemId ;
      private long AV13newWFItemId ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string AV9WFUsrCod ;
      private SdtWFSDTEvents_WFSDTEvent AV15event ;
   }

}
