/*
 * Looks up the GUID of the non-deleted local user named gamadmin in the GAM namespace.
 * ExecutePrivate opens cursor 0 of a DataStoreProvider that initialize builds over the
 * getgamadminuserguid__default helper. That helper defines one fixed SQL query limited to a single
 * row and copies the row's columns into one-element buffer arrays. The procedure reads the GUID
 * from those buffers; if no row matches, the result stays the empty string. Callers go through
 * execute so that initialize builds the provider before the cursor is opened.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
/// <summary>
/// getgamadminuserguid
/// </summary>
namespace GeneXus.Security.API
{
   /// <summary>
   /// getgamadminuserguid
   /// </summary>
   public class getgamadminuserguid : GXProcedure
   {
      public getgamadminuserguid( )
      {
         context = (IGxContext)(new GxContext());
         DataStoreUtil.LoadDataStores( context);
         // Both handles are fetched by name in each constructor; the helper's getDataStoreName
         // names "GAM" as the store the cursor runs against.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
            IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public getgamadminuserguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( out string aP0_UserGUIDgamadmin )
      {
         this.AV8UserGUIDgamadmin = "" ;
         initialize();
         ExecutePrivate();
         aP0_UserGUIDgamadmin=this.AV8UserGUIDgamadmin;
      }

      public string executeUdp( )
      {
         execute(out aP0_UserGUIDgamadmin);
         return AV8UserGUIDgamadmin ;
      }

      public void executeSubmit( out string aP0_UserGUIDgamadmin )
      {
         this.AV8UserGUIDgamadmin = "" ;
         SubmitImpl();
         aP0_UserGUIDgamadmin=this.AV8UserGUIDgamadmin;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00QY2 */
         pr_default.execute(0);
         // Status 101 ends the cursor; when no user matches, the body never runs and the result
         // keeps the "" set in execute and initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Every selected column is copied out of its buffer, but only the GUID feeds the
            // result.
            A39UserIsDlt = P00QY2_A39UserIsDlt[0];
            A40UserName = P00QY2_A40UserName[0];
            A358UserAutTypeName = P00QY2_A358UserAutTypeName[0];
            A437UserNameSpace = P00QY2_A437UserNameSpace[0];
            A286UserGUID = P00QY2_A286UserGUID[0];
            AV8UserGUIDgamadmin = A286UserGUID;
            // The loop stops after the first row; the query already returns at most one.
            if (true) break;
         }
         // The cursor is closed before cleanup, which closes any remaining cursors and, for a main
         // procedure, the connections.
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
         AV8UserGUIDgamadmin = "";
         P00QY2_A39UserIsDlt = new bool[] {false} ;
         P00QY2_A40UserName = new string[] {""} ;
         P00QY2_A358UserAutTypeName = new string[] {""} ;
         P00QY2_A437UserNameSpace = new string[] {""} ;
         P00QY2_A286UserGUID = new string[] {""} ;
         A40UserName = "";
         A358UserAutTypeName = "";
         A437UserNameSpace = "";
         A286UserGUID = "";
         // The buffer arrays must stay in the same order as the indexes used in getResults (0
         // deleted flag, 1 name, 2 authentication type, 3 namespace, 4 GUID). Otherwise the casts
         // there would hit arrays of the wrong type.
         pr_default = new DataStoreProvider(context, new getgamadminuserguid__default(),
            new Object[][] {
                new Object[] {
               P00QY2_A39UserIsDlt, P00QY2_A40UserName, P00QY2_A358UserAutTypeName, P00QY2_A437UserNameSpace, P00QY2_A286UserGUID
               }
            }
         );
      }

      private bool A39UserIsDlt ;
      private string AV8UserGUIDgamadmin ;
      private string A358UserAutTypeName ;
      private string A437UserNameSpace ;
      private string A286UserGUID ;
      private string A40UserName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool[] P00QY2_A39UserIsDlt ;
      private string[] P00QY2_A40UserName ;
      private string[] P00QY2_A358UserAutTypeName ;
      private string[] P00QY2_A437UserNameSpace ;
      private string[] P00QY2_A286UserGUID ;
      private string aP0_UserGUIDgamadmin ;
   }

   /// <summary>
   /// Supplies the DataStoreProvider with the cursor definition and with the mapping from result
   /// columns to buffers.
   /// </summary>
   public class getgamadminuserguid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are static, so they are built once on the first getCursors call and then
      /// shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00QY2;
            prmP00QY2 = new Object[] {
            } ;
            // The query takes no parameters, and every filter is a literal. UserIsDlt = 0 excludes
            // deleted users, and the outer rownum <= 1 keeps only the first row of the ordered
            // result.
            def= new CursorDef[] {
                new CursorDef("P00QY2", "SELECT * FROM (SELECT UserIsDlt, UserName, UserAutTypeName, UserNameSpace, UserGUID FROM \"User\" WHERE (UserNameSpace = N'GAM' and UserAutTypeName = N'local' and UserName = N'gamadmin') AND (UserIsDlt = 0) ORDER BY UserNameSpace, UserAutTypeName, UserName, UserIsDlt) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QY2,1, GxCacheFrequency.OFF ,false,true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Result columns are numbered from 1 in SELECT order; the character columns are
               // read at fixed widths of 60, 60 and 40.
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  return;
      }
   }

      public override string getDataStoreName( )
      {
         // The cursor runs against the "GAM" data store.
         return "GAM";
      }

   }

}
