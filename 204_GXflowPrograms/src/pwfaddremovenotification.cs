/*
 * Inserts or deletes one row of the WFNotifications table, chosen by a mode string, using four
 * fields of a notification object as the row's values. The procedure class takes the mode and
 * notification through execute, builds its data store providers in initialize, then ExecutePrivate
 * runs cursor 0 (insert) or cursor 1 (delete), commits and cleans up. The two helper classes
 * supply cursor definitions: the GAM helper defines none, while the default helper builds
 * parameterized INSERT and DELETE statements. Those statements carry a schema prefix read once
 * from configuration and cached in static fields.
 */
using System;

using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
	public class pwfaddremovenotification : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates and loads its own context and sets IsMain, so cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public pwfaddremovenotification( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Used when called from another program: reuses the caller's context and leaves IsMain
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public pwfaddremovenotification( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Gx_mode "INS" inserts the notification's row and "DLT" deletes it; any other value runs
		/// neither cursor but still commits and cleans up.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
                           SdtWFSDTNotification aP1_notification )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV8notification = aP1_notification;
			// initialize must come first because it creates pr_default, which ExecutePrivate uses.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_Gx_mode ,
                                 SdtWFSDTNotification aP1_notification )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV8notification = aP1_notification;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// Copied into attribute fields because cursor 0 takes them as parameters in this
				// order: object id, object type, trigger, template id, matching the INSERT column
				// list.
				A533WFNotObjId = AV8notification.gxTpr_Objectid;
				A534WFNotObjType = AV8notification.gxTpr_Objecttype;
				A535WFNotTrigger = AV8notification.gxTpr_Trigger;
				A532WFNotTplId = AV8notification.gxTpr_Templateid;
				/* Using cursor P00M62 */
				pr_default.execute(0, new Object[] {A533WFNotObjId, A534WFNotObjType, A535WFNotTrigger, A532WFNotTplId});
				pr_default.close(0);
				// Flags WFNotifications as updated in the provider's smart cache after the write.
				pr_default.SmartCacheProvider.SetUpdated("WFNotifications") ;
				// A status of 1 from the insert sets Gx_err to 1 and Gx_emsg to the "GXM_noupdate"
				// message; any other status resets both.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			else
			{
				// The delete passes the notification properties directly; its WHERE clause
				// requires all four columns to match, so only a row with that exact tuple is
				// removed.
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					/* Using cursor P00M63 */
					pr_default.execute(1, new Object[] {AV8notification.gxTpr_Objectid, AV8notification.gxTpr_Objecttype, AV8notification.gxTpr_Trigger, AV8notification.gxTpr_Templateid});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("WFNotifications") ;
				}
			}
			// Runs for every mode, after the cursor has been closed.
			context.CommitDataStores("pwfaddremovenotification",pr_default);
			cleanup();
		}

		/// <summary>
		/// Cursors close first; connections close only when this instance built its own context.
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
			A533WFNotObjId = "";
			Gx_emsg = "";
			// The GAM helper has no cursors, so its parameter-buffer array is empty.
			pr_gam = new DataStoreProvider(context, new pwfaddremovenotification__gam(),
				new Object[][] {
				}
			);
			// One buffer entry per default cursor, index 0 for the insert and 1 for the delete;
			// the count and order must match getCursors.
			pr_default = new DataStoreProvider(context, new pwfaddremovenotification__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Reads "GXflowDataStore" from configuration on first use, falling back to "Default"; the
		/// static cache means later changes are not picked up.
		/// </summary>
		private string GXflowDataStore
		{
			 get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Reads "GXflowDBSchema" once, caching an empty string when the key is absent.
		/// </summary>
		private string GXflowDBSchema
		{
			 get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Example: schema "wf" gives "wf.", so the table becomes wf.[WFNotifications]; an empty
		/// schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			 get {
				if ( !(GXflowDBSchema == String.Empty) )
					{ return GXflowDBSchema+"."; }
				else
					{ return String.Empty; }
			}
		}

		/// <summary>
		/// Static, so shared by all instances of this class; each helper class keeps its own
		/// separate copies.
		/// </summary>
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private short A534WFNotObjType ;
		private short A535WFNotTrigger ;
		private short A532WFNotTplId ;
		private int GX_INS118 ;
		private string Gx_mode ;
		private string A533WFNotObjId ;
		private string Gx_emsg ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtWFSDTNotification AV8notification ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the "GAM" store; it declares no cursors and reads no results.
	/// </summary>
	public class pwfaddremovenotification__gam : DataStoreHelperBase, IDataStoreHelper
	{
		 private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		 private string GXflowDataStore
		 {
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		 private string GXflowDBSchemaPrefix
		 {
				get {
				if ( !(GXflowDBSchema == String.Empty) )
					{ return GXflowDBSchema+"."; }
				else
					{ return String.Empty; }
			}
		}
		 public ICursor[] getCursors( )
		 {
			cursorDefinitions();
			// Empty cursor array, matching the empty definitions.
			return new Cursor[] {
			}
			;
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;

		 private void cursorDefinitions( )
		 {
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				 };
			}
		}

		 public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		public pwfaddremovenotification__gam( )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] parms )
		{
			base.setParameters( cursor, stmt, parms) ;
		}

	}

	/// <summary>
	/// Helper holding the insert and delete statements that the procedure runs through pr_default.
	/// </summary>
	public class pwfaddremovenotification__default : DataStoreHelperBase, IDataStoreHelper
	{
		 private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		 private string GXflowDataStore
		 {
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		 private string GXflowDBSchemaPrefix
		 {
				get {
				if ( !(GXflowDBSchema == String.Empty) )
					{ return GXflowDBSchema+"."; }
				else
					{ return String.Empty; }
			}
		}
		public override String getDataStoreName( )
		{
			// The name comes from the same configuration key the procedure uses for dsDefault, so
			// both resolve to one store.
			return GXflowDataStore;
		}

		 public ICursor[] getCursors( )
		 {
			cursorDefinitions();
			// This order fixes the indexes 0 (insert) and 1 (delete) that ExecutePrivate passes to
			// execute.
			return new Cursor[] {
			 new UpdateCursor(def[0])
			, new UpdateCursor(def[1])
			}
			;
		}

		 private void cursorDefinitions( )
		 {
			// def is static and built once, so the schema prefix is fixed into the SQL text at
			// first use.
			if ( def == null )
			{
				 String cmdBufferP00M62;
				 cmdBufferP00M62="INSERT INTO " + GXflowDBSchemaPrefix + "[WFNotifications]([WFNotObjId], [WFNotObjType], [WFNotTrigger], [WFNotTplId])"+" VALUES(@WFNotObjId, @WFNotObjType, @WFNotTrigger, @WFNotTplId)";
				 Object[] GXv_Object1;
				 // Parameter order must match the VALUES placeholders and the execute argument
				 // array; the object id takes up to 40 characters.
				 GXv_Object1 = new Object [] {
				 new ParDef("@WFNotObjId",(GXType)7,40,0) ,
				 new ParDef("@WFNotObjType",GXType.Int16,2,0) ,
				 new ParDef("@WFNotTrigger",GXType.Int16,2,0) ,
				 new ParDef("@WFNotTplId",GXType.Int16,4,0)
				};
				 String cmdBufferP00M63;
				 // Two spaces before WHERE are harmless; every key column must match its
				 // parameter.
				 cmdBufferP00M63="DELETE FROM " + GXflowDBSchemaPrefix + "[WFNotifications]  WHERE [WFNotObjId] = @AV8notification__Objectid and [WFNotObjType] = @AV8notification__Objecttype and [WFNotTrigger] = @AV8notification__Trigger and [WFNotTplId] = @AV8notification__Templateid";
				 Object[] GXv_Object2;
				 // The object id parameter here is declared with a different type code than in the
				 // insert, with the same 40-character length.
				 GXv_Object2 = new Object [] {
				 new ParDef("@AV8notification__Objectid",(GXType)10,40,0) ,
				 new ParDef("@AV8notification__Objecttype",GXType.Int16,2,0) ,
				 new ParDef("@AV8notification__Trigger",GXType.Int16,2,0) ,
				 new ParDef("@AV8notification__Templateid",GXType.Int16,4,0)
				};
				 // The delete cursor adds GX_MASKLOOPLOCK to its error mask; the insert uses
				 // GX_NOMASK alone.
				 def= new CursorDef[] {
					  new CursorDef("P00M62", cmdBufferP00M62,GxErrorMask.GX_NOMASK, GXv_Object1) 
					 ,new CursorDef("P00M63", cmdBufferP00M63,GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, GXv_Object2) 
				 };
			}
		}

		 /// <summary>
		 /// Both cursors are update cursors that return no rows, so nothing is read here.
		 /// </summary>
		 public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public pwfaddremovenotification__default( )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] parms )
		{
			// Parameters are bound by the base class using the ParDef lists above.
			base.setParameters( cursor, stmt, parms) ;
		}

	}

}
