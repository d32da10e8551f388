/*
 * Returns the stored value of one property of a metadata entry, or that property's default when no
 * row exists. executePrivate runs a lookup on the MetadataProperties table, keyed by MetaId and
 * MetaPropertyId, through the pr_default provider. It copies the trimmed value from the first row,
 * and only when no row was read does it ask getmetadatapropertydefaultvalue for the fallback. The
 * helper class defines the SQL, binds the two keys in order and copies each fetched row into
 * single-element buffer arrays that it shares with the procedure. initialize must run before
 * executePrivate because it builds the provider and those buffers.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Builtin;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class getmetadataproperty : GXProcedure
   {
      public getmetadataproperty( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getmetadataproperty( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public  void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_MetaPropertyId ,
                           out string aP2_MetaPropertyValue )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV9MetaPropertyId = aP1_MetaPropertyId;
         // The output starts empty and is then overwritten either by the stored value or by the
         // default.
         this.AV10MetaPropertyValue = "" ;
         initialize();
         executePrivate();
         aP2_MetaPropertyValue=this.AV10MetaPropertyValue;
      }

      public string executeUdp( string aP0_MetaId ,
                                string aP1_MetaPropertyId )
      {
         execute(aP0_MetaId, aP1_MetaPropertyId, out aP2_MetaPropertyValue);
         return AV10MetaPropertyValue ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_MetaPropertyId ,
                                 out string aP2_MetaPropertyValue )
      {
         getmetadataproperty objgetmetadataproperty;
         objgetmetadataproperty = new getmetadataproperty();
         objgetmetadataproperty.AV8MetaId = aP0_MetaId;
         objgetmetadataproperty.AV9MetaPropertyId = aP1_MetaPropertyId;
         objgetmetadataproperty.AV10MetaPropertyValue = "" ;
         objgetmetadataproperty.context.SetSubmitInitialConfig(context);
         objgetmetadataproperty.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgetmetadataproperty);
         aP2_MetaPropertyValue=this.AV10MetaPropertyValue;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getmetadataproperty)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Set to 1 once a row is read; still 0 after the loop means the property has no stored
         // row.
         AV13GXLvl1 = 0;
         /* Using cursor P003N2 */
         pr_default.execute(0, new Object[] {AV8MetaId, AV9MetaPropertyId});
         // A status of 101 ends the loop, meaning the cursor has no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A11MetaPropertyId = P003N2_A11MetaPropertyId[0];
            A8MetaId = P003N2_A8MetaId[0];
            A12MetaPropertyValue = P003N2_A12MetaPropertyValue[0];
            AV13GXLvl1 = 1;
            // Trim strips leading and trailing blanks, so a stored "  Yes " comes back as "Yes".
            AV10MetaPropertyValue = StringUtil.Trim( A12MetaPropertyValue);
            // Only the first row is used; the loop exits right after copying it.
            break;
         }
         // Closes cursor 0 whether or not a row was found, before any other procedure is called.
         pr_default.close(0);
         // The flag tracks whether a row was found, not what it holds, so a row with a blank value
         // is returned as an empty string and does not trigger the default lookup.
         if ( AV13GXLvl1 == 0 )
         {
            GXt_char1 = AV10MetaPropertyValue;
            new getmetadatapropertydefaultvalue(context ).execute( AV9MetaPropertyId, out  GXt_char1) ;
            AV10MetaPropertyValue = GXt_char1;
         }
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
         scmdbuf = "";
         // One-element arrays serve as fetch buffers: getResults writes each column into element 0
         // and executePrivate reads it back from there.
         P003N2_A11MetaPropertyId = new string[] {""} ;
         P003N2_A8MetaId = new string[] {""} ;
         P003N2_A12MetaPropertyValue = new string[] {""} ;
         A11MetaPropertyId = "";
         A8MetaId = "";
         A12MetaPropertyValue = "";
         GXt_char1 = "";
         // Binds cursor 0 of the helper to the three buffers in the same order that getResults
         // fills buf[0], buf[1] and buf[2].
         pr_default = new DataStoreProvider(context, new getmetadataproperty__default(),
            new Object[][] {
                new Object[] {
               P003N2_A11MetaPropertyId, P003N2_A8MetaId, P003N2_A12MetaPropertyValue
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13GXLvl1 ;
      private string AV8MetaId ;
      private string AV9MetaPropertyId ;
      private string AV10MetaPropertyValue ;
      private string scmdbuf ;
      private string A11MetaPropertyId ;
      private string A8MetaId ;
      private string A12MetaPropertyValue ;
      private string GXt_char1 ;
      private IDataStoreProvider pr_default ;
      private string[] P003N2_A11MetaPropertyId ;
      private string[] P003N2_A8MetaId ;
      private string[] P003N2_A12MetaPropertyValue ;
      private string aP2_MetaPropertyValue ;
      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Supplies, for cursor number 0, the lookup SQL and the code that binds its parameters and
   /// reads its columns.
   /// </summary>
   public class getmetadataproperty__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once on first use and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003N2;
            prmP003N2 = new Object[] {
            new Object[] {"@AV8MetaId",SqlDbType.Char,36,0} ,
            new Object[] {"@AV9MetaPropertyId",SqlDbType.Char,30,0}
            };
            // Both parameters are fixed-length character values, of 36 and 30 characters. WITH
            // (NOLOCK) reads without taking shared locks, and the ORDER BY follows the two key
            // columns.
            def= new CursorDef[] {
                new CursorDef("P003N2", "SELECT [MetaPropertyId], [MetaId], [MetaPropertyValue] FROM [MetadataProperties] WITH (NOLOCK) WHERE [MetaId] = @AV8MetaId and [MetaPropertyId] = @AV9MetaPropertyId ORDER BY [MetaId], [MetaPropertyId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003N2,1,0,false,true)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is MetaPropertyId, read at 30 characters; column 2 is MetaId, at 36;
               // column 3 is the value, read with a length of 100.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 36) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 100) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Positions follow prmP003N2: 1 is the metadata id and 2 is the property id.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
