/*
 * Copies every row of the CACvtFleExt table into the GXA0035 table, issuing one insert per row
 * read. initialize creates pr_default along with the result buffers. executePrivate then loops
 * over select cursor 0, moves each row's two values into AV variables and runs insert cursor 1
 * with them. After the loop, cleanup commits and closes. The helper class supplies the SQL, the
 * parameter declarations and the column-to-buffer mapping, and both execute and executeSubmit call
 * initialize before executePrivate.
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
	public class cacvtfleextconversion : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; because IsMain is true, cleanup also closes
		/// the connections.
		/// </summary>
		public cacvtfleextconversion( )
		{
			context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
		}

      /// <summary>
      /// Shares the caller's context, so cleanup commits but does not close the caller's
      /// connections.
      /// </summary>
      public cacvtfleextconversion(IGxContext context)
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
		/// Runs the conversion on a thread-pool thread with a separate instance. That instance is
		/// created standalone, takes this context's submit configuration, and is initialized before
		/// being queued.
		/// </summary>
		public void executeSubmit( )
		{
			cacvtfleextconversion objcacvtfleextconversion;
			objcacvtfleextconversion = new cacvtfleextconversion();
			objcacvtfleextconversion.context.SetSubmitInitialConfig(context);
			objcacvtfleextconversion.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objcacvtfleextconversion);
		}

		/// <summary>
		/// Logs any exception from the background run to the event log under "Design", then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((cacvtfleextconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// The loop runs until cursor 0's status is 101; readNext at the end of each pass moves to
		/// the next row, ordered by CACfeFrmExt.
		/// </summary>
		void executePrivate( )
		{
         /* Using cursor CACVTFLEEX2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The values come from element 0 of the buffer arrays that getResults fills for the
            // current row.
            A242CACfeToExt = CACVTFLEEX2_A242CACfeToExt[0];
            A241CACfeFrmExt = CACVTFLEEX2_A241CACfeFrmExt[0];
            // The SELECT returns CACfeToExt first, but the insert takes CACfeFrmExt first. AV2
            // holds the from-value and AV3 the to-value, matching the INSERT column order.
            AV2CACfeFrmExt = A241CACfeFrmExt;
            AV3CACfeToExt = A242CACfeToExt;
            /* Using cursor CACVTFLEEX3 */
            pr_default.execute(1, new Object[] {AV2CACfeFrmExt, AV3CACfeToExt});
            pr_default.close(1);
            // Flags GXA0035 as updated in the smart cache after each insert attempt.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0035") ;
            // Status 1 records Gx_err 1 and the GXM_noupdate message, and processing continues.
            // Each row overwrites these values, so only the last insert's result remains.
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
         cleanup();
      }


      /// <summary>
      /// Commits under this procedure's name; only a standalone instance then closes its
      /// connections before exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "CACvtFleExtConversion");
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
		/// Builds the provider with one buffer list per cursor: cursor 0 gets two string arrays in
		/// SELECT order (to, then from), and cursor 1 gets none.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			CACVTFLEEX2_A242CACfeToExt = new String[] {""} ;
			CACVTFLEEX2_A241CACfeFrmExt = new String[] {""} ;
			A242CACfeToExt = "" ;
			A241CACfeFrmExt = "" ;
			AV2CACfeFrmExt = "" ;
			AV3CACfeToExt = "" ;
			Gx_emsg = "" ;
         pr_default = new DataStoreProvider(context, new cacvtfleextconversion__default(),
            new Object[][] {
                new Object[] {
               CACVTFLEEX2_A242CACfeToExt, CACVTFLEEX2_A241CACfeFrmExt
               }
                , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
		}
      /// <summary>
      /// The static caches hold the config values, so each key is read from configuration only once
      /// per class.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private int GIGXA0035 ;
		private String scmdbuf ;
		private String A242CACfeToExt ;
		private String A241CACfeFrmExt ;
		String AV2CACfeFrmExt ;
		String AV3CACfeToExt ;
		private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] CACVTFLEEX2_A242CACfeToExt;
      private String[] CACVTFLEEX2_A241CACfeFrmExt;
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
      /// A non-empty schema such as gx turns table names into gx.CACvtFleExt and gx.GXA0035; an
      /// empty schema adds nothing.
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

   /// <summary>
   /// Defines cursor 0 as the ordered select and cursor 1 as the insert. These indexes must match
   /// the numbers used in executePrivate.
   /// </summary>
   public class cacvtfleextconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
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
       // The static def is built on the first call and reused afterwards, so later schema changes
       // do not reach the SQL text.
       if ( def == null )
       {
          Object[] prmCACVTFLEEX2;
          prmCACVTFLEEX2 = new Object[] {
          };
          Object[] prmCACVTFLEEX3;
          prmCACVTFLEEX3 = new Object[] {
          new Object[] {"AV2CACfeFrmExt",IfxType.Char,50,0} ,
          new Object[] {"AV3CACfeToExt",IfxType.Char,50,0}
          };
          def = new CursorDef[] {
              new CursorDef("CACVTFLEEX2", "SELECT CACfeToExt, CACfeFrmExt FROM " + GXflowDBSchemaPrefix + "CACvtFleExt ORDER BY CACfeFrmExt ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmCACVTFLEEX2 , 100,3, true, false )
             ,new CursorDef("CACVTFLEEX3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0035 (CACfeFrmExt, CACfeToExt) VALUES (?, ?)", GxErrorMask.GX_NOMASK,prmCACVTFLEEX3)
          };
       }
    }

    public void getResults( int cursor ,IFieldGetter rslt , Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 (CACfeToExt) goes to buffer 0 and column 2 (CACfeFrmExt) to buffer 1, each
             // read with a length of 30.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                ((String[]) buf[1])[0] = rslt.getString(2, 30);
                return;
       }
    }

    public void setParameters( int cursor ,IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Binds the two strings in placeholder order: the from-extension first, then the
             // to-extension.
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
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
       /// <summary>
       /// These static caches are separate from the procedure class's caches but read the same
       /// configuration keys.
       /// </summary>
       private static String _GXflowDataStore = null;
       private static String _GXflowDBSchema = null;
       private static String _GXFlowDeclareRI = null;

       public override string getDataStoreName( )
       {
          return GXflowDataStore;
       }

   }

}
