/*
 * Looks up the value of one metadata property for one metadata id, and falls back to a default
 * when no row exists. executePrivate opens cursor P003N2 through pr_default with the id and the
 * property id. It takes the trimmed MetaPropertyValue from the first row and records in AV13GXLvl1
 * that a row was found. If no row came back, it asks getmetadatapropertydefaultvalue for the
 * default of that property id. getmetadataproperty__default supplies the SQL and the parameter
 * definitions. It also maps the result columns into the one-element arrays that initialize
 * registers with the DataStoreProvider.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
namespace GeneXus.Programs {
   public class getmetadataproperty : GXProcedure {
      public getmetadataproperty( )
      {
         context = new GxContext( ) ;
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

      /// <summary>
      /// Used when another program invokes this one; it shares that program's context and resolves
      /// the same named data stores from it.
      /// </summary>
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

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_MetaPropertyId ,
                           out string aP2_MetaPropertyValue )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV9MetaPropertyId = aP1_MetaPropertyId;
         this.AV10MetaPropertyValue = "" ;
         initialize();
         executePrivate();
         aP2_MetaPropertyValue=this.AV10MetaPropertyValue;
      }

      public string executeUdp( string aP0_MetaId ,
                                string aP1_MetaPropertyId )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV9MetaPropertyId = aP1_MetaPropertyId;
         this.AV10MetaPropertyValue = "" ;
         initialize();
         executePrivate();
         aP2_MetaPropertyValue=this.AV10MetaPropertyValue;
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
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetmetadataproperty);
         aP2_MetaPropertyValue=this.AV10MetaPropertyValue;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getmetadataproperty)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // AV13GXLvl1 is the found flag: it is 0 before the query and set to 1 once a row is read.
         AV13GXLvl1 = 0;
         /* Using cursor P003N2 */
         pr_default.execute(0, new Object[] {AV8MetaId, AV9MetaPropertyId});
         // Status 101 means the cursor has no more rows, and the break below means at most the
         // first row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each field is read from element 0 of the buffer arrays that getResults fills for the
            // current row.
            A11MetaPropertyId = P003N2_A11MetaPropertyId[0];
            A8MetaId = P003N2_A8MetaId[0];
            A12MetaPropertyValue = P003N2_A12MetaPropertyValue[0];
            AV13GXLvl1 = 1;
            // The stored value is trimmed, so a value with leading or trailing blanks is returned
            // without them.
            AV10MetaPropertyValue = StringUtil.Trim( A12MetaPropertyValue);
            break;
         }
         // The cursor is closed whether or not a row was found, and before the default procedure
         // is called.
         pr_default.close(0);
         // Example: for an id and property id with no matching row, the flag stays 0 and the value
         // comes from getmetadatapropertydefaultvalue. A matching row skips the default, even when
         // its value is blank.
         if ( AV13GXLvl1 == 0 )
         {
            GXt_char1 = AV10MetaPropertyValue;
            new getmetadatapropertydefaultvalue(context ).execute(  AV9MetaPropertyId, out  GXt_char1) ;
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
         P003N2_A11MetaPropertyId = new string[] {""} ;
         P003N2_A8MetaId = new string[] {""} ;
         P003N2_A12MetaPropertyValue = new string[] {""} ;
         A11MetaPropertyId = "";
         A8MetaId = "";
         A12MetaPropertyValue = "";
         GXt_char1 = "";
         // The provider links cursor 0 to the helper's definitions and to the three arrays that
         // getResults writes into, in column order.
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
      private IDataStoreProvider pr_default ;
      private string[] P003N2_A11MetaPropertyId ;
      private string[] P003N2_A8MetaId ;
      private string[] P003N2_A12MetaPropertyValue ;
      private string aP2_MetaPropertyValue ;
   }

   /// <summary>
   /// Describes the single cursor used above: its SQL, its parameter types, and how parameters and
   /// result columns map to buffers.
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
      /// The field is static and is built only while it is still null, so later instances reuse the
      /// same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003N2;
            // MetaId is bound as a 36-character Char and MetaPropertyId as a 30-character Char,
            // matching the lengths read back in getResults.
            prmP003N2 = new Object[] {
            new Object[] {"@AV8MetaId",SqlDbType.Char,36,0} ,
            new Object[] {"@AV9MetaPropertyId",SqlDbType.Char,30,0}
            };
            // The query filters on both key columns and uses SQL Server's NOLOCK table hint, so it
            // reads without taking shared locks.
            def= new CursorDef[] {
                new CursorDef("P003N2", "SELECT [MetaPropertyId], [MetaId], [MetaPropertyValue] FROM [MetadataProperties] WITH (NOLOCK) WHERE [MetaId] = @AV8MetaId and [MetaPropertyId] = @AV9MetaPropertyId ORDER BY [MetaId], [MetaPropertyId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003N2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is MetaPropertyId (30 characters), column 2 is MetaId (36) and column 3
               // is MetaPropertyValue (up to 100), written into buffers 0, 1 and 2 in that order.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 36);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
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
                  // Parameter 1 takes the MetaId and parameter 2 the MetaPropertyId, in the order
                  // they are passed to pr_default.execute.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
