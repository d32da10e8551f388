/*
 * Removes a restriction from a workflow process instance. A state string of the form code@value is
 * split, and the parts are passed to pwfintdelrstprc with the process id and the rebuild flag. The
 * resulting error code then goes to pwfcommit and is returned to the caller. The procedure uses no
 * cursors of its own and works only through those two procedures, sharing its context with them.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GXflow.Programs {
   public class pwfdtpiremrst : GXProcedure
   {
      public pwfdtpiremrst( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfdtpiremrst( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_WFInsPrcId ,
                           string aP1_rstState ,
                           short aP2_rebuild ,
                           out short aP3_WFError )
      {
         // The error output starts at 0 so that a value is always returned, even if later steps do
         // not set it.
         this.AV12WFInsPrcId = aP0_WFInsPrcId;
         this.AV9rstState = aP1_rstState;
         this.AV17rebuild = aP2_rebuild;
         this.AV11WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP3_WFError=this.AV11WFError;
      }

      public short executeUdp( long aP0_WFInsPrcId ,
                               string aP1_rstState ,
                               short aP2_rebuild )
      {
         // The out target is the private field aP3_WFError; the result is read back from
         // AV11WFError.
         execute(aP0_WFInsPrcId, aP1_rstState, aP2_rebuild, out aP3_WFError);
         return AV11WFError ;
      }

      public void executeSubmit( long aP0_WFInsPrcId ,
                                 string aP1_rstState ,
                                 short aP2_rebuild ,
                                 out short aP3_WFError )
      {
         // Same setup as execute, but the run goes through SubmitImpl. The error copied out is
         // AV11WFError as it stands when SubmitImpl returns.
         this.AV12WFInsPrcId = aP0_WFInsPrcId;
         this.AV9rstState = aP1_rstState;
         this.AV17rebuild = aP2_rebuild;
         this.AV11WFError = 0 ;
         SubmitImpl();
         aP3_WFError=this.AV11WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV18split = GxRegex.Split(AV9rstState, "@");
         // The split collection is 1-based. "A@B" gives code "A" and value "B". Input with no "@"
         // or with more than one "@" leaves code and value as the empty strings set in initialize,
         // and the delete call still runs with them.
         if ( AV18split.Count == 2 )
         {
            AV13WFRstCod = AV18split.GetString(1);
            AV14WFRstValue = AV18split.GetString(2);
         }
         // The nested procedure gets this procedure's context, so its work runs in the same
         // context. Its error code lands in AV11WFError.
         new pwfintdelrstprc(context ).execute(  AV12WFInsPrcId,  AV13WFRstCod,  AV14WFRstValue,  AV17rebuild, out  AV11WFError) ;
         // The error code from the delete step is passed to pwfcommit, so the commit step sees
         // whether that step failed.
         new pwfcommit(context ).execute(  AV11WFError) ;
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
         // These defaults matter because ExecutePrivate only overwrites code and value when the
         // split yields exactly two parts.
         AV18split = new GxSimpleCollection<string>();
         AV13WFRstCod = "";
         AV14WFRstValue = "";
         /* GeneXus formulas. */
      }

      private short AV17rebuild ;
      private short AV11WFError ;
      private long AV12WFInsPrcId ;
      private string AV9rstState ;
      private string AV13WFRstCod ;
      private string AV14WFRstValue ;
      private GxSimpleCollection<string> AV18split ;
      private short aP3_WFError ;
	  /// <summary>
	  /// The configuration properties below follow the same lazy pattern as in the other
	  /// procedures. Each setting is read once per process and cached in a static field.
	  /// </summary>
	  private static string _GXflowDataStore = null;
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

		private static string _GXflowDBSchema = null;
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

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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

   }

}
