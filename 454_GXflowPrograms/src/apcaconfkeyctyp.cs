/*
 * Reports whether the [CACon] table holds at least one row for a given type id and application id:
 * the out flag is 1 when such a row exists and 0 otherwise. The procedure copies its arguments
 * into fields. initialize() then builds a data store provider over the companion __default helper.
 * ExecutePrivate() opens that helper's single cursor, reads at most one row into one-element
 * buffer arrays, and closes it. The helper owns the SQL and fills the buffers in getResults, so
 * the buffer order set in initialize() must match that method's column order. The ref application
 * id comes back unchanged.
 */
using GxClasses.Helpers;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Resources;
using System;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Xml;
namespace GXflow.Programs
{
	public class pcaconfkeyctyp : GXProcedure
	{
		#region Class constructor

		/// <summary>
		/// Static, so the first lookup of the "GXflowDataStore" setting is shared by every
		/// instance; when the setting is absent, "Default" is cached instead and the configuration
		/// is not read again.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Cached the same way; an absent "GXflowDBSchema" setting becomes the empty string, which
		/// makes the schema prefix empty.
		/// </summary>
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Cached like the settings above, with the empty string when "GXflowDeclareRI" is absent.
		/// </summary>
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// For a schema "wf" this yields "wf.", so the query reads wf.[CACon]; with no schema the
		/// table name is used bare.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				return GXflowDBSchema != string.Empty ? GXflowDBSchema+ "." : string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry: builds and owns a fresh context, so IsMain is true and cleanup closes
		/// its connections.
		/// </summary>
		public pcaconfkeyctyp()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault =  this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pcaconfkeyctyp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault =  context.GetDataStore(GXflowDataStore);
		}
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault;
		#endregion

		/// <summary>
		/// The flag starts at 0 so it is defined even when no row matches; initialize must run
		/// before ExecutePrivate because it creates the cursor provider and its buffers.
		/// </summary>
		public void execute( long aP0_CACtypId ,
							 ref long aP1_CACtypAppId ,
							 out short aP2_CAFlg )
		{
			this.AV8CACtypId = aP0_CACtypId;
			this.A427CACtypAppId = aP1_CACtypAppId;
			this.AV9CAFlg = 0 ;
			initialize();
			ExecutePrivate();
			aP2_CAFlg=this.AV9CAFlg;
			aP1_CACtypAppId=this.A427CACtypAppId;
		}

		/// <summary>
		/// The out argument lands in the aP2_CAFlg field, and the method returns AV9CAFlg, which
		/// holds the same value.
		/// </summary>
		public short executeUdp( long aP0_CACtypId ,
								 ref long aP1_CACtypAppId )
		{
			execute(aP0_CACtypId, ref aP1_CACtypAppId, out aP2_CAFlg);
			return AV9CAFlg ;
		}

		/// <summary>
		/// Same argument handling as execute but runs through SubmitImpl; the outputs are copied
		/// from the fields once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_CACtypId ,
								   ref long aP1_CACtypAppId ,
								   out short aP2_CAFlg )
		{
			this.AV8CACtypId = aP0_CACtypId;
			this.A427CACtypAppId = aP1_CACtypAppId;
			this.AV9CAFlg = 0 ;
			SubmitImpl();
			aP2_CAFlg=this.AV9CAFlg;
			aP1_CACtypAppId=this.A427CACtypAppId;
		}

		protected override void ExecutePrivate()
		{
			/* GeneXus formulas */
			/* Output device settings */
			AV10CACtypAppId = A427CACtypAppId;
			// Records whether the cursor produced a row; stays 0 if the loop body never runs.
			AV11GXLvl2 = 0 ;
			/* Using cursor P00GX2 */
			pr_default.execute(0, new Object[] {AV10CACtypAppId, AV8CACtypId});
			// Status 101 means no more rows. The break stops after the first row, matching the TOP
			// 1 in the query, so at most one row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A421CACtypId = P00GX2_A421CACtypId[0] ;
				A330CAConVers = P00GX2_A330CAConVers[0] ;
				A338CAConLng = P00GX2_A338CAConLng[0] ;
				A328CAConId = P00GX2_A328CAConId[0] ;
				AV11GXLvl2 = 1 ;
				AV9CAFlg = 1 ;
				break;
			}
			pr_default.close(0);
			// No row was read, so the flag is set to 0 explicitly.
			if ( AV11GXLvl2 == 0 )
			{
				AV9CAFlg = 0 ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run, then calls ExitApp.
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
			// Each buffer holds one value per fetch; their order must match buf[0] to buf[4] in
			// the helper's getResults, or values land in the wrong fields.
			P00GX2_A427CACtypAppId = new long[1] ;
			P00GX2_A421CACtypId = new long[1] ;
			P00GX2_A330CAConVers = new int[1] ;
			P00GX2_A338CAConLng = new string[] {""} ;
			P00GX2_A328CAConId = new long[1] ;
			A338CAConLng = "";
			pr_default = new DataStoreProvider(context, new pcaconfkeyctyp__default(),
				new Object[][] {
					new Object[] {
					P00GX2_A427CACtypAppId, P00GX2_A421CACtypId, P00GX2_A330CAConVers, P00GX2_A338CAConLng, P00GX2_A328CAConId
					}
				}
			);
		}

		#region Class specific attributes
		private short AV9CAFlg ;
		private short AV11GXLvl2 ;
		private int A330CAConVers ;
		private long AV8CACtypId ;
		private long A427CACtypAppId ;
		private long AV10CACtypAppId ;
		private long A421CACtypId ;
		private long A328CAConId ;
		private string A338CAConLng ;
		private long aP1_CACtypAppId ;
		private IDataStoreProvider pr_default ;
		private long[] P00GX2_A427CACtypAppId ;
		private long[] P00GX2_A421CACtypId ;
		private int[] P00GX2_A330CAConVers ;
		private string[] P00GX2_A338CAConLng ;
		private long[] P00GX2_A328CAConId ;
		private short aP2_CAFlg ;
		#endregion
	}

	/// <summary>
	/// Cursor helper: supplies the SQL for cursor 0 and copies each fetched row into the buffers
	/// registered by pcaconfkeyctyp.initialize.
	/// </summary>
	public class pcaconfkeyctyp__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Static and built on the first getCursors call, so the schema prefix inside the SQL is
		/// fixed for the rest of the process.
		/// </summary>
		private static CursorDef[] def;
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				return GXflowDBSchema != string.Empty ? GXflowDBSchema+ "." : string.Empty;
			}
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
			 // Both keys are bound as decimal parameters of 10 digits with no scale; WITH (NOLOCK)
			 // reads without shared locks, so uncommitted rows can be seen.
			 def = new CursorDef[] {
				new CursorDef("P00GX2", "SELECT TOP 1 [CACtypAppId], [CACtypId], [CAConVers], [CAConLng], [CAConId] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (NOLOCK) WHERE [CACtypAppId] = @AV10CACtypAppId and [CACtypId] = @AV8CACtypId ORDER BY [CACtypAppId], [CACtypId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10CACtypAppId", GXType.Decimal, 10, 0) ,new ParDef("@AV8CACtypId", GXType.Decimal, 10, 0)}, 1, GxCacheFrequency.OFF, false, true )
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by 1-based position in SELECT order; CAConLng is read with
				// getString and a length argument of 3.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((long[]) buf[4])[0] = rslt.getLong(5);
					break;
			}
		}

		public pcaconfkeyctyp__default()
			: base()
		{
		}
	}

}
