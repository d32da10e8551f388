/*
 * Replaces the stored XML of a workflow process identified by an integer id. Each run first
 * deletes every WFPrcXML row for that id. It then writes the whole text into the WFProcess row's
 * WFPrcXML column when it is at most 65536 characters, or splits it into 65536-character chunks
 * inserted as numbered WFPrcXML rows. pwfsaveprocessxml drives these steps, and
 * pwfsaveprocessxml__default supplies the three SQL statements it runs as cursors 0, 1 and 2, with
 * table names prefixed by an optional configured schema.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Configuration;
using GeneXus.Reorg;
using System.Web.Services.Protocols;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfsaveprocessxml : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
		/// that cleanup closes the connections it opened.
		/// </summary>
		public pwfsaveprocessxml( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Called from another program: shares the caller's context, and with IsMain false, cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pwfsaveprocessxml( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Stores the parameters, then runs initialize before ExecutePrivate, because
		/// ExecutePrivate needs the cursor provider that initialize creates.
		/// </summary>
		public void execute( int aP0_WFPrcId ,
                           string aP1_WFPrcXML )
		{
			this.A243WFPrcId = aP0_WFPrcId;
			this.AV8WFPrcXML = aP1_WFPrcXML;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( int aP0_WFPrcId ,
                                   string aP1_WFPrcXML )
		{
			this.A243WFPrcId = aP0_WFPrcId;
			this.AV8WFPrcXML = aP1_WFPrcXML;
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			AV9index = 1;
			AV10max = 65536;
			// Existing chunk rows are deleted before either branch, so a short XML saved after a
			// long one leaves no old chunks behind.
			S121 ();
			if (returnInSub) { cleanup(); return; }
			// Text up to the chunk size goes straight into the WFProcess column; longer text goes
			// only to WFPrcXML rows.
			if ( StringUtil.Len( AV8WFPrcXML) <= AV10max )
			{
				/* Using cursor P009Y2 */
				pr_default.execute(0, new Object[] {AV8WFPrcXML, A243WFPrcId});
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("WFProcess");
			}
			else
			{
				while ( AV9index <= StringUtil.Len( AV8WFPrcXML) )
				{
					// Positions are 1-based. For 150000 characters the loop starts at 1, 65537 and
					// 131073, giving chunks of 65536, 65536 and 18928 characters, and stops once
					// the index passes the length.
					AV11xml = StringUtil.Substring( AV8WFPrcXML, (int)(AV9index), (int)(AV10max));
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV9index = (long)(AV9index+AV10max);
				}
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'SAVEPROCESSXML' Routine */
			returnInSub = false;
			// AV12seq starts from the field's default of 0, so chunks are numbered 1, 2, 3 in text
			// order. The value is narrowed to short for the Int16 sequence parameter.
			AV12seq = (long)(AV12seq+1);
			A847WFPrcXMLSeq = (short)(AV12seq);
			A848WFPrcXMLData = AV11xml;
			/* Using cursor P009Y3 */
			pr_default.execute(1, new Object[] {A243WFPrcId, A847WFPrcXMLSeq, A848WFPrcXMLData});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("WFPrcXML");
			// An insert status of 1 sets Gx_err to 1 with the GXM_noupdate message; any other
			// status clears both.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		protected void S121( )
		{
			/* 'DELETE' Routine */
			returnInSub = false;
			/* Using cursor P009Y4 */
			pr_default.execute(2, new Object[] {A243WFPrcId});
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("WFPrcXML");
		}

		public override void cleanup( )
		{
			// Cursors are closed in every case, and connections only when this instance owns the
			// context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			A829WFPrcXML = "";
			AV11xml = "";
			A848WFPrcXMLData = "";
			Gx_emsg = "";
			// Three empty buffers, one for each cursor; none of the cursors returns rows.
			pr_default = new DataStoreProvider(context, new pwfsaveprocessxml__default(),
			   new Object[][] {new Object[]{}
			   ,new Object[]{}
			   ,new Object[]{}
			   }
			);
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Read from configuration on first use and cached in a static field shared by all
		/// instances. Falls back to the data store named Default when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))_GXflowDataStore="Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))_GXflowDBSchema="";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// A configured schema S becomes the prefix "S."; an empty or missing schema adds no
		/// prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + "." ;
				}
				else
				{
					return string.Empty ;
				}
			}
		}

		private short A847WFPrcXMLSeq ;
		private int A243WFPrcId ;
		private int GX_INS135 ;
		private long AV9index ;
		private long AV10max ;
		private long AV12seq ;
		private string AV8WFPrcXML ;
		private string AV11xml ;
		private string Gx_emsg ;
		private bool returnInSub ;
		private string A829WFPrcXML ;
		private string A848WFPrcXMLData ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class pwfsaveprocessxml__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on first use and shared by all instances. The array order fixes the cursor numbers
		/// 0, 1 and 2 that pwfsaveprocessxml passes to execute.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP009Y2;
				 // The NClob length of 65536 matches the chunk size used when the XML is split.
				 prmP009Y2 = new Object[] {
				new ParDef("@WFPrcXML",GXType.NClob,65536,0) ,
				new ParDef("@WFPrcId",GXType.Int32,6,0)
				};
				 Object[] prmP009Y3;
				 prmP009Y3 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0) ,
				new ParDef("@WFPrcXMLSeq",GXType.Int16,4,0) ,
				new ParDef("@WFPrcXMLData",GXType.NClob,65536,0)
				};
				 Object[] prmP009Y4;
				 prmP009Y4 = new Object[] {
				new ParDef("@WFPrcId",GXType.Int32,6,0)
				};
				def= new CursorDef[] {
				new CursorDef("P009Y2", "UPDATE " + GXflowDBSchemaPrefix + "[WFProcess] SET [WFPrcXML]=@WFPrcXML  WHERE [WFPrcId] = @WFPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009Y2)
				,new CursorDef("P009Y3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFPrcXML]([WFPrcId], [WFPrcXMLSeq], [WFPrcXMLData]) VALUES(@WFPrcId, @WFPrcXMLSeq, @WFPrcXMLData)", GxErrorMask.GX_NOMASK,prmP009Y3)
				,new CursorDef("P009Y4", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFPrcXML]  WHERE [WFPrcId] = @WFPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP009Y4)
				};
			}
		}

		/// <summary>
		/// Empty because every cursor is an update, insert or delete with no result set.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))_GXflowDataStore="Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))_GXflowDBSchema="";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Evaluated while building the SQL text, so the configured schema is fixed into the
		/// statements when def is first built.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + "." ;
				}
				else
				{
					return string.Empty ;
				}
			}
		}

		/// <summary>
		/// Sends these cursors to the configured GXflow data store rather than to the default
		/// store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Each definition is wrapped as an UpdateCursor, in the same order as def.
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter setter ,
                                             Object[] buf )
		{
			// Parameter binding is left to the base helper, which uses the ParDef lists in each
			// CursorDef.
			base.setParameters(cursor, setter, buf);
		}
	}

}
