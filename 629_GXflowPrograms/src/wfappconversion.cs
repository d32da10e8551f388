/*
 * Copies each row of WFApp into GXA0046 with one INSERT per row, and commits at the end.
 * wfappconversion runs the loop. initialize wires a DataStoreProvider to wfappconversion__default
 * with five one-element buffers. executePrivate walks cursor 0 (a SELECT ordered by WFAppUID) and,
 * for each row, cuts the UID to 40 characters, sets both flag columns to 0 and runs cursor 1 (the
 * INSERT). wfappconversion__default supplies the SQL and moves values between the database and the
 * buffers or parameter arrays by fixed positions, and initialize must run before executePrivate.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GXflow.Programs {
	public class wfappconversion : GeneXus.Procedure.GXProcedure
   {
		private short AV7WFAppIsRule ;
		private short AV8WFAppEncParms ;
		private int GIGXA0046 ;
		private string scmdbuf ;
		private string A276WFAppProjName ;
		private string A277WFAppFileName ;
		private string A275WFAppFullName ;
		private string A273WFAppUID ;
		/// <summary>
		/// Holds the UID cut to at most 40 characters, the width declared for the INSERT's WFAppUID
		/// parameter.
		/// </summary>
		private string A40000GXC1 ;
		private string AV2WFAppUID ;
		private string AV4WFAppFullName ;
		private string AV5WFAppFileName ;
		private string AV6WFAppProjName ;
		private string Gx_emsg ;
		private string A274WFAppUrl ;
		private string AV3WFAppUrl ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills for each row; initialize passes these same
		/// arrays to DataStoreProvider, so they must not be replaced afterwards.
		/// </summary>
		private string[] WFAPPCONVE2_A276WFAppProjName ;
		private string[] WFAPPCONVE2_A277WFAppFileName ;
		private string[] WFAPPCONVE2_A275WFAppFullName ;
		private string[] WFAPPCONVE2_A274WFAppUrl ;
		private string[] WFAPPCONVE2_A273WFAppUID ;
      /// <summary>
      /// Configuration values cached statically after the first lookup; the defaults are Default
      /// for the data store and empty for the schema and GXflowDeclareRI.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Empty when no schema is configured; otherwise the schema plus a dot, so a schema named wf
      /// turns WFApp into wf.WFApp.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if(GXflowDBSchema != string.Empty) return GXflowDBSchema+".";
            else return string.Empty;
         }
      }
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, with IsMain set to true
      /// so cleanup closes the connections.
      /// </summary>
      public wfappconversion( )
      {
			context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
      }

		/// <summary>
		/// Shares the caller's context; cleanup leaves its connections open.
		/// </summary>
		public wfappconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must come before executePrivate, since it creates pr_default and the buffers.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the copy on a thread-pool thread with a new instance configured from this context,
		/// and returns at once.
		/// </summary>
		public void executeSubmit( )
		{
			wfappconversion objwfappconversion;
			objwfappconversion = new wfappconversion();
			objwfappconversion.context.SetSubmitInitialConfig(context);
			objwfappconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback (executePrivateCatch), objwfappconversion);
		}

		/// <summary>
		/// Writes a failure of the queued run to the event log under Design and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfappconversion)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
		   // The loop continues until cursor 0 reports status 101; readNext(0) at the end of each
		   // pass loads the next row into the buffers.
		   pr_default.execute(0);
		   /* Using cursor WFAPPCONVE2 */
		   while ( ( (pr_default.getStatus(0) != 101) ) )
		   {
			   A276WFAppProjName = WFAPPCONVE2_A276WFAppProjName[0];
			   A277WFAppFileName = WFAPPCONVE2_A277WFAppFileName[0];
			   A275WFAppFullName = WFAPPCONVE2_A275WFAppFullName[0];
			   A274WFAppUrl = WFAPPCONVE2_A274WFAppUrl[0];
			   A273WFAppUID = WFAPPCONVE2_A273WFAppUID[0];
			   // Takes up to 40 characters starting at position 1; the column is read with a width
			   // of 100, so a longer UID keeps only its first 40 characters.
			   A40000GXC1 = StringUtil.Substring( A273WFAppUID, 1, 40);
			   AV2WFAppUID = A40000GXC1;
			   AV3WFAppUrl = A274WFAppUrl;
			   AV4WFAppFullName = A275WFAppFullName;
			   AV5WFAppFileName = A277WFAppFileName;
			   AV6WFAppProjName = A276WFAppProjName;
			   // Both flag columns get 0 for each copied row, since they are not read from WFApp.
			   AV7WFAppIsRule = 0;
			   AV8WFAppEncParms = 0;
			   /* Using cursor WFAPPCONVE3 */
			   pr_default.execute(1, new Object[] {AV2WFAppUID, AV3WFAppUrl, AV4WFAppFullName, AV5WFAppFileName, AV6WFAppProjName, AV7WFAppIsRule, AV8WFAppEncParms});
			   // The parameter array order must match setParameters: UID, URL, full name, file
			   // name, project name, then the two shorts.
			   pr_default.close(1);
			   // Marks GXA0046 as updated in the smart cache after each insert.
			   dsDefault.SmartCacheProvider.SetUpdated("GXA0046") ;
			   // Status 1 sets Gx_err to 1 with the GXM_noupdate message; each pass overwrites
			   // both, so only the last insert's result is visible afterwards.
			   if ( (pr_default.getStatus(1) == 1) )
			   {
				   context.Gx_err = 1 ;
				   Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
			   }
			   else
			   {
				   context.Gx_err = 0 ;
				   Gx_emsg = "";
			   }
			   pr_default.readNext(0);
		   }
		   pr_default.close(0);
		   cleanup();
		}

		public override void cleanup( )
		{
         // Commits all inserts under WFAppConversion before closing cursors and, when this
         // instance owns the context, the connections.
         context.CommitDataStores( "WFAppConversion");
		   CloseOpenCursors();
			if ( IsMain )
			{
            context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			WFAPPCONVE2_A276WFAppProjName = new string[] {""} ;
			WFAPPCONVE2_A277WFAppFileName = new string[] {""} ;
			WFAPPCONVE2_A275WFAppFullName = new string[] {""} ;
			WFAPPCONVE2_A274WFAppUrl = new string[] {""} ;
			WFAPPCONVE2_A273WFAppUID = new string[] {""} ;
			A276WFAppProjName = "";
			A277WFAppFileName = "";
			A275WFAppFullName = "";
			A274WFAppUrl = "";
			A273WFAppUID = "";
			A40000GXC1 = "";
			AV2WFAppUID = "";
			AV3WFAppUrl = "";
			AV4WFAppFullName = "";
			AV5WFAppFileName = "";
			AV6WFAppProjName = "";
			Gx_emsg = "";
			// Cursor 0's buffers are listed in the order getResults writes buf[0] through buf[4];
			// cursor 1 needs none.
			pr_default = new DataStoreProvider(context, new wfappconversion__default(),
				new Object[][] {
					new Object[] {
					WFAPPCONVE2_A276WFAppProjName, WFAPPCONVE2_A277WFAppFileName, WFAPPCONVE2_A275WFAppFullName, WFAPPCONVE2_A274WFAppUrl, WFAPPCONVE2_A273WFAppUID
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0 ;
		}

	}

	/// <summary>
	/// Defines the two cursors used by wfappconversion: index 0 selects from WFApp and index 1
	/// inserts into GXA0046.
	/// </summary>
	public class wfappconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if(GXflowDBSchema != string.Empty) return GXflowDBSchema+".";
            else return string.Empty;
         }
      }
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// Built only once into the static def, with the schema prefix fixed into the SQL at
			// that moment.
			if ( def == null )
			{
				 Object[] prmWFAPPCONVE2;
				 prmWFAPPCONVE2 = new Object[] {
				} ;
				 Object[] prmWFAPPCONVE3;
				 // Types and widths for the seven INSERT placeholders in order: the URL is a
				 // VarChar and the two flags are SmallInt.
				 prmWFAPPCONVE3 = new Object[] {
				new object[] {"AV2WFAppUID",IBM.Data.Informix.IfxType.Char,40,0} ,
				new object[] {"AV3WFAppUrl",IBM.Data.Informix.IfxType.VarChar,254,0} ,
				new object[] {"AV4WFAppFullName",IBM.Data.Informix.IfxType.Char,254,0} ,
				new object[] {"AV5WFAppFileName",IBM.Data.Informix.IfxType.Char,256,0} ,
				new object[] {"AV6WFAppProjName",IBM.Data.Informix.IfxType.Char,100,0} ,
				new object[] {"AV7WFAppIsRule",IBM.Data.Informix.IfxType.SmallInt,1,0} ,
				new object[] {"AV8WFAppEncParms",IBM.Data.Informix.IfxType.SmallInt,1,0}
				} ;
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new CursorDef("WFAPPCONVE2", "SELECT WFAppProjName, WFAppFileName, WFAppFullName, WFAppUrl, WFAppUID FROM " + GXflowDBSchemaPrefix + "WFApp ORDER BY WFAppUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmWFAPPCONVE2, 100 , 0, true ,false )
				,new CursorDef("WFAPPCONVE3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0046 (WFAppUID, WFAppUrl, WFAppFullName, WFAppFileName, WFAppProjName, WFAppIsRule, WFAppEncParms) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFAPPCONVE3)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies one WFApp row into the buffers; the URL is read with getVarchar and
					// the other columns as fixed-length strings of the given widths.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 100);
					((string[]) buf[1])[0] = rslt.getString(2, 256);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getString(5, 100);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					// Binds the seven values by position; no column is bound as null here.
					case 1 :
               stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					stmt.SetParameter(7, (short)parms[6]);
					return;
			}
		}

	}

}
