/*
 * Holds the statements used to give an application a default environment in the GAM data store:
 * two inserts into AppEnvironment, an insert of a numbering row into ApplicationNum and an update
 * of that table's AppEnv row. None of the statements returns rows, so getResults has nothing to
 * copy. Each ParDef array must match the placeholders of its statement one for one and in order.
 */
namespace GeneXus.Security.API {
   using System;
   using System.Drawing.Imaging;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Db;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Mail;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Storage;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Web;
   using GeneXus.Service;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Reports;
   using GeneXus.Security;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class gamapplicationcreatedefaultenvironment__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Left empty because all four cursors are writes and none returns a row.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Every statement here runs against the GAM data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public gamapplicationcreatedefaultenvironment__default(  )
      {
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Only the first call builds the arrays; later calls see def already set and return.
         if ( def == null )
         {
          // Sixteen parameters, one for each column of P00IP2 including AppEnvName; those marked
          // Nullable, such as the port, virtual directory, name and the audit dates and users,
          // accept a null.
          Object[] prmP00IP2;
          prmP00IP2 = new Object[] {
          new ParDef("RepId", GXType.Int32, 9, 0) ,
          new ParDef("AppId", GXType.Number, 12, 0) ,
          new ParDef("AppEnvId", GXType.Number, 12, 0) ,
          new ParDef("AppEnvGUID",GXType.VarChar,40,0){ChkEmpty=true} ,
          new ParDef("AppEnvSrvHost",GXType.VarChar,120,0){ChkEmpty=true} ,
          new ParDef("AppEnvSrvPort", GXType.Int32, 5, 0){Nullable=true} ,
          new ParDef("AppEnvSrvVirDir",GXType.VarChar,120,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvSrvHttps", GXType.Boolean, 4, 0) ,
          new ParDef("AppEnvSrvPgmPac",GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvSrvPgmExt",GXType.VarChar,60,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvOrder", GXType.Int32, 9, 0) ,
          new ParDef("AppEnvName",GXType.VarChar,120,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvCreDate", GXType.DateTime, 10, 5){Nullable=true} ,
          new ParDef("AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvUpdDate", GXType.DateTime, 10, 5){Nullable=true} ,
          new ParDef("AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true}
          } ;
          // Same layout as prmP00IP2 without AppEnvName, matching P00IP3, which leaves that column
          // out of the insert.
          Object[] prmP00IP3;
          prmP00IP3 = new Object[] {
          new ParDef("RepId", GXType.Int32, 9, 0) ,
          new ParDef("AppId", GXType.Number, 12, 0) ,
          new ParDef("AppEnvId", GXType.Number, 12, 0) ,
          new ParDef("AppEnvGUID",GXType.VarChar,40,0){ChkEmpty=true} ,
          new ParDef("AppEnvSrvHost",GXType.VarChar,120,0){ChkEmpty=true} ,
          new ParDef("AppEnvSrvPort", GXType.Int32, 5, 0){Nullable=true} ,
          new ParDef("AppEnvSrvVirDir",GXType.VarChar,120,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvSrvHttps", GXType.Boolean, 4, 0) ,
          new ParDef("AppEnvSrvPgmPac",GXType.VarChar,254,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvSrvPgmExt",GXType.VarChar,60,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvOrder", GXType.Int32, 9, 0) ,
          new ParDef("AppEnvCreDate", GXType.DateTime, 10, 5){Nullable=true} ,
          new ParDef("AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvUpdDate", GXType.DateTime, 10, 5){Nullable=true} ,
          new ParDef("AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true}
          } ;
          // Creates a numbering row keyed by repository, application and AppNumId, holding its
          // last number and date.
          Object[] prmP00IP4;
          prmP00IP4 = new Object[] {
          new ParDef("RepId", GXType.Int32, 9, 0) ,
          new ParDef("AppId", GXType.Number, 12, 0) ,
          new ParDef("AppNumId",GXType.VarChar,30,0){ChkEmpty=true} ,
          new ParDef("AppNumLast", GXType.Number, 12, 0) ,
          new ParDef("AppNumDate", GXType.Date, 8, 0)
          } ;
          // The new date and last number come before the keys, following the SET-then-WHERE order
          // of P00IP5; AppNumId is not a parameter because the statement fixes it to AppEnv.
          Object[] prmP00IP5;
          prmP00IP5 = new Object[] {
          new ParDef("AppNumDate", GXType.Date, 8, 0) ,
          new ParDef("AppNumLast", GXType.Number, 12, 0) ,
          new ParDef("AV15RepId", GXType.Int32, 9, 0) ,
          new ParDef("AV8Application__Id", GXType.Number, 12, 0)
          } ;
          // Cursor indexes follow array order, 0 to 3 for P00IP2 to P00IP5. Only the update adds
          // GX_MASKLOOPLOCK to its error mask.
          def= new CursorDef[] {
              new CursorDef("P00IP2", "INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvName, :AppEnvCreDate, :AppEnvCreUser, :AppEnvUpdDate, :AppEnvUpdUser)", GxErrorMask.GX_NOMASK, prmP00IP2)
             ,new CursorDef("P00IP3", "INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvCreDate, :AppEnvCreUser, :AppEnvUpdDate, :AppEnvUpdUser)", GxErrorMask.GX_NOMASK, prmP00IP3)
             ,new CursorDef("P00IP4", "INSERT INTO ApplicationNum(RepId, AppId, AppNumId, AppNumLast, AppNumDate) VALUES(:RepId, :AppId, :AppNumId, :AppNumLast, :AppNumDate)", GxErrorMask.GX_NOMASK, prmP00IP4)
             ,new CursorDef("P00IP5", "UPDATE ApplicationNum SET AppNumDate=:AppNumDate, AppNumLast=:AppNumLast  WHERE RepId = :AV15RepId and AppId = :AV8Application__Id and AppNumId = N'AppEnv'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IP5)
          };
       }
    }

 }
}
