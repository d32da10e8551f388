/*
 * Hands out numbers from the WFNumerator row whose code is 'ROL'. executePrivate reads that row
 * under a FOR UPDATE lock through the default data store. It raises the row's last-assigned value
 * by one, or lifts it to 10000 if it is below that, then writes it back and returns it. When the
 * row is missing it inserts it with 10000. The nested __default helper holds the three SQL cursors
 * that the provider runs by index, and __gam supplies an empty cursor set for the GAM store.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GXflow.Programs {
   public class pwfrolenumerator : GXProcedure
   {
      /// <summary>
      /// Reads the data store name from configuration once per process, since the backing field is
      /// static; when the key is absent, the store named "Default" is used.
      /// </summary>
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
private static string _GXflowDataStore = null;
private static string _GXflowDBSchema = null;
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Yields the configured schema followed by a dot, or an empty string when no schema is set,
      /// so it can be placed straight before a table name.
      /// </summary>
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty ; } }

      /// <summary>
      /// Standalone entry that builds its own context and loads every data store, so IsMain is true
      /// and cleanup will close the connections this instance opened.
      /// </summary>
      public pwfrolenumerator( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default" );

      }

      /// <summary>
      /// Called from another program, it works on a clone of the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public pwfrolenumerator( IGxContext context )
      {
         DisconnectAtCleanup = true;
         this.context = context.UtlClone();
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }


      /// <summary>
      /// Runs the allocation on the calling thread; initialize must come before executePrivate
      /// because it builds the providers and result buffers the cursors use.
      /// </summary>
      public void execute( out short aP0_Number )
      {
         this.AV9Number = 0 ;
         initialize();
         executePrivate();
         aP0_Number=this.AV9Number;
      }

      /// <summary>
      /// Returns the allocated number directly instead of through an out parameter.
      /// </summary>
      public short executeUdp( )
      {
         execute( out aP0_Number);
         return AV9Number ;
      }

      /// <summary>
      /// Builds a fresh instance, gives it this context's submit settings and queues its
      /// executePrivate on the thread pool, so the call returns before the number is allocated; the
      /// out value is read from this instance, which the queued work does not write.
      /// </summary>
      public void executeSubmit( out short aP0_Number )
      {
         pwfrolenumerator objpwfrolenumerator;
         objpwfrolenumerator = new pwfrolenumerator();
         objpwfrolenumerator.AV9Number = 0 ;
         objpwfrolenumerator.context.SetSubmitInitialConfig(context);
         objpwfrolenumerator.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)objpwfrolenumerator);
         aP0_Number=this.AV9Number;
      }

      /// <summary>
      /// Wraps the queued run so an exception is written to the event log under the source
      /// "SaltoStable" before it is rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfrolenumerator)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // 10000 is both the floor for allocated numbers and the value written when the row is
         // absent or holds a smaller number.
         AV9Number = 10000 ;
         AV13GXLvl4 = 0 ;
         /* Using cursor P00AB2 */
         pr_default.execute(0);
         // Status 101 ends the loop when the select returns no row; the body runs at most once
         // because of the break below.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A932WFNumCod = P00AB2_A932WFNumCod[0] ;
            A850WFNumRoleLastAssig = P00AB2_A850WFNumRoleLastAssig[0] ;
            // Marks that the row was found, so the insert branch after the loop is skipped.
            AV13GXLvl4 = 1 ;
            // Example: a stored 42 becomes 10000 and 10000 is returned; a stored 10004 becomes
            // 10005, which is both written back and returned.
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
            // Flags WFNumerator as updated in the data store's smart cache right after the write.
            dsDefault.SmartCacheProvider.SetUpdated("WFNumerator") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No 'ROL' row existed, so it is created with 10000, which is also the number returned to
         // the caller.
         if ( AV13GXLvl4 == 0 )
         {
            A932WFNumCod = "ROL";
            A850WFNumRoleLastAssig = AV9Number ;
            /* Using cursor P00AB4 */
            pr_default.execute(2, new Object[] {A932WFNumCod, A850WFNumRoleLastAssig});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("WFNumerator") ;
            // Status 1 after the insert is taken as a failure: the error flag is set and the
            // localized "GXM_noupdate" message is stored; otherwise the error state is cleared.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Committing releases the row lock taken by the FOR UPDATE select, so a concurrent caller
         // waits on that lock instead of reading the same value.
         context.CommitDataStores("pwfrolenumerator",pr_default);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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
      /// Creates both providers; the position of each buffer list matches the cursor index in the
      /// helper, so P00AB2's two arrays receive the columns of cursor 0 while cursors 1 and 2
      /// return nothing.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00AB2_A932WFNumCod = new string[] {""} ;
         P00AB2_A850WFNumRoleLastAssig = new int[1] ;
         A932WFNumCod = "" ;
         Gx_emsg = "" ;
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
         context.Gx_err = 0;
      }

      protected IGxDataStore dsGAM ;
      protected IGxDataStore dsDefault ;
      private short AV9Number ;
      private short AV13GXLvl4 ;
      private int A850WFNumRoleLastAssig ;
      private int GX_INS121 ;
      private string scmdbuf ;
      private string A932WFNumCod ;
      private string Gx_emsg ;
      private IDataStoreProvider pr_gam;
      private IDataStoreProvider pr_default;
      private string[] P00AB2_A932WFNumCod ;
      private int[] P00AB2_A850WFNumRoleLastAssig ;
      private short aP0_Number ;
   }

   /// <summary>
   /// Helper for the GAM store that defines no cursors.
   /// </summary>
   public class pwfrolenumerator__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
     }

     private static CursorDef[] def;
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty ; } }
private static string _GXflowDataStore = null;
private static string _GXflowDBSchema = null;
private static string _GXFlowDeclareRI = null;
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

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

   public class pwfrolenumerator__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor 0 is the locking select, 1 the update and 2 the insert, matching the indices
      /// executePrivate passes to the provider.
      /// </summary>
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
     /// Shared by all instances and filled once by cursorDefinitions.
     /// </summary>
     private static CursorDef[] def;
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty ; } }
private static string _GXflowDataStore = null;
private static string _GXflowDBSchema = null;
private static string _GXFlowDeclareRI = null;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00AB2;
            prmP00AB2 = new Object[] {
            };
            // Parameters follow placeholder order: for the update the new value comes first and
            // the code second, for the insert the reverse.
            Object[] prmP00AB3;
            prmP00AB3 = new Object[] {
            new Object[] {"WFNumRoleLastAssig",GXType.Int32,6,0} ,
            new Object[] {"WFNumCod",GXType.Char,3,0}
            };
            Object[] prmP00AB4;
            prmP00AB4 = new Object[] {
            new Object[] {"WFNumCod",GXType.Char,3,0} ,
            new Object[] {"WFNumRoleLastAssig",GXType.Int32,6,0}
            };

            // The insert also fills the row's two other counter columns with zero.
            def = new CursorDef[] {
                new CursorDef("P00AB2", "SELECT WFNumCod, WFNumRoleLastAssig FROM WFNumerator WHERE (WFNumCod = 'ROL') AND (WFNumCod = 'ROL')  FOR UPDATE ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AB2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00AB3", "UPDATE WFNumerator SET WFNumRoleLastAssig=?  WHERE WFNumCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AB3)
               ,new CursorDef("P00AB4", "INSERT INTO WFNumerator(WFNumCod,WFNumRoleLastAssig,WFNum4LastAssig,WFNum10LastAssig) VALUES(?, ?, 0000, 0000000000)", GxErrorMask.GX_NOMASK,prmP00AB4)
             };
          }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the three-character code and the last-assigned number of the selected row
               // into the single-element buffers registered in initialize.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds in the order the update's placeholders appear: new value, then code.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Binds the code first and then the value, matching the insert's column list.
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
