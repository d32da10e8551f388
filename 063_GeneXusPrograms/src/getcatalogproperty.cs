/*
 * Looks up one catalog property value by its identifier and returns it trimmed. When no row
 * matches, it falls back to a separate default-value procedure. A caller runs execute, or
 * executeUdp, which wraps it; execute stores the identifier, calls initialize to build the data
 * store provider and its result buffers, then runs executePrivate. executePrivate opens cursor 0
 * through pr_default, whose SQL text, parameter binding and column reading live in
 * getcatalogproperty__default, and that helper fills the two arrays handed to the provider in
 * initialize. cleanup runs at the end of executePrivate and closes connections only when the
 * instance built its own context.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.Db;
using GeneXus.Procedure;
using GeneXus.Db;
using System;
using GeneXus.Data.NTier;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public class getcatalogproperty : GXProcedure
{
   /// <summary>
   /// Builds its own context and loads the data stores, so IsMain is true and cleanup later closes
   /// this context's connections.
   /// </summary>
   public getcatalogproperty( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDB2400 = context.GetDataStore("DB2400") ;
      dsDB2Common = context.GetDataStore("DB2Common") ;
      dsAS400 = context.GetDataStore("AS400") ;
      dsInformix = context.GetDataStore("Informix") ;
      dsMySQL = context.GetDataStore("MySQL") ;
      dsPostgreSQL = context.GetDataStore("PostgreSQL") ;
      dsOracle = context.GetDataStore("Oracle") ;
      dsSQLServer = context.GetDataStore("SQLServer") ;
      dsGAM = context.GetDataStore("GAM") ;
      dsDefault = context.GetDataStore("Default") ;
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   /// <summary>
   /// Shares the caller's context; IsMain false keeps cleanup from closing connections the caller
   /// still uses.
   /// </summary>
   public getcatalogproperty( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDB2400 = context.GetDataStore("DB2400") ;
      dsDB2Common = context.GetDataStore("DB2Common") ;
      dsAS400 = context.GetDataStore("AS400") ;
      dsInformix = context.GetDataStore("Informix") ;
      dsMySQL = context.GetDataStore("MySQL") ;
      dsPostgreSQL = context.GetDataStore("PostgreSQL") ;
      dsOracle = context.GetDataStore("Oracle") ;
      dsSQLServer = context.GetDataStore("SQLServer") ;
      dsGAM = context.GetDataStore("GAM") ;
      dsDefault = context.GetDataStore("Default") ;
   }

   public void release( )
   {
   }

   public void execute( string aP0_CatPropertyId ,
                        out string aP1_CatPropertyValue )
   {
      this.AV8CatPropertyId = aP0_CatPropertyId;
      this.AV9CatPropertyValue = "" ;
      // initialize must run before executePrivate, since it creates pr_default and the arrays the
      // cursor writes into.
      initialize();
      executePrivate();
      aP1_CatPropertyValue=this.AV9CatPropertyValue;
   }

   public string executeUdp( string aP0_CatPropertyId )
   {
      // The out value lands in a spare field; the result is read back from AV9CatPropertyValue,
      // which execute set.
      execute(aP0_CatPropertyId, out aP1_CatPropertyValue);
      return AV9CatPropertyValue ;
   }

   public void executeSubmit( string aP0_CatPropertyId ,
                              out string aP1_CatPropertyValue )
   {
      getcatalogproperty objgetcatalogproperty;
      // Works on a fresh instance with its own context, copying the submit settings from this one,
      // so the queued run does not share this object's fields.
      objgetcatalogproperty = new getcatalogproperty();
      objgetcatalogproperty.AV8CatPropertyId = aP0_CatPropertyId;
      objgetcatalogproperty.AV9CatPropertyValue = "" ;
      objgetcatalogproperty.context.SetSubmitInitialConfig(context);
      objgetcatalogproperty.initialize();
      // executePrivate runs later on a thread-pool thread through executePrivateCatch.
      System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetcatalogproperty);
      aP1_CatPropertyValue=this.AV9CatPropertyValue;
   }

   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((getcatalogproperty)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Any failure in the queued run is written to the event log and then rethrown.
         GXUtil.SaveToEventLog("GXquery40U2HF", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // AV12GXLvl1 records whether a row was read; it stays 0 when the query returns nothing.
      AV12GXLvl1 = 0 ;
      /* Using cursor P003Y2 */
      pr_default.execute(0, new Object[] {AV8CatPropertyId});
      // Reads at most one row, because the break after the first fetch ends the loop; if the
      // status is 101 at once, the body never runs and AV12GXLvl1 stays 0.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A6CatPropertyId = P003Y2_A6CatPropertyId[0] ;
         A7CatPropertyValue = P003Y2_A7CatPropertyValue[0] ;
         AV12GXLvl1 = 1 ;
         // The stored value is trimmed, so a fetched "abc   " comes back as "abc".
         AV9CatPropertyValue = StringUtil.Trim( A7CatPropertyValue) ;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(0);
      // With no matching row, the value comes from getcatalogpropertydefaultvalue, run on the same
      // context with the same identifier.
      if ( AV12GXLvl1 == 0 )
      {
         GXt_char1 = AV9CatPropertyValue;
         new getcatalogpropertydefaultvalue(context ).execute(  AV8CatPropertyId, out  GXt_char1) ;
         AV9CatPropertyValue = GXt_char1;
      }
      cleanup();
   }

   /// <summary>
   /// Order matters: cursors are closed first, then connections only for an owned context, then
   /// exitApplication.
   /// </summary>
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
      P003Y2_A6CatPropertyId = new string[] {""} ;
      P003Y2_A7CatPropertyValue = new string[] {""} ;
      A6CatPropertyId = "" ;
      A7CatPropertyValue = "" ;
      GXt_char1 = "" ;
      // The two arrays passed here are the buf that the helper's getResults fills, so element 0 of
      // each holds the fetched id and value after a fetch.
      pr_default = new DataStoreProvider(context, new getcatalogproperty__default(),
         new Object[][] {
             new Object[] {
            P003Y2_A6CatPropertyId, P003Y2_A7CatPropertyValue
            }
         }
      );
      context.Gx_err = 0 ;
   }

   private short AV12GXLvl1 ;
   private string scmdbuf ;
   private string A6CatPropertyId ;
   private string AV8CatPropertyId ;
   private string AV9CatPropertyValue ;
   private string A7CatPropertyValue ;
   private string GXt_char1 ;
   private IGxDataStore dsDB2400;
   private IGxDataStore dsDB2Common;
   private IGxDataStore dsAS400;
   private IGxDataStore dsInformix;
   private IGxDataStore dsMySQL;
   private IGxDataStore dsPostgreSQL;
   private IGxDataStore dsOracle;
   private IGxDataStore dsSQLServer;
   private IGxDataStore dsGAM;
   private IGxDataStore dsDefault;
   private IDataStoreProvider pr_default ;
   private string[] P003Y2_A6CatPropertyId ;
   private string[] P003Y2_A7CatPropertyValue ;
   private string aP1_CatPropertyValue ;
}

/// <summary>
/// Defines the one SQL cursor used by pr_default and moves values between that cursor and the
/// procedure's arrays.
/// </summary>
public class getcatalogproperty__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Position 0 in this array is the cursor index that pr_default.execute(0, ...) and getStatus(0)
   /// refer to.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
     };
  }

  /// <summary>
  /// Static, so the definition is built once and shared by every instance.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        Object[] prmP003Y2;
        prmP003Y2 = new Object[] {
        new Object[] {"@AV8CatPropertyId",SqlDbType.Char,40,0}
        };
        // Filters on the single 40-character parameter and carries the NOLOCK table hint, so the
        // read takes no shared locks.
        def= new CursorDef[] {
            new CursorDef("P003Y2", "SELECT [CatPropertyId], [CatPropertyValue] FROM [CatalogProperties] WITH (NOLOCK) WHERE [CatPropertyId] = @AV8CatPropertyId ORDER BY [CatPropertyId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Y2,1, GxCacheFrequency.OFF ,false,true )
         };
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // Column 1 is read as up to 40 characters and column 2 as up to 100, each into element
           // 0 of its buffer array.
           case 0 :
              ((string[]) buf[0])[0] = rslt.getString(1, 40);
              ((string[]) buf[1])[0] = rslt.getString(2, 100);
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
              // Binds parms[0], the identifier passed in execute(0, ...), to the statement's only
              // parameter.
              stmt.SetParameter(1, (string)parms[0]);
              return;
     }
  }

}

}
