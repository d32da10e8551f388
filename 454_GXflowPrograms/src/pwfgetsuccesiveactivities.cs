/*
 * Lists the successor activities of one task in a process definition. executePrivate hands the
 * filter values to the provider, which asks pwfgetsuccesiveactivities__default for a SELECT over
 * WFNet1 joined to WFTask. That SELECT is built at run time, so the priority condition appears
 * only when a priority is given, and setParameters then binds just the parameters that made it
 * into the SQL. Each row is read from single-element P00382 buffers, which getResults fills, into
 * a reused WFSDTTask item whose clone is appended to the result collection. Every entry point runs
 * initialize before executePrivate.
 */
using GeneXus;
using System;
using GeneXus.Utils;
using GeneXus.Data;
namespace GXflow.Programs {
   public class pwfgetsuccesiveactivities : GeneXus.Procedure.GXProcedure
   {
      private short AV9WFTaskCod ;
      private short AV12WFError ;
      private short A138WFNetTaskCod ;
      private short A141WFNSTaskCod ;
      private int AV8WFPrcId ;
      private int A137WFNetPrcId ;
      private int A140WFNSPrcId ;
      private string AV11WFUsrSH ;
      private string AV15WFNSPty ;
      private string scmdbuf ;
      private string A139WFNSPty ;
      private string A498WFNSTaskName ;
      /// <summary>
      /// True when the current row's task name column is null.
      /// </summary>
      private bool n498WFNSTaskName ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers. initialize registers them with the provider in the same order as
      /// buf[0] to buf[6] in getResults, so a change to either list needs the same change to the
      /// other.
      /// </summary>
      private string[] P00382_A139WFNSPty ;
      private short[] P00382_A138WFNetTaskCod ;
      private int[] P00382_A137WFNetPrcId ;
      private string[] P00382_A498WFNSTaskName ;
      private bool[] P00382_n498WFNSTaskName ;
      private short[] P00382_A141WFNSTaskCod ;
      private int[] P00382_A140WFNSPrcId ;
      private GeneXus.Utils.IGxCollection aP4_activities ;
      private short aP5_WFError ;
      [ObjectCollection(ItemType=typeof( SdtWFSDTTasks_WFSDTTask ))]
      private GeneXus.Utils.IGxCollection AV13activities ;
      /// <summary>
      /// Created once in initialize and overwritten on every row.
      /// </summary>
      private SdtWFSDTTasks_WFSDTTask AV14activity ;

      public pwfgetsuccesiveactivities( )
      {
         // Owns its context, so IsMain is true and cleanup closes the connections.
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfgetsuccesiveactivities( GeneXus.Application.IGxContext context )
      {
         // Shares the caller's context; IsMain false keeps cleanup from closing its connections.
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFUsrSH ,
                           int aP1_WFPrcId ,
                           short aP2_WFTaskCod ,
                           string aP3_WFNSPty ,
                           out GeneXus.Utils.IGxCollection aP4_activities ,
                           out short aP5_WFError )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV8WFPrcId = aP1_WFPrcId;
         this.AV9WFTaskCod = aP2_WFTaskCod;
         this.AV15WFNSPty = aP3_WFNSPty;
         // A fresh empty collection per call keeps results of an earlier call on the same instance
         // out of this one. The error code starts at 0, and executePrivate does not change it.
         this.AV13activities = new GxObjectCollection( context, "WFSDTTasks.WFSDTTask", "GXflowKB_f71c6687-1c7c-4336-9785-76114b222634", "SdtWFSDTTasks_WFSDTTask", "GXflow.Programs") ;
         this.AV12WFError = 0 ;
         initialize();
         executePrivate();
         aP4_activities=this.AV13activities;
         aP5_WFError=this.AV12WFError;
      }

      /// <summary>
      /// Same work as execute, but the error code is also the return value; it is still copied into
      /// the aP5_WFError field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               int aP1_WFPrcId ,
                               short aP2_WFTaskCod ,
                               string aP3_WFNSPty ,
                               out GeneXus.Utils.IGxCollection aP4_activities )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV8WFPrcId = aP1_WFPrcId;
         this.AV9WFTaskCod = aP2_WFTaskCod;
         this.AV15WFNSPty = aP3_WFNSPty;
         this.AV13activities = new GxObjectCollection( context, "WFSDTTasks.WFSDTTask", "GXflowKB_f71c6687-1c7c-4336-9785-76114b222634", "SdtWFSDTTasks_WFSDTTask", "GXflow.Programs") ;
         this.AV12WFError = 0 ;
         initialize();
         executePrivate();
         aP4_activities=this.AV13activities;
         aP5_WFError=this.AV12WFError;
         return AV12WFError ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 int aP1_WFPrcId ,
                                 short aP2_WFTaskCod ,
                                 string aP3_WFNSPty ,
                                 out GeneXus.Utils.IGxCollection aP4_activities ,
                                 out short aP5_WFError )
      {
         pwfgetsuccesiveactivities objpwfgetsuccesiveactivities;
         objpwfgetsuccesiveactivities = new pwfgetsuccesiveactivities();
         objpwfgetsuccesiveactivities.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfgetsuccesiveactivities.AV8WFPrcId = aP1_WFPrcId;
         objpwfgetsuccesiveactivities.AV9WFTaskCod = aP2_WFTaskCod;
         objpwfgetsuccesiveactivities.AV15WFNSPty = aP3_WFNSPty;
         objpwfgetsuccesiveactivities.AV13activities = new GxObjectCollection( context, "WFSDTTasks.WFSDTTask", "GXflowKB_f71c6687-1c7c-4336-9785-76114b222634", "SdtWFSDTTasks_WFSDTTask", "GXflow.Programs") ;
         objpwfgetsuccesiveactivities.AV12WFError = 0 ;
         objpwfgetsuccesiveactivities.context.SetSubmitInitialConfig(context);
         objpwfgetsuccesiveactivities.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(object)(objpwfgetsuccesiveactivities));
         // These out values are read from this instance's fields, not from the queued instance, so
         // they do not hold what the background run finds.
         aP4_activities=this.AV13activities;
         aP5_WFError=this.AV12WFError;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetsuccesiveactivities)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Background failures are logged under "Design" and rethrown on the pool thread.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Gives the helper the values conditional_P00382 uses to shape the SQL, with a parallel
         // int array holding one entry per value in the same order.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV15WFNSPty ,
                                              A139WFNSPty ,
                                              AV8WFPrcId ,
                                              AV9WFTaskCod ,
                                              A137WFNetPrcId ,
                                              A138WFNetTaskCod } ,
                                              new int[]{
                                              7, 7, 3, 2, 3, 2
                                              }
         });
         /* Using cursor P00382 */
         pr_default.execute(0, new Object[] {AV8WFPrcId, AV9WFTaskCod, AV15WFNSPty});
         // Reads rows until the cursor reports status 101; when no row matches, the collection
         // stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A139WFNSPty = P00382_A139WFNSPty[0] ;
            A138WFNetTaskCod = P00382_A138WFNetTaskCod[0] ;
            A137WFNetPrcId = P00382_A137WFNetPrcId[0] ;
            A498WFNSTaskName = P00382_A498WFNSTaskName[0] ;
            n498WFNSTaskName = P00382_n498WFNSTaskName[0] ;
            A141WFNSTaskCod = P00382_A141WFNSTaskCod[0] ;
            A140WFNSPrcId = P00382_A140WFNSPrcId[0] ;
            A498WFNSTaskName = P00382_A498WFNSTaskName[0] ;
            n498WFNSTaskName = P00382_n498WFNSTaskName[0] ;
            // Only the successor's process id, task code and name go into the item; its priority
            // and the source task are not copied.
            AV14activity.gxTpr_Processdefinitionid = A140WFNSPrcId;
            AV14activity.gxTpr_Id = A141WFNSTaskCod;
            AV14activity.gxTpr_Name = A498WFNSTaskName;
            AV13activities.Add(AV14activity.Clone(), 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public void cleanup( )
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

      public override void initialize( )
      {
         scmdbuf = "" ;
         A139WFNSPty = "" ;
         P00382_A139WFNSPty = new string[] {""} ;
         P00382_A138WFNetTaskCod = new short[1] ;
         P00382_A137WFNetPrcId = new int[1] ;
         P00382_A498WFNSTaskName = new string[] {""} ;
         P00382_n498WFNSTaskName = new bool[] {false} ;
         P00382_A141WFNSTaskCod = new short[1] ;
         P00382_A140WFNSPrcId = new int[1] ;
         A498WFNSTaskName = "" ;
         AV14activity = new SdtWFSDTTasks_WFSDTTask(context);
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfgetsuccesiveactivities__default(),
            new Object[][] {
                new Object[] {
               P00382_A139WFNSPty, P00382_A138WFNetTaskCod, P00382_A137WFNetPrcId, P00382_A498WFNSTaskName, P00382_n498WFNSTaskName, P00382_A141WFNSTaskCod, P00382_A140WFNSPrcId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }
   }

   public class pwfgetsuccesiveactivities__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Builds the SQL text and a three-entry skip array. The process and task conditions are
      /// always in the WHERE clause. The priority condition is added only when AV15WFNSPty is
      /// non-blank after right-trimming; otherwise entry 2 is set to 1 so that parameter is not
      /// bound. For example, a priority of "  " gives flags {0,0,1} and two parameters, while "H"
      /// gives {0,0,0} and three. The A-prefixed arguments do not affect the result.
      /// </summary>
      protected Object[] conditional_P00382( GeneXus.Application.IGxContext context ,
                                             string AV15WFNSPty ,
                                             string A139WFNSPty ,
                                             int AV8WFPrcId ,
                                             short AV9WFTaskCod ,
                                             int A137WFNetPrcId ,
                                             short A138WFNetTaskCod )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int36 = new short[3] ;
         Object[] GXv_Object37 = new Object[2] ;
         // DISTINCT drops duplicate rows. The inner join keeps only successors that have a WFTask
         // row and supplies their name. NOLOCK reads without taking shared locks, so uncommitted
         // changes can be returned.
         scmdbuf = "SELECT DISTINCT T1.[WFNSPty], T1.[WFNetTaskCod], T1.[WFNetPrcId], T2.[WFTaskName] AS WFNSTaskName, T1.[WFNSTaskCod] AS WFNSTaskCod, T1.[WFNSPrcId] AS WFNSPrcId FROM ([WFNet1] T1 WITH (NOLOCK) INNER JOIN [WFTask] T2 WITH (NOLOCK) ON T2.[WFPrcId] = T1.[WFNSPrcId] AND T2.[WFTaskCod] = T1.[WFNSTaskCod])" ;
         scmdbuf = scmdbuf + " WHERE (T1.[WFNetPrcId] = @AV8WFPrcId and T1.[WFNetTaskCod] = @AV9WFTaskCod)" ;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV15WFNSPty ))) )
         {
            sWhereString = sWhereString + " and (T1.[WFNSPty] = @AV15WFNSPty)" ;
         }
         else
         {
            GXv_int36[2] = 1 ;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Because the WHERE clause fixes WFNetPrcId and WFNetTaskCod, rows are in effect ordered
         // by priority, then successor process, then successor task.
         scmdbuf = scmdbuf + " ORDER BY T1.[WFNetPrcId], T1.[WFNetTaskCod], T1.[WFNSPty], T1.[WFNSPrcId], T1.[WFNSTaskCod]";
         GXv_Object37[0] = scmdbuf ;
         GXv_Object37[1] = GXv_int36 ;
         return GXv_Object37 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    GeneXus.Application.IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Only cursor 0 is built here; any other number is passed to the base helper.
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00382(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (short)dynConstraints[3] , (int)dynConstraints[4] , (short)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] GXv_Object38 ;
            GXv_Object38 = new Object[3] ;
            // The SQL is given as "scmdbuf" together with this helper, whose getDynamicStatement
            // supplies the real text. The three definitions cover the fullest statement: process
            // id, task code and priority, in that order.
            GXv_Object38[0] = new object[] {"@AV8WFPrcId",System.Data.SqlDbType.Int,6,0};
            GXv_Object38[1] = new object[] {"@AV9WFTaskCod",System.Data.SqlDbType.SmallInt,4,0};
            GXv_Object38[2] = new object[] {"@AV15WFNSPty",System.Data.SqlDbType.Char,1,0} ;
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00382", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,GXv_Object38, 100,2, false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns map one to one onto the buffers registered in initialize; column 4 is
               // read up to 100 characters, and its null flag goes into its own buffer.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((int[]) buf[6])[0] = rslt.getInt(6);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         short sIdx;
         switch ( cursor )
         {
               case 0 :
                  // sIdx counts only the parameters actually bound, so positions stay contiguous.
                  // parms[0..2] are the skip flags from conditional_P00382 and parms[3..5] the
                  // matching values; a value is bound only when its flag is 0.
                  sIdx = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (int)parms[3]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (short)parms[4]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     sIdx = (short)(sIdx+1);
                     stmt.SetParameter(sIdx, (string)parms[5]);
                  }
                  return;
         }
      }

   }

}
