/*
 * Saves a comment for a work item: it first tries to update the WFWIComments row whose WFCommId
 * equals the item id, and inserts a row if none was updated. ExecutePrivate runs the UPDATE cursor
 * first and uses its status to decide whether to run the INSERT cursor. It marks the table as
 * changed in the provider's smart cache after each write, then runs pwfcommit before cleanup. The
 * helper class defines both statements as update cursors in that order, so index 0 is the UPDATE
 * and index 1 is the INSERT.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfdtwisetcomm : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public pwfdtwisetcomm( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfdtwisetcomm( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The item id goes straight into A81WFItemId, which supplies both the UPDATE key and the
		/// WFCommId of an inserted row.
		/// </summary>
		public void execute( long aP0_WFItemId ,
							 string aP1_comments )
		{
			this.A81WFItemId = aP0_WFItemId;
			this.AV9comments = aP1_comments;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_WFItemId ,
								   string aP1_comments )
		{
			this.A81WFItemId = aP0_WFItemId;
			this.AV9comments = aP1_comments;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			/* Optimized UPDATE. */
			AV10GXLvl2 = 0;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {AV9comments, A81WFItemId});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV10GXLvl2 = 1;
			}
			pr_default.close(0);
			/* End optimized UPDATE. */
			pr_default.SmartCacheProvider.SetUpdated("WFWIComments");
			// A new row is inserted only when the UPDATE found none, and it is keyed by the same
			// item id.
			if ( AV10GXLvl2 == 0 )
			{
				A387WFCommId = A81WFItemId;
				A581WFItemComm = AV9comments;
				/* Using cursor P001B3 */
				pr_default.execute(1, new Object[] {A387WFCommId, A581WFItemComm});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("WFWIComments");
				// An INSERT status of 1 sets Gx_err to 1 and loads the GXM_noupdate message; any
				// other status clears both.
				if ( (pr_default.getStatus(1) == 1) )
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
			// Runs pwfcommit after either path, including an insert that set Gx_err.
			new pwfcommit(context ).execute(  0) ;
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
			A581WFItemComm = "";
			Gx_emsg = "";
			// The inner arrays are empty because neither cursor returns columns, so no result
			// buffers are needed.
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfdtwisetcomm__default(),
			   new Object[][] {
				   new Object[] {
				   }
				   ,
				   new Object[] {
				   }
			   }
			);
		}

		private short AV10GXLvl2 ;
		private int GX_INS167 ;
		private long A81WFItemId ;
		private long A387WFCommId ;
		private string Gx_emsg ;
		private string AV9comments ;
		private string A581WFItemComm ;
		private IDataStoreProvider pr_default ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string GXflowDataStore
		{
			get
			{
				if ((object)_GXflowDataStore == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if ((object)_GXflowDBSchema == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ((object)_GXFlowDeclareRI == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Holds the UPDATE and INSERT statements for the comment table and the data store name they
	/// run against.
	/// </summary>
	public class pwfdtwisetcomm__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			 ,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built once into the static def shared by all instances. The comment
		/// parameter is LongVarChar with a size of 31744.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP001B2;
				prmP001B2 = new Object[] {
				new ParDef("@WFItemComm",GXType.LongVarChar,31744,255) ,new ParDef("@WFItemId",GXType.Int64,10,0)
				};
				Object[] prmP001B3;
				prmP001B3 = new Object[] {
				new ParDef("@WFCommId",GXType.Int64,10,0) ,new ParDef("@WFItemComm",GXType.LongVarChar,31744,255)
				};
				def = new CursorDef[] {
					new CursorDef("P001B2", "UPDATE " + GXflowDBSchemaPrefix + "[WFWIComments] SET [WFItemComm]=@WFItemComm  WHERE [WFCommId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B2)
					,new CursorDef("P001B3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFWIComments]([WFCommId], [WFItemComm]) VALUES(@WFCommId, @WFItemComm)", GxErrorMask.GX_NOMASK,prmP001B3)
				};
			}
		}

		/// <summary>
		/// Has nothing to read, since both cursors only write.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

		private string GXflowDataStore
		{
			get
			{
				if ((object)_GXflowDataStore == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if ((object)_GXflowDBSchema == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ((object)_GXFlowDeclareRI == null )
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

	}

}
