/*
 * Defines one query helper for the GAM data store and two small procedures that only build
 * strings. The helper lazily builds a static array holding one cursor, a parameterized SELECT of a
 * RepositoryConnection row by repository id and connection name, and getResults copies that row's
 * six columns into caller buffers. Each procedure copies its inputs into fields, runs
 * ExecutePrivate through the framework, then hands the result field back as the out value. cleanup
 * closes cursors and, only when the instance created its own context, that context's connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Programs;
namespace GeneXus.Security.API {
   public class gamrepconn__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares the cursor array once cursorDefinitions has built it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls reuse the existing array.
         if ( def is null )
         {
            Object[] prmP00112;
            // Parameter order matches the placeholders: a 9-digit Int32 repository id, then a name
            // of at most 120 characters.
            prmP00112 = new Object[] {
            new ParDef("AV17CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV12CacheConnectionCli__Name",GXType.NVarChar,120,0){ChkEmpty=true}
            };
            def= new CursorDef[] {
                new CursorDef("P00112", "SELECT RepConName, RepId, RepConUser, RepConPwd, RepConKey, RepConLng FROM RepositoryConnection WHERE RepId = :AV17CacheRepository__Id and RepConName = :AV12CacheConnectionCli__Name ORDER BY RepId, RepConName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00112, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 is P00112; field indexes 1 to 6 follow the SELECT list, so buf[0] gets
               // RepConName (up to 120), buf[1] RepId, then user (100), password (254), key (32)
               // and language (15). Reordering the SELECT means reordering these lines. Any other
               // cursor number leaves buf untouched.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 120);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 32);
                  ((string[]) buf[5])[0] = rslt.getString(6, 15);
                  return;
         }
      }

      public override String getDataStoreName( )
      {
         // Names the data store these cursors are opened against.
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         // Binding is passed to the base class as is.
         base.setParameters(cursor, rslt, parms);
      }

   }

}
namespace GeneXus.Security.API
{
   public class composeuserlogin : GXProcedure
   {
      /// <summary>
      /// Creates and owns its context and sets IsMain, so cleanup will close that context's
      /// connections.
      /// </summary>
      public composeuserlogin( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Uses the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public composeuserlogin( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( string aP0_NameSpace ,
                           string aP1_AuthenticationTypeName ,
                           string aP2_UserName ,
                           out string aP3_GAMUserLogin )
      {
         this.AV10NameSpace = aP0_NameSpace;
         this.AV8AuthenticationTypeName = aP1_AuthenticationTypeName;
         this.AV11UserName = aP2_UserName;
         this.AV9GAMUserLogin = "" ;
         // Clears the result before ExecuteImpl runs ExecutePrivate.
         initialize();
         ExecuteImpl();
         aP3_GAMUserLogin=this.AV9GAMUserLogin;
      }

      public string executeUdp( string aP0_NameSpace ,
                                string aP1_AuthenticationTypeName ,
                                string aP2_UserName )
      {
         // The out target is a private field; the value returned comes from AV9GAMUserLogin.
         execute(aP0_NameSpace, aP1_AuthenticationTypeName, aP2_UserName, out aP3_GAMUserLogin);
         return AV9GAMUserLogin ;
      }

      public void executeSubmit( string aP0_NameSpace ,
                                 string aP1_AuthenticationTypeName ,
                                 string aP2_UserName ,
                                 out string aP3_GAMUserLogin )
      {
         this.AV10NameSpace = aP0_NameSpace;
         this.AV8AuthenticationTypeName = aP1_AuthenticationTypeName;
         this.AV11UserName = aP2_UserName;
         this.AV9GAMUserLogin = "" ;
         // Unlike execute, this path skips initialize; the out value is whatever the field holds
         // when SubmitImpl returns.
         SubmitImpl();
         aP3_GAMUserLogin=this.AV9GAMUserLogin;
      }

      protected override void ExecutePrivate( )
      {
         // Each part is trimmed and joined with backslashes, then the whole string is lowercased,
         // so " App ", "Local", "Bob" becomes "app\local\bob". Empty parts still leave their
         // separators, giving "app\\bob" for an empty type.
         AV9GAMUserLogin = StringUtil.Trim( AV10NameSpace) + "\\" + StringUtil.Trim( AV8AuthenticationTypeName) + "\\" + StringUtil.Trim( AV11UserName);
         AV9GAMUserLogin = StringUtil.Lower( AV9GAMUserLogin);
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
         AV9GAMUserLogin = "";
      }

      private string AV10NameSpace ;
      private string AV8AuthenticationTypeName ;
      private string AV11UserName ;
      private string AV9GAMUserLogin ;
      private string aP3_GAMUserLogin ;
   }

}
namespace GeneXus.Security.API
{
   /// <summary>
   /// Derives a full version string by appending a fixed ".2" to the trimmed database version.
   /// </summary>
   public class getgamlastversiondb_md : GXProcedure
   {
      public getgamlastversiondb_md( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public getgamlastversiondb_md( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( string aP0_LastDBVersion ,
                           out string aP1_LastFullVersion )
      {
         this.AV9LastDBVersion = aP0_LastDBVersion;
         this.AV8LastFullVersion = "" ;
         initialize();
         ExecuteImpl();
         aP1_LastFullVersion=this.AV8LastFullVersion;
      }

      public string executeUdp( string aP0_LastDBVersion )
      {
         execute(aP0_LastDBVersion, out aP1_LastFullVersion);
         return AV8LastFullVersion ;
      }

      public void executeSubmit( string aP0_LastDBVersion ,
                                 out string aP1_LastFullVersion )
      {
         this.AV9LastDBVersion = aP0_LastDBVersion;
         this.AV8LastFullVersion = "" ;
         SubmitImpl();
         aP1_LastFullVersion=this.AV8LastFullVersion;
      }

      protected override void ExecutePrivate( )
      {
         // For example, " 17 " becomes "17.2"; the second component is a literal and ignores any
         // input.
         AV8LastFullVersion = StringUtil.Trim( AV9LastDBVersion) + "." + StringUtil.Trim( "2");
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
         // Resets the result so a reused instance starts from an empty string.
         AV8LastFullVersion = "";
      }

      private string AV9LastDBVersion ;
      private string AV8LastFullVersion ;
      private string aP1_LastFullVersion ;
   }

}
