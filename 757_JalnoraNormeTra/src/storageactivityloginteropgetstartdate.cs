/*
 * Looks up the timestamp of the earliest ActivityLog row whose KBCatalogKBAlias equals the given
 * KB name and whose ActivityLogOperation is 1, and returns DateTime.MinValue when no such row
 * exists. executePrivate opens cursor 0 with the name as its only parameter, copies the first
 * fetched row out of one-element buffer arrays, and stops. The helper class
 * storageactivityloginteropgetstartdate__default holds the SQL text and the parameter definition,
 * and it moves each result row into those buffers. Because of this, the buffer order in initialize
 * and the column order in getResults must both match the SELECT list.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   public class storageactivityloginteropgetstartdate : GXProcedure
   {
      /// <summary>
      /// Owns a new context and looks up the named data stores from it; IsMain is true, so cleanup
      /// closes its connections.
      /// </summary>
      public storageactivityloginteropgetstartdate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = this.context.GetDataStore("GXSVer2");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Shares the caller's context and data stores; IsMain is false, so connections stay open for
      /// the caller.
      /// </summary>
      public storageactivityloginteropgetstartdate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_kbName ,
                           out DateTime aP1_DateTime )
      {
         this.AV13kbName = aP0_kbName;
         this.AV8DateTime = DateTime.MinValue ;
         initialize();
         executePrivate();
         aP1_DateTime=this.AV8DateTime;
      }

      /// <summary>
      /// Returns the date instead of passing it through an out parameter.
      /// </summary>
      public DateTime executeUdp( string aP0_kbName )
      {
         execute(aP0_kbName, out aP1_DateTime);
         return AV8DateTime ;
      }

      public void executeSubmit( string aP0_kbName ,
                                 out DateTime aP1_DateTime )
      {
         // A separate instance with its own context is seeded by SetSubmitInitialConfig and then
         // run through Submit.
         storageactivityloginteropgetstartdate objstorageactivityloginteropgetstartdate;
         objstorageactivityloginteropgetstartdate = new storageactivityloginteropgetstartdate();
         objstorageactivityloginteropgetstartdate.AV13kbName = aP0_kbName;
         objstorageactivityloginteropgetstartdate.AV8DateTime = DateTime.MinValue ;
         objstorageactivityloginteropgetstartdate.context.SetSubmitInitialConfig(context);
         objstorageactivityloginteropgetstartdate.initialize();
         Submit( executePrivateCatch,objstorageactivityloginteropgetstartdate);
         aP1_DateTime=this.AV8DateTime;
      }

      /// <summary>
      /// Logs any exception from the submitted run to the event log and rethrows it unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((storageactivityloginteropgetstartdate)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", ex) ;
            throw ;
         }
      }

      void executePrivate( )
      {
         // Set before the query so that an empty result yields DateTime.MinValue.
         AV8DateTime = DateTime.MinValue;
         /* Using cursor P00552 */
         pr_default.execute(0, new Object[] {AV13kbName});
         // At most one row is read: the SQL already uses TOP 1, and the loop breaks after its
         // first pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A29ActivityLogOperation = P00552_A29ActivityLogOperation[0];
            A17KBCatalogKBAlias = P00552_A17KBCatalogKBAlias[0];
            A25ActivityLogTimestamp = P00552_A25ActivityLogTimestamp[0];
            A24ActivityLogModelId = P00552_A24ActivityLogModelId[0];
            // Only the timestamp becomes the result; the other copied columns do not affect it.
            AV8DateTime = A25ActivityLogTimestamp;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 whether or not a row was found.
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8DateTime = DateTime.MinValue;
         scmdbuf = "";
         P00552_A29ActivityLogOperation = new short[1] ;
         P00552_A17KBCatalogKBAlias = new string[] {""} ;
         P00552_A25ActivityLogTimestamp = new DateTime[] {DateTime.MinValue} ;
         P00552_A24ActivityLogModelId = new int[1] ;
         A17KBCatalogKBAlias = "";
         A25ActivityLogTimestamp = (DateTime)(DateTime.MinValue);
         // The four buffer arrays are passed in the order getResults fills buf[0] to buf[3]; if
         // the two orders differ, the casts in getResults no longer match the arrays.
         pr_default = new DataStoreProvider(context, new storageactivityloginteropgetstartdate__default(),
            new Object[][] {
                new Object[] {
               P00552_A29ActivityLogOperation, P00552_A17KBCatalogKBAlias, P00552_A25ActivityLogTimestamp, P00552_A24ActivityLogModelId
               }
            }
         );
      }

      private short A29ActivityLogOperation ;
      private int A24ActivityLogModelId ;
      private string scmdbuf ;
      private DateTime AV8DateTime ;
      private DateTime A25ActivityLogTimestamp ;
      private string AV13kbName ;
      private string A17KBCatalogKBAlias ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00552_A29ActivityLogOperation ;
      private string[] P00552_A17KBCatalogKBAlias ;
      private DateTime[] P00552_A25ActivityLogTimestamp ;
      private int[] P00552_A24ActivityLogModelId ;
      private DateTime aP1_DateTime ;
   }

   /// <summary>
   /// Supplies the cursor definition and the row mapping that pr_default uses.
   /// </summary>
   public class storageactivityloginteropgetstartdate__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once on the first getCursors call and shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00552;
            // One NVarChar parameter of length 100, bound to the KB name.
            prmP00552 = new Object[] {
            new ParDef("@AV13kbName",GXType.NVarChar,100,0)
            };
            // Ascending order on ActivityLogTimestamp together with TOP 1 picks the earliest
            // matching row. WITH (NOLOCK) lets SQL Server read without shared locks, so
            // uncommitted rows can be returned.
            def= new CursorDef[] {
                new CursorDef("P00552", "SELECT TOP 1 [ActivityLogOperation], [KBCatalogKBAlias], [ActivityLogTimestamp], [ActivityLogModelId] FROM [ActivityLog] WITH (NOLOCK) WHERE ([KBCatalogKBAlias] = @AV13kbName) AND ([ActivityLogOperation] = 1) ORDER BY [ActivityLogTimestamp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00552,1, GxCacheFrequency.OFF ,false,true )
             };
          }
       }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by their 1-based position in the SELECT list and written to
               // index 0 of each buffer, which replaces any earlier row.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      public storageactivityloginteropgetstartdate__default( ) : base()
      {
      }
   }

}
