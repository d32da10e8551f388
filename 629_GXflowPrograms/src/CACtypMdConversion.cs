/*
 * Copies every row of the CACtypMd table into the GXA0034 table, with one insert per row. The
 * procedure class drives the work. initialize builds a DataStoreProvider over the helper class.
 * executePrivate walks the select cursor (0), copies each row's four key values into AV variables
 * and runs the insert cursor (1) with them. cleanup then commits and closes. The helper class
 * holds the SQL text, the parameter types and the mapping from database columns into one-element
 * buffer arrays. initialize must run before executePrivate, because pr_default and the buffers
 * exist only after it; execute and executeSubmit both keep that order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
   using System.Threading;
	public class cactypmdconversion : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores, and IsMain
		/// makes cleanup also close the connections this instance opened.
		/// </summary>
		public cactypmdconversion( )
		{
			context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
		}

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, so cleanup
      /// commits but leaves the caller's connections open.
      /// </summary>
      public cactypmdconversion(IGxContext context)
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a thread-pool thread using a fresh instance, so this instance's fields are left
		/// untouched. The new instance comes from the parameterless constructor, so it has IsMain
		/// set to true. SetSubmitInitialConfig copies this context's setup into it before
		/// initialize runs.
		/// </summary>
		public void executeSubmit( )
		{
			cactypmdconversion objcactypmdconversion;
			objcactypmdconversion = new cactypmdconversion();
			objcactypmdconversion.context.SetSubmitInitialConfig(context);
			objcactypmdconversion.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objcactypmdconversion);
		}

		/// <summary>
		/// Any exception from the background run is written to the event log under "Design" and
		/// then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((cactypmdconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Cursor 0 is opened once and advanced by readNext at the end of each pass; the loop stops
		/// when its status reads 101. For a table of three rows, the body runs three times and
		/// issues three inserts.
		/// </summary>
		void executePrivate( )
		{
         /* Using cursor CACTYPMDCO2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A4CAMtId = CACTYPMDCO2_A4CAMtId[0];
            A6CAMtAppId = CACTYPMDCO2_A6CAMtAppId[0];
            A49CACtypId = CACTYPMDCO2_A49CACtypId[0];
            A53CACtypAppId = CACTYPMDCO2_A53CACtypAppId[0];
            // The insert binds these copies in the order CACtypAppId, CACtypId, CAMtAppId, CAMtId,
            // which matches the INSERT column list, prmCACTYPMDCO3 and setParameters.
            AV2CACtypAppId = A53CACtypAppId;
            AV3CACtypId = A49CACtypId;
            AV4CAMtAppId = A6CAMtAppId;
            AV5CAMtId = A4CAMtId;
            /* Using cursor CACTYPMDCO3 */
            pr_default.execute(1, new Object[] {AV2CACtypAppId, AV3CACtypId, AV4CAMtAppId, AV5CAMtId});
            pr_default.close(1);
            // Marks GXA0034 as changed in the smart cache after every insert, whatever its
            // outcome.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0034") ;
            // Status 1 from the insert sets Gx_err and the GXM_noupdate message, but the loop goes
            // on. Both are reset on every row, so after the loop they reflect only the last
            // insert.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup commits once, after all rows have been inserted.
         cleanup();
      }


      public override void cleanup( )
      {
         context.CommitDataStores( "CACtypMdConversion");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

		/// <summary>
		/// The Object[][] has one entry per cursor: cursor 0 gets its four buffer arrays in SELECT
		/// column order, and cursor 1 gets none because an insert returns no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			CACTYPMDCO2_A4CAMtId = new String[] {""} ;
			CACTYPMDCO2_A6CAMtAppId = new long[1] ;
			CACTYPMDCO2_A49CACtypId = new long[1] ;
			CACTYPMDCO2_A53CACtypAppId = new long[1] ;
			A4CAMtId = "" ;
			AV5CAMtId = "" ;
			Gx_emsg = "" ;
         pr_default = new DataStoreProvider(context, new cactypmdconversion__default(),
            new Object[][] {
                new Object[] {
               CACTYPMDCO2_A4CAMtId, CACTYPMDCO2_A6CAMtAppId, CACTYPMDCO2_A49CACtypId, CACTYPMDCO2_A53CACtypAppId
               }
                , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
		}
      /// <summary>
      /// These config values are cached in static fields, so they are read once per class and then
      /// reused by every instance.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private int GIGXA0034 ;
		private long A6CAMtAppId ;
		private long A49CACtypId ;
		private long A53CACtypAppId ;
		long AV2CACtypAppId ;
		long AV3CACtypId ;
		long AV4CAMtAppId ;
		private String scmdbuf ;
		private String A4CAMtId ;
		String AV5CAMtId ;
		private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] CACTYPMDCO2_A4CAMtId;
      private long[] CACTYPMDCO2_A6CAMtAppId;
      private long[] CACTYPMDCO2_A49CACtypId;
      private long[] CACTYPMDCO2_A53CACtypAppId;
      private String GXflowDataStore { get {
          if ( _GXflowDataStore == null )
          {
              if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
          }
          return _GXflowDataStore ;
      } }
      private String GXflowDBSchema { get {
          if ( _GXflowDBSchema == null )
          {
              if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
      } }
      private String GXFlowDeclareRI { get {
          if ( _GXFlowDeclareRI == null )
          {
              if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI ;
      } }
      /// <summary>
      /// Qualifies table names with the schema. With GXflowDBSchema set to gx, the tables become
      /// gx.CACtypMd and gx.GXA0034; with an empty schema they stay unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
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

   public class cactypmdconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 is the select loop and index 1 the insert, matching the numbers passed to
      /// pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // def is static, so the definitions are built once and shared, and the schema prefix is
       // fixed at that first build.
       if ( def == null )
       {
          Object[] prmCACTYPMDCO2;
          prmCACTYPMDCO2 = new Object[] {
          };
          Object[] prmCACTYPMDCO3;
          prmCACTYPMDCO3 = new Object[] {
          new Object[] {"AV2CACtypAppId",IfxType.Int8,10,0} ,
          new Object[] {"AV3CACtypId",IfxType.Int8,10,0} ,
          new Object[] {"AV4CAMtAppId",IfxType.Int8,10,0} ,
          new Object[] {"AV5CAMtId",IfxType.Char,50,0}
          };
          def = new CursorDef[] {
              new CursorDef("CACTYPMDCO2", "SELECT CAMtId, CAMtAppId, CACtypId, CACtypAppId FROM " + GXflowDBSchemaPrefix + "CACtypMd ORDER BY CACtypAppId, CACtypId, CAMtAppId, CAMtId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmCACTYPMDCO2 , 100,0, true, false )
             ,new CursorDef("CACTYPMDCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0034 (CACtypAppId, CACtypId, CAMtAppId, CAMtId) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmCACTYPMDCO3)
          };
       }
    }

    public void getResults( int cursor ,IFieldGetter rslt , Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 1 to 4 follow the SELECT list and fill buffers 0 to 3; CAMtId is read with
             // a length of 30.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
       }
    }

    public void setParameters( int cursor ,IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Only the insert cursor takes parameters. The casts rely on executePrivate passing
             // three longs followed by a string.
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                return;
       }
    }

    private static CursorDef[] def ;

       private String GXflowDataStore { get {
            if ( _GXflowDataStore == null )
            {
                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                    _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
       } }
       private String GXflowDBSchema { get {
            if ( _GXflowDBSchema == null )
            {
                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                    _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
       } }
       private String GXFlowDeclareRI { get {
            if ( _GXFlowDeclareRI == null )
            {
                if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                    _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
       } }
       private String GXflowDBSchemaPrefix
       {
           get
           {
             if (GXflowDBSchema != String.Empty)
                return GXflowDBSchema + "." ;
              else
                return String.Empty;
           }
       }
       private static String _GXflowDataStore = null;
       private static String _GXflowDBSchema = null;
       private static String _GXFlowDeclareRI = null;

       public override string getDataStoreName( )
       {
          return GXflowDataStore;
       }

   }

}
