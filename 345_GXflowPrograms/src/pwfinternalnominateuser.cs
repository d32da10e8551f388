/*
 * Checks whether automatic user nomination is switched on and, if so, nominates one internal
 * workflow user, reporting the outcome as a short error code where 0 means success. ExecutePrivate
 * reads a boolean setting, looks the user up through cursor P00G62 in the nested __default helper,
 * and calls pwfnu for the nomination itself. A failed nomination also raises an error event
 * through pwffireerrorevent. The procedure logs its start and final error code to the
 * GXFLOW.RESOURCE_MANAGER category, and cleanup runs at the end of every execution.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfinternalnominateuser : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close every connection when the run ends.
      /// </summary>
      public pwfinternalnominateuser( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: reuses the caller's context, so the lookup joins the caller's
      /// connection, and IsMain = false leaves that connection open for the caller.
      /// </summary>
      public pwfinternalnominateuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrCod ,
                           out short aP1_WFError )
      {
         this.AV14WFUsrCod = aP0_WFUsrCod;
         this.AV13WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_WFError=this.AV13WFError;
      }

      /// <summary>
      /// Function-style wrapper that runs execute and returns the error code instead of passing it
      /// out, which is how this class's own ExecutePrivate calls pwfnu and the settings procedure.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod )
      {
         execute(aP0_WFUsrCod, out aP1_WFError);
         return AV13WFError ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out short aP1_WFError )
      {
         this.AV14WFUsrCod = aP0_WFUsrCod;
         this.AV13WFError = 0 ;
         SubmitImpl();
         aP1_WFError=this.AV13WFError;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV16Pgmname+"(User: "+AV14WFUsrCod+")", "GXFLOW.RESOURCE_MANAGER") ;
         // When the setting is off, the error stays at the 0 set by execute, so the caller sees
         // success even though nothing was nominated.
         if ( new GXflow.Programs.pwfgetsettingboolean(context).executeUdp( 1122) )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Nominate Users Automatically: true", "GXFLOW.RESOURCE_MANAGER") ;
            // Found-flag for the lookup below: it stays 0 unless the cursor yields at least one
            // row.
            AV17GXLvl7 = 0;
            /* Using cursor P00G62 */
            pr_default.execute(0, new Object[] {AV14WFUsrCod});
            // The cursor returns only users marked internal (WFUsrInternal = 1) with exactly this
            // code; the loop stops after the first row, so it serves purely as an existence check.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A80WFUsrCod = P00G62_A80WFUsrCod[0];
               A480WFUsrDel = P00G62_A480WFUsrDel[0];
               A479WFUsrInternal = P00G62_A479WFUsrInternal[0];
               AV17GXLvl7 = 1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            // No matching internal user: error 508 is set and the nomination step below is
            // skipped. For example, a code held only by a non-internal user ends with the log line
            // "PWFInternalNominateUser Error: 508".
            if ( AV17GXLvl7 == 0 )
            {
               AV13WFError = 508;
            }
            if ( AV13WFError == 0 )
            {
               // pwfnu returns true only when its nomination succeeds; its result alone decides
               // between 0 and 9992 here.
               if ( new GXflow.Programs.pwfnu(context).executeUdp(  AV14WFUsrCod) )
               {
                  AV13WFError = 0;
               }
               else
               {
                  // The error event carries the source text, the value 5, the new error code and
                  // the user code, so a handler can tell which user failed.
                  AV13WFError = 9992;
                  new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  5,  AV13WFError,  AV14WFUsrCod) ;
               }
            }
         }
         else
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Nominate Users Automatically: false", "GXFLOW.RESOURCE_MANAGER") ;
         }
         // Logged on both the enabled and disabled paths, with the code trimmed from a 10-digit
         // string.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV16Pgmname+" Error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV13WFError), 10, 0)), "GXFLOW.RESOURCE_MANAGER") ;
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
         AV16Pgmname = "";
         P00G62_A80WFUsrCod = new string[] {""} ;
         P00G62_A480WFUsrDel = new short[1] ;
         P00G62_A479WFUsrInternal = new short[1] ;
         A80WFUsrCod = "";
         // The buffer order here must match the column order in __default.getResults: index 0 gets
         // the code, 1 gets WFUsrDel, 2 gets WFUsrInternal.
         pr_default = new DataStoreProvider(context, new pwfinternalnominateuser__default(),
            new Object[][] {
                new Object[] {
               P00G62_A80WFUsrCod, P00G62_A480WFUsrDel, P00G62_A479WFUsrInternal
               }
            }
         );
         AV16Pgmname = "PWFInternalNominateUser";
         /* GeneXus formulas. */
         AV16Pgmname = "PWFInternalNominateUser";
      }

      /// <summary>
      /// Static, so the configured data store name is read once per process and shared by all
      /// instances; "Default" is used when the setting is absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            if ( (object)_GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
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
      /// Yields the schema plus a dot, e.g. "wf" becomes "wf.", or an empty string when no schema
      /// is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
          get { if ( GXflowDBSchema != String.Empty)  return GXflowDBSchema  + ".";
				else return String.Empty; }
      }
      private short AV13WFError ;
      private short AV17GXLvl7 ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private string AV16Pgmname ;
      private string AV14WFUsrCod ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00G62_A80WFUsrCod ;
      private short[] P00G62_A480WFUsrDel ;
      private short[] P00G62_A479WFUsrInternal ;
      private short aP1_WFError ;
   }

   /// <summary>
   /// Supplies the SQL and row mapping for pr_default; the cursor index passed to
   /// pr_default.execute selects the entry returned by getCursors.
   /// </summary>
   public class pwfinternalnominateuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
     }

     private void cursorDefinitions( )
     {
       Object[] prmP00G62;
       prmP00G62 = new Object[] {
       new ParDef("AV14WFUsrCod",GXType.NVarChar,40,0)
       };
       // UPDLOCK takes update locks on the matched row for the transaction, and the parameter is
       // declared NVarChar(40) to match the 40-character read in getResults.
       def= new CursorDef[] {
           new CursorDef("P00G62", "SELECT [WFUsrCod], [WFUsrDel], [WFUsrInternal] FROM [WFUsers] WITH (UPDLOCK) WHERE ([WFUsrInternal] = 1) AND ([WFUsrCod] = @AV14WFUsrCod)  ORDER BY [WFUsrCod] OPTION (OPTIMIZE FOR (@AV14WFUsrCod = 1))",true, GxErrorMask.GX_NOMASK, false, this,prmP00G62,1, GxCacheFrequency.OFF ,true,false )
       };
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        // Copies each fetched column into element 0 of the buffer arrays registered in initialize,
        // overwriting them row by row.
        switch ( cursor )
        {
              case 0 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 40);
                 ((short[]) buf[1])[0] = rslt.getShort(2);
                 ((short[]) buf[2])[0] = rslt.getShort(3);
                 return;
        }
     }

  }

}
