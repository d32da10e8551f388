/*
 * Hands out the next role number from the WFNumerator row whose code is ROL. ExecutePrivate reads
 * that row under an update lock through cursor P00AB2, raises its counter and writes it back with
 * P00AB3. If the row does not exist, it inserts it with P00AB4, and in either case it then
 * commits. pwfrolenumerator__default supplies the SQL for the three cursors in the order
 * ExecutePrivate uses them and copies fetched columns into the buffers set up in initialize.
 * pwfrolenumerator__gam registers a GAM store without cursors, and numbering starts at 10000.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Mail.Authentication;
using GeneXus.Metadata;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Storage;
using System.Data.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace GXflow.Programs {
	public class pwfrolenumerator : GXProcedure
	{
		/// <summary>
		/// Number returned to the caller. It starts at 10000 and keeps that value unless an
		/// existing counter of at least 10000 is incremented.
		/// </summary>
		private short AV9Number ;
		/// <summary>
		/// Set to 1 once the ROL row is found, so the insert path runs only when the select
		/// returned nothing.
		/// </summary>
		private short AV11GXLvl4 ;
		private int A850WFNumRoleLastAssig ;
		private int GX_INS121 ;
		private String A932WFNumCod ;
		private String Gx_emsg ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills with the current row of cursor P00AB2.
		/// </summary>
		private String[] P00AB2_A932WFNumCod ;
		private int[] P00AB2_A850WFNumRoleLastAssig ;
		private short aP0_Number ;
		private IDataStoreProvider pr_gam;

		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		static String _GXflowDataStore;
		string GXflowDataStore
		{
			get { 
				if (_GXflowDataStore == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) 
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		static String _GXflowDBSchema;
		string GXflowDBSchema
		{
			get { 
				if (_GXflowDBSchema == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) 
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		static String _GXFlowDeclareRI;
		string GXFlowDeclareRI
		{
			get { 
				if (_GXFlowDeclareRI == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) 
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get { 
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}
		public pwfrolenumerator( )
		{
			DisconnectAtCleanup = true;
			context =  new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Works on a clone of the caller's context rather than the caller's own instance, and
		/// looks up the GAM store and the configured GXflow store on that clone.
		/// </summary>
		public pwfrolenumerator( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( out short aP0_Number )
		{
			this.AV9Number = 0 ;
			initialize();
			ExecutePrivate();
			aP0_Number=this.AV9Number;
		}

		public short executeUdp( )
		{
			execute(out aP0_Number);
			return AV9Number ;
		}

		public void executeSubmit( out short aP0_Number )
		{
			this.AV9Number = 0 ;
			SubmitImpl();
			aP0_Number=this.AV9Number;
		}

		protected override void ExecutePrivate( )
		{
			AV9Number = 10000 ;
			AV11GXLvl4 = 0 ;
			/* Optimized UPDATE. */
			/* Using cursor P00AB2 */
			pr_default.execute(0);
			// Status 101 ends the loop when no row is left, and the break at the end of the body
			// means at most one row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A932WFNumCod = P00AB2_A932WFNumCod[0] ;
				A850WFNumRoleLastAssig = P00AB2_A850WFNumRoleLastAssig[0] ;
				AV11GXLvl4 = 1 ;
				// Counters below 10000 are reset to 10000, and that value is returned. Otherwise
				// the counter is incremented, so a stored 12000 becomes 12001, which is both saved
				// and returned.
				if ( A850WFNumRoleLastAssig < 10000 )
				{
					A850WFNumRoleLastAssig = AV9Number ;
				}
				else
				{
					A850WFNumRoleLastAssig = (int)(A850WFNumRoleLastAssig+1) ;
					AV9Number = (short)(A850WFNumRoleLastAssig) ;
				}
				/* Using cursor P00AB3 */
				pr_default.execute(1, new Object[] {A850WFNumRoleLastAssig, A932WFNumCod});
				pr_default.close(1);
				// Marks WFNumerator as changed for the smart cache.
				pr_default.SmartCacheProvider.SetUpdated("WFNumerator") ;

				/* End optimized UPDATE. */
				break;
			}
			pr_default.close(0);
			// No ROL row exists yet: create it holding 10000, which is also the number returned.
			if ( AV11GXLvl4 == 0 )
			{
				A932WFNumCod = "ROL" ;
				A850WFNumRoleLastAssig = AV9Number ;
				/* Using cursor P00AB4 */
				pr_default.execute(2, new Object[] {A932WFNumCod, A850WFNumRoleLastAssig});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("WFNumerator") ;
				// Status 1 after the insert is reported through Gx_err 1 and the GXM_noupdate
				// message; otherwise the error state is cleared.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", "")) ;
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
			}
			// The commit ends the transaction and releases the UPDLOCK taken by P00AB2. Until
			// then, concurrent callers reading the ROL row wait for this increment to be stored.
			context.CommitDataStores( "pwfrolenumerator", pr_default);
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
			// The buffers must exist before the provider is built, because they are registered as
			// the result targets of cursor 0; cursors 1 and 2 return no columns.
			P00AB2_A932WFNumCod = new String[] {""} ;
			P00AB2_A850WFNumRoleLastAssig = new int[1] ;
			A932WFNumCod = "";
			Gx_emsg = "";

			// The GAM provider is registered without any cursors.
			pr_gam = new DataStoreProvider(context, new pwfrolenumerator__gam(),
                new Object[][] {
               }
            );
			pr_default = new DataStoreProvider(context, new pwfrolenumerator__default(),
                new Object[][] {
                    new Object[] {
                    P00AB2_A932WFNumCod, P00AB2_A850WFNumRoleLastAssig
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                }
            );
		}
          
	}

	/// <summary>
	/// Data store helper for GAM with no cursors, so getResults has nothing to copy.
	/// </summary>
	public class pwfrolenumerator__gam : DataStoreHelperBase, IDataStoreHelper
	{
		static String _GXflowDataStore;
		string GXflowDataStore
		{
			get { 
				if (_GXflowDataStore == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) 
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		static String _GXflowDBSchema;
		string GXflowDBSchema
		{
			get { 
				if (_GXflowDBSchema == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) 
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		static String _GXFlowDeclareRI;
		string GXFlowDeclareRI
		{
			get { 
				if (_GXFlowDeclareRI == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) 
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get { 
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		/// <summary>
		/// Static, so the empty definition list is built once and shared.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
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

	}

	/// <summary>
	/// Holds the SQL for the three cursors pwfrolenumerator runs on the configured GXflow store.
	/// Positions 0, 1 and 2 in getCursors are the indexes passed to pr_default.execute.
	/// </summary>
	public class pwfrolenumerator__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		static String _GXflowDataStore;
		string GXflowDataStore
		{
			get { 
				if (_GXflowDataStore == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) 
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		static String _GXflowDBSchema;
		string GXflowDBSchema
		{
			get { 
				if (_GXflowDBSchema == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) 
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		static String _GXFlowDeclareRI;
		string GXFlowDeclareRI
		{
			get { 
				if (_GXFlowDeclareRI == null ) 
				{
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) 
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get { 
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}
		/// <summary>
		/// Uses the GXflowDataStore setting, or Default when it is not configured.
		/// </summary>
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

           /// <summary>
           /// Builds the static definitions on the first call only, so the schema prefix is fixed
           /// into the SQL text at that moment. P00AB2 selects the ROL row with UPDLOCK, and P00AB3
           /// updates the counter for a given code. P00AB4 inserts a new code with its role counter
           /// and sets the two other counters to 0.
           /// </summary>
           private void cursorDefinitions()
        { if ( def == null )
    {
    	Object[] ERRCUR = new Object[] {};
    	Object[] PARMUPD = new Object[] {new ParDef("@WFNumRoleLastAssig",GXType.Int32,6,0) ,new ParDef("@WFNumCod",GXType.NChar,3,0)};
    	Object[] PARMINS = new Object[] {new ParDef("@WFNumCod",GXType.NChar,3,0) ,new ParDef("@WFNumRoleLastAssig",GXType.Int32,6,0)};
    	 def = new CursorDef[] {
    		new CursorDef("P00AB2", "SELECT [WFNumCod], [WFNumRoleLastAssig] FROM " + GXflowDBSchemaPrefix + "[WFNumerator] WITH (UPDLOCK) WHERE [WFNumCod] = 'ROL' ORDER BY [WFNumCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,ERRCUR,1,0,true, true )
    		,new CursorDef("P00AB3", "UPDATE " + GXflowDBSchemaPrefix + "[WFNumerator] SET [WFNumRoleLastAssig]=@WFNumRoleLastAssig  WHERE [WFNumCod] = @WFNumCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,PARMUPD)
    		,new CursorDef("P00AB4", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFNumerator]([WFNumCod], [WFNumRoleLastAssig], [WFNum4LastAssig], [WFNum10LastAssig]) VALUES(@WFNumCod, @WFNumRoleLastAssig, convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,PARMINS)
    	 };
    	}
    }

           /// <summary>
           /// For cursor 0, copies the three-character code from column 1 and the counter from
           /// column 2 into the first slot of the buffers registered in initialize. Other cursors
           /// return no data.
           /// </summary>
           public void getResults( int cursor ,
                                   IFieldGetter rslt ,
                                   Object[] buf )
           {
                    switch ( cursor )
                    {
                          case 0 :
                             ((String[]) buf[0])[0] = rslt.getString(1, 3);
                             ((int[]) buf[1])[0] = rslt.getInt(2);
                             return;
                                                       default:
                             return ;
                    }
           }

	}

}
