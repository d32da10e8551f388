/*
 * Moves one workflow submenu up or down one place within its menu by rewriting the WFSubMenuOrd
 * column of WFSubMenus, swapping ordinals with the neighbor it passes. The pwfmovemenucomponent
 * procedure takes a menu id, a submenu id and a direction through execute or executeSubmit. Then
 * initialize wires its one-slot result arrays to the cursors of pwfmovemenucomponent__default
 * through a DataStoreProvider. executePrivate runs those cursors by index: it counts the rows when
 * moving down, shifts the chosen row, then pushes any other row at the new ordinal the opposite
 * way. The cursor indices in executePrivate, the buffer order in initialize and the switch cases
 * in getResults and setParameters must all stay aligned.
 */
using System;
using System.Security;
using System.Threading;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfmovemenucomponent : GXProcedure
   {
	   /// <summary>
	   /// Data store name is read once from the configuration key GXflowDataStore and cached in a
	   /// static field shared by all instances; it falls back to "Default" when the key is absent.
	   /// </summary>
	   private static string _GXflowDataStore = null;
	   private string GXflowDataStore { get {  if (_GXflowDataStore == null) { if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = ("Default"); } return _GXflowDataStore; } }
	   private static string _GXflowDBSchema = null;
	   private string GXflowDBSchema { get {  if (_GXflowDBSchema == null) { if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = (""); } return _GXflowDBSchema; } }
	   /// <summary>
	   /// The schema prefix is the configured schema plus a dot, or empty when no schema is set;
	   /// for example, a schema of WF yields "WF.".
	   /// </summary>
	   private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return String.Empty; } }
	   private static string _GXFlowDeclareRI = null;
	   private string GXFlowDeclareRI { get {  if (_GXFlowDeclareRI == null) { if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = (""); } return _GXFlowDeclareRI; } }

      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this run opened.
      /// </summary>
      public pwfmovemenucomponent( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
         return  ;
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and IsMain false keeps
      /// cleanup from closing that caller's connections.
      /// </summary>
      public pwfmovemenucomponent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on this instance; the parameters are stored before initialize builds
      /// the cursors, and executePrivate ends by calling cleanup.
      /// </summary>
      public void execute( string aP0_WFMenuId ,
                           string aP1_WFSubMenuId ,
                           bool aP2_up )
      {
         this.A794WFMenuId = aP0_WFMenuId;
         this.AV10WFSubMenuId = aP1_WFSubMenuId;
         this.AV11up = aP2_up;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the move in the background on a fresh instance, so this caller's fields stay
      /// untouched. The new instance takes its submit configuration from this context and is
      /// initialized before it is queued, and PropagateCulture carries the current culture to the
      /// pool thread.
      /// </summary>
      public void executeSubmit( string aP0_WFMenuId ,
                                 string aP1_WFSubMenuId ,
                                 bool aP2_up )
      {
         pwfmovemenucomponent objpwfmovemenucomponent;
         objpwfmovemenucomponent = new pwfmovemenucomponent();
         objpwfmovemenucomponent.A794WFMenuId = aP0_WFMenuId;
         objpwfmovemenucomponent.AV10WFSubMenuId = aP1_WFSubMenuId;
         objpwfmovemenucomponent.AV11up = aP2_up;
         objpwfmovemenucomponent.context.SetSubmitInitialConfig(context);
         objpwfmovemenucomponent.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfmovemenucomponent);
      }

      /// <summary>
      /// Pool-thread wrapper: writes any failure to the event log under the SaltoStable source,
      /// then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfmovemenucomponent)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable",e);
            throw e;
         }
      }

      /// <summary>
      /// Moves AV10WFSubMenuId one place: up lowers its ordinal by one, down raises it. Example
      /// with ordinals A=1, B=2, C=3: moving B up sets B to 1, then the neighbor scan finds A at 1
      /// and sets it to 2. Moving C down stops at once, because 3 is not below the count of 3.
      /// </summary>
      void executePrivate( )
      {
         // Only a downward move needs the row count, as the upper bound for the ordinal; this
         // assumes ordinals run from 1 to the count without gaps.
         if ( ! AV11up )
         {
            AV12count = 0;
            /* Using cursor P00NE2 */
            pr_default.execute(0, new Object[] {A794WFMenuId});
            // The count comes back in the one-slot buffer bound to cursor 0 and is added to the
            // zeroed total.
            cV12count = P00NE2_AV12count[0];
            pr_default.close(0);
            AV12count = (long)(AV12count+cV12count);
         }
         /* Using cursor P00NE3 */
         pr_default.execute(1, new Object[] {A794WFMenuId, AV10WFSubMenuId, A794WFMenuId, AV10WFSubMenuId});
         // Cursor 1 reads the moved row with FOR UPDATE; the loop handles at most one row because
         // of the break at its end.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A791WFSubMenuId = P00NE3_A791WFSubMenuId[0];
            A792WFSubMenuOrd = P00NE3_A792WFSubMenuOrd[0];
            if ( AV11up )
            {
               // The row is already first: nothing changes, and the procedure closes the cursor,
               // runs cleanup and ends.
               if ( ( A792WFSubMenuOrd <= 1 ) )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               A792WFSubMenuOrd = (short)(A792WFSubMenuOrd-1);
            }
            else
            {
               // The row is already last, for example ordinal 3 of 3: the move is refused the same
               // way.
               if ( ( A792WFSubMenuOrd >= AV12count ) )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               A792WFSubMenuOrd = (short)(A792WFSubMenuOrd+1);
            }
            // AV8order keeps the new ordinal after the loop, so the neighbor scan can look for the
            // row that already holds it.
            AV8order = A792WFSubMenuOrd;
            /* Using cursor P00NE4 */
            pr_default.execute(2, new Object[] {A792WFSubMenuOrd, A794WFMenuId, A791WFSubMenuId});
            pr_default.close(2);
            // Marks WFSubMenus as changed in the smart cache, so cached reads of the table are not
            // reused after this update.
            dsDefault.SmartCacheProvider.SetUpdated("WFSubMenus");
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P00NE6 */
         pr_default.execute(4, new Object[] {A794WFMenuId, AV8order, A794WFMenuId, AV8order, AV10WFSubMenuId});
         // Cursor 4 lists the other rows of the same menu at the new ordinal, leaving out the
         // moved submenu; normally this is the single neighbor being swapped.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A791WFSubMenuId = P00NE6_A791WFSubMenuId[0];
            A792WFSubMenuOrd = P00NE6_A792WFSubMenuOrd[0];
            /* Using cursor P00NE5 */
            pr_default.execute(3, new Object[] {A794WFMenuId, A791WFSubMenuId});
            // Each listed row is re-read by its key through cursor 3 with FOR UPDATE, and is
            // changed only if that read finds it.
            if ( (pr_default.getStatus(3) != 101) )
            {
               A792WFSubMenuOrd = P00NE5_A792WFSubMenuOrd[0];
               A791WFSubMenuId = P00NE5_A791WFSubMenuId[0];
               // A second guard against shifting the moved submenu, on top of the exclusion in
               // cursor 4's WHERE clause.
               if ( StringUtil.StrCmp(A791WFSubMenuId, AV10WFSubMenuId) != 0 )
               {
                  // The neighbor moves opposite to the moved row, down one place when the moved
                  // row went up, so the two ordinals end up swapped.
                  if ( AV11up )
                  {
                     A792WFSubMenuOrd = (short)(A792WFSubMenuOrd+1);
                  }
                  else
                  {
                     A792WFSubMenuOrd = (short)(A792WFSubMenuOrd-1);
                  }
                  /* Using cursor P00NE7 */
                  pr_default.execute(5, new Object[] {A792WFSubMenuOrd, A794WFMenuId, A791WFSubMenuId});
                  pr_default.close(5);
                  dsDefault.SmartCacheProvider.SetUpdated("WFSubMenus");
               }
            }
            pr_default.close(3);
            // Advances to the next row at that ordinal; if several rows shared it, each one is
            // shifted.
            pr_default.readNext(4);
         }
         pr_default.close(4);
         pr_default.close(3);
         pr_default.close(3);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone run, then calls exitApplication; both early
      /// returns and the normal end go through here.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the one-element arrays that receive each fetched row and registers them with the
      /// provider. The outer array position is the cursor index, and the inner order must match the
      /// writes in getResults. The two update cursors get empty buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00NE2_AV12count = new long[1] ;
         P00NE3_A794WFMenuId = new string[] {""} ;
         P00NE3_A791WFSubMenuId = new string[] {""} ;
         P00NE3_A792WFSubMenuOrd = new short[1] ;
         A791WFSubMenuId = "";
         P00NE6_A791WFSubMenuId = new string[] {""} ;
         P00NE6_A794WFMenuId = new string[] {""} ;
         P00NE6_A792WFSubMenuOrd = new short[1] ;
         P00NE5_A794WFMenuId = new string[] {""} ;
         P00NE5_A792WFSubMenuOrd = new short[1] ;
         P00NE5_A791WFSubMenuId = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pwfmovemenucomponent__default(),
            new Object[][] {
                new Object[] {
               P00NE2_AV12count
               }
               , new Object[] {
               P00NE3_A794WFMenuId, P00NE3_A791WFSubMenuId, P00NE3_A792WFSubMenuOrd
               }
               , new Object[] {
               }
               , new Object[] {
               P00NE5_A794WFMenuId, P00NE5_A792WFSubMenuOrd, P00NE5_A791WFSubMenuId
               }
               , new Object[] {
               P00NE6_A791WFSubMenuId, P00NE6_A794WFMenuId, P00NE6_A792WFSubMenuOrd
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Number of submenus in the menu, used only as the upper bound when moving down; cV12count
      /// holds the raw value read by cursor 0.
      /// </summary>
      private long AV12count ;
      private long cV12count ;
      /// <summary>
      /// Ordinal of the row currently being handled, kept as short to match the Int16 parameters of
      /// the update cursors.
      /// </summary>
      private short A792WFSubMenuOrd ;
      /// <summary>
      /// New ordinal of the moved submenu, shared between its update and the neighbor search.
      /// </summary>
      private short AV8order ;
      private string A794WFMenuId ;
      private string AV10WFSubMenuId ;
      private string scmdbuf ;
      private string A791WFSubMenuId ;
      private bool AV11up ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot fetch buffers, one set per select cursor, overwritten by getResults on each
      /// read.
      /// </summary>
      private long[] P00NE2_AV12count ;
      private string[] P00NE3_A794WFMenuId ;
      private string[] P00NE3_A791WFSubMenuId ;
      private short[] P00NE3_A792WFSubMenuOrd ;
      private string[] P00NE6_A791WFSubMenuId ;
      private string[] P00NE6_A794WFMenuId ;
      private short[] P00NE6_A792WFSubMenuOrd ;
      private string[] P00NE5_A794WFMenuId ;
      private short[] P00NE5_A792WFSubMenuOrd ;
      private string[] P00NE5_A791WFSubMenuId ;
   }

   /// <summary>
   /// Holds the SQL for each cursor index and moves parameters and result columns between the
   /// database layer and the procedure's buffers.
   /// </summary>
   public class pwfmovemenucomponent__default : DataStoreHelperBase, IDataStoreHelper
   {
	   private static string _GXflowDataStore = null;
	   private string GXflowDataStore { get {  if (_GXflowDataStore == null) { if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = ("Default"); } return _GXflowDataStore; } }
	   private static string _GXflowDBSchema = null;
	   private string GXflowDBSchema { get {  if (_GXflowDBSchema == null) { if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = (""); } return _GXflowDBSchema; } }
	   private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return String.Empty; } }
	   private static string _GXFlowDeclareRI = null;
	   private string GXFlowDeclareRI { get {  if (_GXFlowDeclareRI == null) { if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = (""); } return _GXFlowDeclareRI; } }

      /// <summary>
      /// Names the data store these cursors run against, the same configured store the procedure
      /// uses.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array position is the index passed to pr_default.execute: 0 counts, 1 reads the moved
      /// row, 2 updates it, 3 re-reads a neighbor, 4 lists neighbors and 5 updates a neighbor.
      /// Definitions P00NE5 and P00NE6 sit at positions 3 and 4, not in name order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
       };
   }

    /// <summary>
    /// Shared by all helper instances and built on first use by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions()
    {
         if ( def == null )
         {
          // Each parameter entry starts with a name, a GeneXus type and a length; the entries are
          // bound by position.
          Object[] prmP00NE2;
          prmP00NE2 = new Object[] {
          new Object[] {"WFMenuId",GeneXus.Data.GXType.NVarChar,100,0} 
          };
          // The WHERE clause repeats its menu and submenu test, so the menu id and submenu id are
          // each passed twice.
          Object[] prmP00NE3;
          prmP00NE3 = new Object[] {
          new Object[] {"WFMenuId",GeneXus.Data.GXType.NVarChar,100,0} ,
          new Object[] {"AV10WFSubMenuId",GeneXus.Data.GXType.NVarChar,100,0} ,
          new Object[] {"WFMenuId",GeneXus.Data.GXType.NVarChar,100,0} ,
          new Object[] {"AV10WFSubMenuId",GeneXus.Data.GXType.NVarChar,100,0}
          };
          Object[] prmP00NE4;
          prmP00NE4 = new Object[] {
          new Object[] {"WFSubMenuOrd",GeneXus.Data.GXType.Int16,4,0} ,
          new Object[] {"WFMenuId",GeneXus.Data.GXType.NVarChar,100,0} ,
          new Object[] {"WFSubMenuId",GeneXus.Data.GXType.NVarChar,100,0}
          };
          Object[] prmP00NE5;
          prmP00NE5 = new Object[] {
          new Object[] {"WFMenuId",GeneXus.Data.GXType.NVarChar,100,0} ,
          new Object[] {"WFSubMenuId",GeneXus.Data.GXType.NVarChar,100,0}
          };
          // As in P00NE3, the condition is repeated, giving five parameters: menu and order twice,
          // then the excluded submenu id.
          Object[] prmP00NE6;
          prmP00NE6 = new Object[] {
          new Object[] {"WFMenuId",GeneXus.Data.GXType.NVarChar,100,0} ,
          new Object[] {"AV8order",GeneXus.Data.GXType.Int16,4,0} ,
          new Object[] {"WFMenuId",GeneXus.Data.GXType.NVarChar,100,0} ,
          new Object[] {"AV8order",GeneXus.Data.GXType.Int16,4,0} ,
          new Object[] {"AV10WFSubMenuId",GeneXus.Data.GXType.NVarChar,100,0}
          };
          Object[] prmP00NE7;
          prmP00NE7 = new Object[] {
          new Object[] {"WFSubMenuOrd",GeneXus.Data.GXType.Int16,4,0} ,
          new Object[] {"WFMenuId",GeneXus.Data.GXType.NVarChar,100,0} ,
          new Object[] {"WFSubMenuId",GeneXus.Data.GXType.NVarChar,100,0}
          };
          // The SELECTs marked FOR UPDATE lock the rows they return; both UPDATE statements take
          // the new ordinal first, then the row key of menu and submenu.
          def= new CursorDef[] {
              new CursorDef("P00NE2", "SELECT COUNT(*) FROM WFSubMenus WHERE WFMenuId = ?  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NE2,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
             ,new CursorDef("P00NE3", "SELECT WFMenuId, WFSubMenuId, WFSubMenuOrd FROM WFSubMenus WHERE (WFMenuId = ? AND WFSubMenuId = ?) AND (WFMenuId = ? and WFSubMenuId = ?)  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NE3,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
             ,new CursorDef("P00NE4", "UPDATE WFSubMenus SET WFSubMenuOrd=?  WHERE WFMenuId = ? AND WFSubMenuId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NE4)
             ,new CursorDef("P00NE5", "SELECT WFMenuId, WFSubMenuOrd, WFSubMenuId FROM WFSubMenus WHERE WFMenuId = ? AND WFSubMenuId = ?  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NE5,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
             ,new CursorDef("P00NE6", "SELECT WFSubMenuId, WFMenuId, WFSubMenuOrd FROM WFSubMenus WHERE (WFMenuId = ? AND WFSubMenuOrd = ?) AND ((WFMenuId = ? and WFSubMenuOrd = ?) AND (WFSubMenuId <> ?)) ORDER BY WFMenuId, WFSubMenuOrd ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NE6,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
             ,new CursorDef("P00NE7", "UPDATE WFSubMenus SET WFSubMenuOrd=?  WHERE WFMenuId = ? AND WFSubMenuId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NE7)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered for that cursor, in the order of the
    /// SELECT list. Cursor 3 returns the ordinal before the submenu id, so its buffer order
    /// differs. Update cursors 2 and 5 return no rows and have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                break;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                break;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                break;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 100);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                break;
       }
    }

    /// <summary>
    /// Binds the values from the array passed to pr_default.execute by position; the casts must
    /// match what executePrivate passes, such as the short ordinals for cursors 2, 4 and 5.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                break;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                break;
             case 2 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                break;
             case 3 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                break;
             case 4 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                break;
             case 5 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                break;
       }
    }

 }

}
