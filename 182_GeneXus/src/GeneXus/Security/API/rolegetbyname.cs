/*
 * Looks up a role by name within the current repository and returns it, or returns error 200 when
 * no role matches. ExecutePrivate obtains the repository connection and runs cursor P00IK2 through
 * pr_default to find the role id with a case-insensitive name match. It then runs roleapi
 * "Display" on that id. The nested rolegetbyname__default class defines the cursor's SQL and
 * copies each row into the buffer arrays that initialize registers with the DataStoreProvider, so
 * the order of those arrays and the column order in getResults must agree.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class rolegetbyname : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that builds its own context, loads the data stores and fetches the
      /// "GAM" and "Gam" stores; IsMain makes cleanup close the connections.
      /// </summary>
      public rolegetbyname( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Reuses the caller's context and its data stores; the connections stay open after cleanup.
      /// </summary>
      public rolegetbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( string aP0_Name ,
                           out SdtRoleSDT aP1_Role ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12Name = aP0_Name;
         this.AV13Role = new SdtRoleSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_Role=this.AV13Role;
         aP2_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Returns the errors directly, while the role still comes back as an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_Name ,
                                                       out SdtRoleSDT aP1_Role )
      {
         execute(aP0_Name, out aP1_Role, out aP2_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( string aP0_Name ,
                                 out SdtRoleSDT aP1_Role ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV12Name = aP0_Name;
         this.AV13Role = new SdtRoleSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_Role=this.AV13Role;
         aP2_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository,  out  AV8CacheConnectionCli,  out  AV11Errors) ;
         // A connection failure returns a new, unfilled role together with the lookup errors.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         /* Using cursor P00IK2 */
         pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12Name});
         // The query is bound to the repository id and the requested name. The loop copies only
         // the first row and breaks. A status of 101 skips the loop entirely, which leaves the
         // role id at 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A15RoleName = P00IK2_A15RoleName[0];
            n15RoleName = P00IK2_n15RoleName[0];
            A1RepId = P00IK2_A1RepId[0];
            A2RoleId = P00IK2_A2RoleId[0];
            AV13Role.gxTpr_Id = A2RoleId;
            break;
         }
         // The cursor is closed before roleapi runs, whatever the loop did.
         pr_default.close(0);
         // A role id of 0 means nothing matched; for example, the name "Admin" with no such role
         // in this repository yields one error with code 200.
         if ( ! ( 0==AV13Role.gxTpr_Id ) )
         {
            // "Display" runs on the role object that holds only the found id, and its error list
            // replaces AV11Errors.
            new roleapi(context ).execute(  "Display",  AV13Role, out  AV11Errors) ;
         }
         else
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 200;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV10Error.gxTpr_Code));
            AV11Errors.Add(AV10Error, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13Role = new SdtRoleSDT(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         // One-slot buffers that the cursor writes each row into; their order must match
         // getResults.
         P00IK2_A15RoleName = new string[] {""} ;
         P00IK2_n15RoleName = new bool[] {false} ;
         P00IK2_A1RepId = new int[1] ;
         P00IK2_A2RoleId = new long[1] ;
         A15RoleName = "";
         AV10Error = new SdtErrorSDT(context);
         pr_default = new DataStoreProvider(context, new rolegetbyname__default(),
            new Object[][] {
                new Object[] {
               P00IK2_A15RoleName, P00IK2_n15RoleName, P00IK2_A1RepId, P00IK2_A2RoleId
               }
            }
         );
      }

      private int A1RepId ;
      private long A2RoleId ;
      private string AV12Name ;
      private string A15RoleName ;
      private bool n15RoleName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtRoleSDT AV13Role ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private IDataStoreProvider pr_default ;
      private string[] P00IK2_A15RoleName ;
      private bool[] P00IK2_n15RoleName ;
      private int[] P00IK2_A1RepId ;
      private long[] P00IK2_A2RoleId ;
      private SdtErrorSDT AV10Error ;
      private SdtRoleSDT aP1_Role ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   public class rolegetbyname__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all instances; cursorDefinitions fills it only while it is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP00IK2;
          prmP00IK2 = new Object[] {
          new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV12Name",GXType.NVarChar,254,0){ChkEmpty=true}
          } ;
          // LOWER on both sides makes the match case-insensitive, so "admin" finds "Admin". rownum
          // <= 1 returns at most one row, and the parameters bind in the order of prmP00IK2.
          def= new CursorDef[] {
              new CursorDef("P00IK2", "SELECT * FROM (SELECT RoleName, RepId, RoleId FROM Role WHERE (RepId = :AV9CacheRepository__Id) AND (LOWER(RoleName) = LOWER(:AV12Name)) ORDER BY RepId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IK2,1, GxCacheFrequency.TIME_TO_TIME,false,true )
          };
         }
      }

      /// <summary>
      /// Copies the columns of cursor 0 into the buffers: the name and its null flag, then RepId,
      /// then RoleId, matching the SELECT list order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
