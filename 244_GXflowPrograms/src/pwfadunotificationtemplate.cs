/*
 * Inserts, updates or deletes one notification template row in table WFNotTpl together with its
 * recipient rows in WFNotTpl1, picking the action from the mode string "INS", "UPD" or "DLT"; any
 * other mode changes no data. The procedure class runs the statements, and the default helper
 * class supplies nine SQL cursors indexed 0 to 8 that ExecutePrivate calls through pr_default. The
 * GAM helper defines no cursors. Callers use execute, which stores the mode and template and then
 * runs initialize before ExecutePrivate, because initialize builds the providers and the result
 * buffers that the select cursors fill. Every mode ends by clearing the database cache, committing
 * the data stores and calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfadunotificationtemplate : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context, loads the data stores and sets IsMain, so
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public pwfadunotificationtemplate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside a caller's context, with IsMain false, so cleanup leaves the caller's
      /// connections open and the commit joins the caller's unit of work.
      /// </summary>
      public pwfadunotificationtemplate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs synchronously: initialize must come before ExecutePrivate, since it creates
      /// pr_default and the buffers that cursors 2 and 6 write into.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           SdtWFSDTNotificationTemplate aP1_template )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV9template = aP1_template;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same two arguments as execute, then passes control to the base class's
      /// SubmitImpl instead of calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_Gx_mode ,
                                 SdtWFSDTNotificationTemplate aP1_template )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV9template = aP1_template;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Insert mode: the template's Id is ignored, and a new id is drawn from the numerator.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // pwfnumerator4 returns the next number for key "NOT" through the out argument, and
            // 100 is added before storing it in the Int16 id column. For example, a returned 7
            // gives template id 107.
            GXt_int1 = A532WFNotTplId;
            new pwfnumerator4(context ).execute(  "NOT", out  GXt_int1) ;
            A532WFNotTplId = (short)(GXt_int1+100);
            A568WFNotTplName = AV9template.gxTpr_Name;
            A569WFNotTplDsc = AV9template.gxTpr_Description;
            A570WFNotTplSub = AV9template.gxTpr_Subject;
            A571WFNotTplBody = AV9template.gxTpr_Body;
            // Cursor 0 inserts the header row; its SQL sets WFParNotTplId to 0.
            pr_default.execute(0, new Object[] {A532WFNotTplId, A568WFNotTplName, A569WFNotTplDsc, A570WFNotTplSub, A571WFNotTplBody});
            pr_default.close(0);
            // Marks WFNotTpl as changed for the smart cache, so cached reads of that table are not
            // served stale.
            pr_default.SmartCacheProvider.SetUpdated("WFNotTpl");
            // Status 1 from the statement sets Gx_err to 1 with the GXM_noupdate message, and
            // anything else resets both. Each later statement overwrites these values, so what
            // remains at the end reflects only the last statement checked.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // The recipient collection is 1-based, so the index runs from 1 through Count. An
            // empty collection inserts the header row alone.
            AV13GXV1 = 1;
            while ( AV13GXV1 <= AV9template.gxTpr_Recipients.Count )
            {
               AV11recipient = ((SdtWFSDTNotificationTemplate_Recipient)AV9template.gxTpr_Recipients.Item(AV13GXV1));
               A574WFNotTplRcpId = AV11recipient.gxTpr_Recipientid;
               A572WFNotTplRcpType = AV11recipient.gxTpr_Recipienttype;
               A573WFNotTplRcpPos = AV11recipient.gxTpr_Recipientposition;
               // Cursor 1 inserts one WFNotTpl1 row per recipient, keyed by the new template id
               // plus recipient id, type and position.
               pr_default.execute(1, new Object[] {A532WFNotTplId, A574WFNotTplRcpId, A572WFNotTplRcpType, A573WFNotTplRcpPos});
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("WFNotTpl1");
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
               AV13GXV1 = (int)(AV13GXV1+1);
            }
         }
         else
         {
            // Update mode: the template is found by AV9template Id, and its recipient list is
            // replaced as a whole.
            if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               /* Using cursor P00N24 */
               pr_default.execute(2, new Object[] {AV9template.gxTpr_Id});
               // Cursor 2 selects with UPDLOCK, and status 101 means no row. The unconditional
               // break means at most the first row is processed, so an unknown id updates nothing
               // and raises no error.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  // The fetched column values are copied in and then immediately replaced by the
                  // template's values, so only the id read from the row matters.
                  A532WFNotTplId = P00N24_A532WFNotTplId[0];
                  A568WFNotTplName = P00N24_A568WFNotTplName[0];
                  A569WFNotTplDsc = P00N24_A569WFNotTplDsc[0];
                  A570WFNotTplSub = P00N24_A570WFNotTplSub[0];
                  A571WFNotTplBody = P00N24_A571WFNotTplBody[0];
                  A568WFNotTplName = AV9template.gxTpr_Name;
                  A569WFNotTplDsc = AV9template.gxTpr_Description;
                  A570WFNotTplSub = AV9template.gxTpr_Subject;
                  A571WFNotTplBody = AV9template.gxTpr_Body;
                  // Cursor 3 deletes every existing recipient row of this template before the
                  // template's recipients are inserted again. A recipient missing from the new
                  // list is therefore removed.
                  pr_default.execute(3, new Object[] {A532WFNotTplId});
                  pr_default.close(3);
                  pr_default.SmartCacheProvider.SetUpdated("WFNotTpl1");
                  AV16GXV2 = 1;
                  while ( AV16GXV2 <= AV9template.gxTpr_Recipients.Count )
                  {
                     AV11recipient = ((SdtWFSDTNotificationTemplate_Recipient)AV9template.gxTpr_Recipients.Item(AV16GXV2));
                     A574WFNotTplRcpId = AV11recipient.gxTpr_Recipientid;
                     A572WFNotTplRcpType = AV11recipient.gxTpr_Recipienttype;
                     A573WFNotTplRcpPos = AV11recipient.gxTpr_Recipientposition;
                     // Cursor 4 runs the same INSERT as cursor 1 with the id read from the locked
                     // row.
                     pr_default.execute(4, new Object[] {A532WFNotTplId, A574WFNotTplRcpId, A572WFNotTplRcpType, A573WFNotTplRcpPos});
                     pr_default.close(4);
                     pr_default.SmartCacheProvider.SetUpdated("WFNotTpl1");
                     if ( (pr_default.getStatus(4) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     AV16GXV2 = (int)(AV16GXV2+1);
                  }
                  // Cursor 5 updates the header. The id is passed last because it fills the WHERE
                  // clause after the four SET parameters.
                  pr_default.execute(5, new Object[] {A568WFNotTplName, A569WFNotTplDsc, A570WFNotTplSub, A571WFNotTplBody, A532WFNotTplId});
                  pr_default.close(5);
                  pr_default.SmartCacheProvider.SetUpdated("WFNotTpl");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closes the select cursor after the loop, which runs whether or not a row was
               // found.
               pr_default.close(2);
            }
            else
            {
               // Delete mode: the id is first confirmed and locked by cursor 6, so a missing
               // template deletes nothing.
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  /* Using cursor P00N28 */
                  pr_default.execute(6, new Object[] {AV9template.gxTpr_Id});
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A532WFNotTplId = P00N28_A532WFNotTplId[0];
                     /* Using cursor P00N29 */
                     pr_default.execute(7, new Object[] {A532WFNotTplId});
                     pr_default.close(7);
                     pr_default.SmartCacheProvider.SetUpdated("WFNotTpl1");
                     /* Using cursor P00N210 */
                     pr_default.execute(8, new Object[] {A532WFNotTplId});
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("WFNotTpl");
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(6);
               }
            }
         }
         // Clears the database cache and commits the work of every mode under this procedure's
         // name. With an unknown mode nothing was executed, but the commit still runs.
         GeneXus.Utils.CacheAPI.Database.Clear();
         context.CommitDataStores("pwfadunotificationtemplate",pr_default);
         cleanup();
      }

      /// <summary>
      /// Closes this procedure's cursors. Connections are closed only when this instance owns the
      /// context, which the parameterless constructor sets up.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields and builds the providers. Each inner array in pr_default's list
      /// lines up by position with the cursor of the same index. Only entries 2 and 6, the two
      /// selects, carry buffers, and getResults writes the fetched columns into element 0 of these.
      /// </summary>
      public override void initialize( )
      {
         A568WFNotTplName = "" ;
         A569WFNotTplDsc = "" ;
         A570WFNotTplSub = "" ;
         A571WFNotTplBody = "" ;
         Gx_emsg = "" ;
         AV11recipient = new SdtWFSDTNotificationTemplate_Recipient(context);
         A574WFNotTplRcpId = "" ;
         A572WFNotTplRcpType = "" ;
         A573WFNotTplRcpPos = "" ;
         // Single-element arrays act as fetch buffers that the provider refills for each row read
         // by cursor 2.
         P00N24_A532WFNotTplId = new short[1] ;
         P00N24_A568WFNotTplName = new string[] {""} ;
         P00N24_A569WFNotTplDsc = new string[] {""} ;
         P00N24_A570WFNotTplSub = new string[] {""} ;
         P00N24_A571WFNotTplBody = new string[] {""} ;
         // Fetch buffer for cursor 6, which reads only the id during a delete.
         P00N28_A532WFNotTplId = new short[1] ;
         pr_gam = new DataStoreProvider(context, new pwfadunotificationtemplate__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfadunotificationtemplate__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00N24_A532WFNotTplId, P00N24_A568WFNotTplName, P00N24_A569WFNotTplDsc, P00N24_A570WFNotTplSub, P00N24_A571WFNotTplBody
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00N28_A532WFNotTplId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Id of the template being processed. Every statement in all three modes is keyed by it.
      /// </summary>
      private short A532WFNotTplId ;
      private short GXt_int1 ;
      private int GX_INS119 ;
      private int AV13GXV1 ;
      private int GX_INS120 ;
      private int AV16GXV2 ;
      private string Gx_mode ;
      private string A570WFNotTplSub ;
      private string Gx_emsg ;
      private string A574WFNotTplRcpId ;
      private string A572WFNotTplRcpType ;
      private string A573WFNotTplRcpPos ;
      private string A569WFNotTplDsc ;
      private string A571WFNotTplBody ;
      private string A568WFNotTplName ;
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Input template. Its Name, Description, Subject, Body and Recipients are the values
      /// written, and its Id selects the row in update and delete.
      /// </summary>
      private SdtWFSDTNotificationTemplate AV9template ;
      private short[] P00N24_A532WFNotTplId ;
      private string[] P00N24_A568WFNotTplName ;
      private string[] P00N24_A569WFNotTplDsc ;
      private string[] P00N24_A570WFNotTplSub ;
      private string[] P00N24_A571WFNotTplBody ;
      private short[] P00N28_A532WFNotTplId ;
      private SdtWFSDTNotificationTemplate_Recipient AV11recipient ;

      /// <summary>
      /// Reads the GXflowDataStore setting once into a static field shared by all instances,
      /// falling back to "Default" when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name from the GXflowDBSchema setting, or empty when absent. It is cached statically
      /// like the data store name.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Reads the GXflowDeclareRI setting once, defaulting to an empty string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns a schema such as "wf" into "wf.", so table names become wf.[WFNotTpl]. An empty
      /// schema leaves the table names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Helper for the "GAM" data store: it defines no cursors, so pr_gam has nothing to run.
   /// </summary>
   public class pwfadunotificationtemplate__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definition array is static, so it is built once and shared by every instance.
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

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters( cursor, stmt, buf);
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Supplies the SQL for pr_default. Its data store name comes from configuration rather than
   /// being fixed.
   /// </summary>
   public class pwfadunotificationtemplate__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The order of this array fixes the cursor indexes 0 to 8 that ExecutePrivate uses. It must
      /// also match the buffer list in initialize, where entries 2 and 6 are the only ForEach
      /// cursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
       };
      }

      /// <summary>
      /// Built on the first call to getCursors and kept for the life of the process. The schema
      /// prefix is therefore read into the SQL text once, and later configuration changes do not
      /// affect it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00N22;
            // Each parameter list must match, in order, both the @ names in its SQL and the object
            // array passed to pr_default.execute for that cursor.
            prmP00N22 = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0) ,
            new ParDef("@WFNotTplName",GXType.NVarChar,254,0) ,
            new ParDef("@WFNotTplDsc",GXType.NVarChar,32768,0) ,
            new ParDef("@WFNotTplSub",GXType.NChar,255,0) ,
            new ParDef("@WFNotTplBody",GXType.NVarChar,32768,0)
            };
            Object[] prmP00N23;
            prmP00N23 = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0) ,
            new ParDef("@WFNotTplRcpId",GXType.NChar,100,0) ,
            new ParDef("@WFNotTplRcpType",GXType.NChar,1,0) ,
            new ParDef("@WFNotTplRcpPos",GXType.NChar,2,0)
            };
            Object[] prmP00N24;
            prmP00N24 = new Object[] {
            new ParDef("@AV9template__Id",GXType.Int16,4,0)
            };
            Object[] prmP00N25;
            prmP00N25 = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0)
            };
            Object[] prmP00N26;
            prmP00N26 = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0) ,
            new ParDef("@WFNotTplRcpId",GXType.NChar,100,0) ,
            new ParDef("@WFNotTplRcpType",GXType.NChar,1,0) ,
            new ParDef("@WFNotTplRcpPos",GXType.NChar,2,0)
            };
            Object[] prmP00N27;
            prmP00N27 = new Object[] {
            new ParDef("@WFNotTplName",GXType.NVarChar,254,0) ,
            new ParDef("@WFNotTplDsc",GXType.NVarChar,32768,0) ,
            new ParDef("@WFNotTplSub",GXType.NChar,255,0) ,
            new ParDef("@WFNotTplBody",GXType.NVarChar,32768,0) ,
            new ParDef("@WFNotTplId",GXType.Int16,4,0)
            };
            Object[] prmP00N28;
            prmP00N28 = new Object[] {
            new ParDef("@AV9template__Id",GXType.Int16,4,0)
            };
            Object[] prmP00N29;
            prmP00N29 = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0)
            };
            Object[] prmP00N210;
            prmP00N210 = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0)
            };
            // Indexes: 0 and 1 for insert; 2 to 5 for update (locked select, delete recipients,
            // insert recipient, update header); 6 to 8 for delete (locked select, delete
            // recipients, delete header).
            def = new CursorDef[] {
                new CursorDef("P00N22", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFNotTpl]([WFNotTplId], [WFNotTplName], [WFNotTplDsc], [WFNotTplSub], [WFNotTplBody], [WFParNotTplId]) VALUES(@WFNotTplId, @WFNotTplName, @WFNotTplDsc, @WFNotTplSub, @WFNotTplBody, convert(int, 0))", GxErrorMask.GX_NOMASK, prmP00N22)
                ,new CursorDef("P00N23", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFNotTpl1]([WFNotTplId], [WFNotTplRcpId], [WFNotTplRcpType], [WFNotTplRcpPos]) VALUES(@WFNotTplId, @WFNotTplRcpId, @WFNotTplRcpType, @WFNotTplRcpPos)", GxErrorMask.GX_NOMASK, prmP00N23)
                ,new CursorDef("P00N24", "SELECT [WFNotTplId], [WFNotTplName], [WFNotTplDsc], [WFNotTplSub], [WFNotTplBody] FROM " + GXflowDBSchemaPrefix + "[WFNotTpl] WITH (UPDLOCK) WHERE [WFNotTplId] = @AV9template__Id ORDER BY [WFNotTplId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N24,1, GxCacheFrequency.OFF,true,true )
                ,new CursorDef("P00N25", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFNotTpl1]  WHERE [WFNotTplId] = @WFNotTplId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N25)
                ,new CursorDef("P00N26", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFNotTpl1]([WFNotTplId], [WFNotTplRcpId], [WFNotTplRcpType], [WFNotTplRcpPos]) VALUES(@WFNotTplId, @WFNotTplRcpId, @WFNotTplRcpType, @WFNotTplRcpPos)", GxErrorMask.GX_NOMASK, prmP00N26)
                ,new CursorDef("P00N27", "UPDATE " + GXflowDBSchemaPrefix + "[WFNotTpl] SET [WFNotTplName]=@WFNotTplName, [WFNotTplDsc]=@WFNotTplDsc, [WFNotTplSub]=@WFNotTplSub, [WFNotTplBody]=@WFNotTplBody  WHERE [WFNotTplId] = @WFNotTplId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N27)
                ,new CursorDef("P00N28", "SELECT [WFNotTplId] FROM " + GXflowDBSchemaPrefix + "[WFNotTpl] WITH (UPDLOCK) WHERE [WFNotTplId] = @AV9template__Id ORDER BY [WFNotTplId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N28,1, GxCacheFrequency.OFF,true,true )
                ,new CursorDef("P00N29", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFNotTpl1]  WHERE [WFNotTplId] = @WFNotTplId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N29)
                ,new CursorDef("P00N210", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFNotTpl]  WHERE [WFNotTplId] = @WFNotTplId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N210)
             };
         }
      }

      /// <summary>
      /// Copies the current row's columns into the buffers given in initialize. Cursor 2 fills five
      /// buffers, with the subject read as a fixed 255-character string, and cursor 6 fills only
      /// the id. Other cursors return no rows, so they have no case here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 255);
                  ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                  return;
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

      /// <summary>
      /// No cursor needs custom binding, so parameters are set by the base class from the ParDef
      /// lists.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters( cursor, stmt, buf);
      }

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            return string.Empty;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
