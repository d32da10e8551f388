/*
 * Sends a notification for a stored workflow event. ExecutePrivate loads the event by id through
 * pwfgeteventbyid and reads its target and argument. When the target is 1 or 3, it parses the
 * argument as a number and passes that number to pwfsendnotification along with the same target.
 * Any other target sends nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwflistenernotify : GXProcedure
	{
		public pwflistenernotify( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry that shares the caller's context and leaves its connections open at
		/// cleanup.
		/// </summary>
		public pwflistenernotify( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_WFEvnId )
		{
			this.AV9WFEvnId = aP0_WFEvnId;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_WFEvnId )
		{
			this.AV9WFEvnId = (long) aP0_WFEvnId;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			GXt_int1 = AV12WFError;
			// Looks up the event by id, passing an empty first argument; the error code it returns
			// ends up in AV12WFError.
			new pwfgeteventbyid(context).execute(  "",  AV9WFEvnId, out  AV13event, out  GXt_int1) ;
			AV12WFError = GXt_int1;
			if ( AV13event.gxTpr_Target == 1 )
			{
				// The argument text is parsed with "." as the decimal separator, rounded to 18
				// decimals and cast to long, which drops any fraction. An argument of "57" becomes
				// 57 and is sent on as the text "57".
				AV10WFItemId = (long)(Math.Round(NumberUtil.Val( AV13event.gxTpr_Arg, "."), 18, MidpointRounding.ToEven));
				new pwfsendnotification(context ).execute(  AV15WFNotTplId,  StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFItemId), 10, 0)),  1,  0) ;
			}
			else if ( AV13event.gxTpr_Target == 3 )
			{
				// Same conversion, applied here to a process instance id and sent with target 3.
				AV14WFInsPrcId = (long)(Math.Round(NumberUtil.Val( AV13event.gxTpr_Arg, "."), 18, MidpointRounding.ToEven));
				new pwfsendnotification(context ).execute(  AV15WFNotTplId,  StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFInsPrcId), 10, 0)),  3,  0) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Creates the event object that pwfgeteventbyid fills.
			AV13event = new SdtWFSDTEvents_WFSDTEvent(context);
		}

		/// <summary>
		/// Cached configuration lookup, with "Default" used when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema name plus a dot, or an empty string when no schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private short AV12WFError ;
		private short GXt_int1 ;
		private short AV15WFNotTplId ;
		private long AV9WFEvnId ;
		private long AV10WFItemId ;
		private long AV14WFInsPrcId ;
		private SdtWFSDTEvents_WFSDTEvent AV13event ;
	}

}
