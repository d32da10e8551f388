/*
 * Sends a notification when a new work item appears. It reads the work item's process id and task
 * code and looks up a notification template set up for that task. It then calls
 * pwfsendnotification with the template found, or with template 2 when none exists. Two nested
 * cursors share one provider: the outer cursor reads the work item, and the inner cursor is run
 * once with a key built from the outer row's values. Results arrive through single-element arrays
 * that the helper class fills and that initialize registers with the provider.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GXflow.Programs {
   public class pwfnotifynewworkitem : GXProcedure
   {
      public pwfnotifynewworkitem( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfnotifynewworkitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( long aP0_WFItemId )
      {
         // This procedure has no out parameters, so execute simply stores the id, prepares the
         // cursors and runs.
         this.AV25WFItemId = aP0_WFItemId;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_WFItemId )
      {
         this.AV25WFItemId = aP0_WFItemId;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         /* Using cursor P00EM2 */
         pr_default.execute(0, new Object[] {AV25WFItemId});
         // Status 101 means no row. When the work item id does not exist, the loop body never runs
         // and no notification is sent.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The fetched columns are copied from the provider's buffers, which getResults
            // overwrites on each fetch.
            A81WFItemId = P00EM2_A81WFItemId[0];
            A241WFTaskCod = P00EM2_A241WFTaskCod[0];
            A243WFPrcId = P00EM2_A243WFPrcId[0];
            // The lookup key is the process id and the task code, trimmed and joined by "@". For
            // example, process 12 and task 3 give "12@3". Str pads each number to width 10, so
            // Trim is needed to drop the padding.
            AV32WFNotObjId = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
            // The flag is reset for each outer row so it reflects only this task's lookup.
            AV34GXLvl7 = 0;
            /* Using cursor P00EM3 */
            pr_default.execute(1, new Object[] {AV32WFNotObjId});
            // The inner query already filters on object type 10 and trigger 1, so any row found is
            // a new-item notification for this task.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A535WFNotTrigger = P00EM3_A535WFNotTrigger[0];
               A534WFNotObjType = P00EM3_A534WFNotObjType[0];
               A533WFNotObjId = P00EM3_A533WFNotObjId[0];
               A532WFNotTplId = P00EM3_A532WFNotTplId[0];
               // The flag is set before sending, so a match counts even if only the first row is
               // used.
               AV34GXLvl7 = 1;
               // The item id is sent as trimmed text, with the constants 1 and 1, and the template
               // id from the matching row.
               new pwfsendnotification(context ).execute(  A532WFNotTplId,  StringUtil.Trim( StringUtil.Str( (decimal)(AV25WFItemId), 10, 0)),  1,  1) ;
               // The loop stops after the first match, so at most one configured notification is
               // sent.
               break;
            }
            // The inner cursor is closed before the next use of the provider so it can be run
            // again cleanly.
            pr_default.close(1);
            if ( AV34GXLvl7 == 0 )
            {
               // With no configured template for this task, template id 2 is used with the same
               // item text and flags.
               new pwfsendnotification(context ).execute(  2,  StringUtil.Trim( StringUtil.Str( (decimal)(AV25WFItemId), 10, 0)),  1,  1) ;
            }
            // Only the first work item row is processed; the outer loop ends here.
            break;
         }
         pr_default.close(0);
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
         // Each buffer is a one-element array. Their order in the registration below must match
         // the buf indexes written in getResults.
         P00EM2_A81WFItemId = new long[1] ;
         P00EM2_A241WFTaskCod = new short[1] ;
         P00EM2_A243WFPrcId = new int[1] ;
         AV32WFNotObjId = "";
         P00EM3_A535WFNotTrigger = new short[1] ;
         P00EM3_A534WFNotObjType = new short[1] ;
         P00EM3_A533WFNotObjId = new string[] {""} ;
         P00EM3_A532WFNotTplId = new short[1] ;
         A533WFNotObjId = "";
         // The first buffer group belongs to cursor 0 and the second to cursor 1, matching the
         // order in which getCursors creates the cursors.
         pr_default = new DataStoreProvider(context, new pwfnotifynewworkitem__default(),
            new Object[][]
            {
                new Object[] {
               P00EM2_A81WFItemId, P00EM2_A241WFTaskCod, P00EM2_A243WFPrcId
               }
               , new Object[] {
               P00EM3_A535WFNotTrigger, P00EM3_A534WFNotObjType, P00EM3_A533WFNotObjId, P00EM3_A532WFNotTplId
               }
            }
         );
         /* GeneXus formulas. */
      }

      private short A241WFTaskCod ;
      private short AV34GXLvl7 ;
      private short A535WFNotTrigger ;
      private short A534WFNotObjType ;
      private short A532WFNotTplId ;
      private int A243WFPrcId ;
      private long AV25WFItemId ;
      private long A81WFItemId ;
      private string AV32WFNotObjId ;
      private string A533WFNotObjId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00EM2_A81WFItemId ;
      private short[] P00EM2_A241WFTaskCod ;
      private int[] P00EM2_A243WFPrcId ;
      private short[] P00EM3_A535WFNotTrigger ;
      private short[] P00EM3_A534WFNotObjType ;
      private string[] P00EM3_A533WFNotObjId ;
      private short[] P00EM3_A532WFNotTplId ;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

   }

   /// <summary>
   /// Defines the two read cursors for pwfnotifynewworkitem. getResults copies each fetched row
   /// into the caller's buffers by column position.
   /// </summary>
   public class pwfnotifynewworkitem__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array positions here are the cursor numbers passed to execute, getStatus and close.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  setParameters( cursor , stmt , parms );
                  break;
               case 1 :
                  setParameters( cursor , stmt , parms );
                  break;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// The definitions are static and created once, so the schema prefix from configuration is
      /// fixed after the first call.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             // The first query reads the work item by id, with the id bound as a decimal of 10
             // digits. The second query reads notifications for the built key, bound as NChar of
             // length 40, with object type 10 and trigger 1 written into the SQL.
             def = new CursorDef[] {
          new CursorDef("P00EM2", "SELECT [WFItemId], [WFTaskCod], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV25WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV25WFItemId",GXType.Decimal,10,0)}, 1, GxCacheFrequency.OFF, true, true), new CursorDef("P00EM3", "SELECT [WFNotTrigger], [WFNotObjType], [WFNotObjId], [WFNotTplId] FROM " + GXflowDBSchemaPrefix + "[WFNotifications] WITH (NOLOCK) WHERE [WFNotObjId] = @AV32WFNotObjId and [WFNotObjType] = 10 and [WFNotTrigger] = 1 ORDER BY [WFNotObjId], [WFNotObjType], [WFNotTrigger] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV32WFNotObjId",GXType.NChar,40,0)}, 1, GxCacheFrequency.OFF, true, true)
             };
          }
       }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column ordinals are 1-based: item id, task code and process id fill buffers 0 to
               // 2.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  break;
               // The columns trigger, object type, object id and template id fill buffers 0 to 3.
               // The object id is read with a length of 40.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  break;
         }
      }

   }

}
