/*
 * Returns the properties stored for one user's membership in one role within the resolved
 * repository, optionally narrowed by a property id, token and value filter. A call to execute
 * copies the inputs into fields, resets state in initialize and runs ExecutePrivate.
 * ExecutePrivate first resolves the repository through gamgetrepositoryconnection, then validates
 * the user GUID and role id, and finally runs a single dynamic SQL cursor. The helper class builds
 * that cursor's WHERE clause from whichever filter fields are non-blank, and unpacks each row into
 * one-element buffers that the procedure reads row by row. Results and errors leave through the
 * out parameters, and tracing brackets the work when the repository enables it and debug logging
 * is on.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Core.genexus.common;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using System;
using System.Text;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Holds the inputs, outputs and per-row buffers as fields, so one instance serves one call at a
   /// time. The row buffers are the same arrays handed to the DataStoreProvider built in
   /// initialize.
   /// </summary>
   public class userrolegetallproperties : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads that context's data stores. IsMain
      /// is therefore true, so cleanup closes this context's connections.
      /// </summary>
      public userrolegetallproperties( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context without loading data stores again. IsMain
      /// false keeps cleanup from closing connections that belong to the caller.
      /// </summary>
      public userrolegetallproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The two output collections made here are replaced with new empty ones by initialize, so
      /// every synchronous call starts with no properties and no errors. The out parameters receive
      /// the references left in the fields after ExecutePrivate.
      /// </summary>
      public void execute( string aP0_UserGUID ,
                           long aP1_RoleId ,
                           SdtPropertyFilterSDT aP2_PropertyFilter ,
                           out GXBaseCollection<SdtPropertySDT> aP3_Properties ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV16UserGUID = aP0_UserGUID;
         this.AV15RoleId = aP1_RoleId;
         this.AV13PropertyFilter = aP2_PropertyFilter;
         this.AV12Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_Properties=this.AV12Properties;
         aP4_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Returns the error collection as the result, while properties still come out through the
      /// out parameter. An empty result means no error was recorded.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserGUID ,
                                                       long aP1_RoleId ,
                                                       SdtPropertyFilterSDT aP2_PropertyFilter ,
                                                       out GXBaseCollection<SdtPropertySDT> aP3_Properties )
      {
         execute(aP0_UserGUID, aP1_RoleId, aP2_PropertyFilter, out aP3_Properties, out aP4_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Takes the same inputs and outputs as execute, but the run goes through the base class
      /// SubmitImpl instead of calling initialize and ExecutePrivate here. The out parameters take
      /// whatever the fields hold once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_UserGUID ,
                                 long aP1_RoleId ,
                                 SdtPropertyFilterSDT aP2_PropertyFilter ,
                                 out GXBaseCollection<SdtPropertySDT> aP3_Properties ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV16UserGUID = aP0_UserGUID;
         this.AV15RoleId = aP1_RoleId;
         this.AV13PropertyFilter = aP2_PropertyFilter;
         this.AV12Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_Properties=this.AV12Properties;
         aP4_Errors=this.AV11Errors;
      }

      /// <summary>
      /// The repository must be resolved first, because its Id feeds the query and its
      /// Enabletracing value gates both trace writes. Validation then leads to one of three
      /// outcomes: error 7, error 176, or the query. cleanup runs on every path.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The out argument replaces AV11Errors with the collection this call returns, so any
         // error added later is appended to that collection and not to the one made in initialize.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         // A repository error ends the call early. No trace is written, no query runs, and the
         // caller gets the repository errors together with an empty property list.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // The Start_Method trace records the three inputs under Parm1 to Parm3. It needs both a
         // positive Enabletracing on the repository and debug logging enabled.
         if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
         {
            AV17GAMDictionary = new SdtGAMDictionary(context);
            AV17GAMDictionary.set("Parm1", AV16UserGUID);
            AV17GAMDictionary.set("Parm2", AV15RoleId);
            AV17GAMDictionary.set("Parm3", AV13PropertyFilter);
            new SdtLog(context ).write("Start_Method", "$genexus.security.api."+AV18Pgmname, 5, AV17GAMDictionary.tojsonstring()) ;
         }
         // A GUID that is empty or holds only spaces trims to empty and falls to the else branch,
         // which adds error 7. For example "   " fails here and no query is run.
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16UserGUID), "")!=0) )
         {
            // A role id of zero is rejected with error 176 before the database is touched. Any
            // non-zero value, including a negative one, reaches the query.
            if ( (0==AV15RoleId) )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 176;
               AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
            else
            {
               // getDynamicStatement unpacks these twelve values by position into
               // conditional_P00UL2, so this array order must match that cast list. The execute
               // call that follows binds six SQL parameters in the order of the helper's ParDef
               // list. The A fields are sent with whatever they hold, which on the first run is
               // the empty or zero value set by initialize.
               pr_default.dynParam(0, new Object[]{ new Object[]{
                                                    AV13PropertyFilter.gxTpr_Id ,
                                                    AV13PropertyFilter.gxTpr_Token ,
                                                    AV13PropertyFilter.gxTpr_Value ,
                                                    A1069UserMemRolePropId ,
                                                    A1070UserMemRolePropToken ,
                                                    A1071UserMemRolePropValue ,
                                                    AV16UserGUID ,
                                                    AV9CacheRepository.gxTpr_Id ,
                                                    AV15RoleId ,
                                                    A286UserGUID ,
                                                    A1RepId ,
                                                    A78UserMemRoleRoleId } ,
                                                    new int[]{
                                                    3, 4, 3, 4
                                                    }
               });
               /* Using cursor P00UL2 */
               pr_default.execute(0, new Object[] {AV16UserGUID, AV9CacheRepository.gxTpr_Id, AV15RoleId, AV13PropertyFilter.gxTpr_Id, AV13PropertyFilter.gxTpr_Token, AV13PropertyFilter.gxTpr_Value});
               // Each pass reads the current row from the one-element P00UL2 buffers that
               // getResults fills, builds a fresh PropertySDT and moves on with readNext. The loop
               // ends once the status of cursor 0 equals 101, and close then releases the cursor.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1071UserMemRolePropValue = P00UL2_A1071UserMemRolePropValue[0];
                  A1070UserMemRolePropToken = P00UL2_A1070UserMemRolePropToken[0];
                  A1069UserMemRolePropId = P00UL2_A1069UserMemRolePropId[0];
                  A78UserMemRoleRoleId = P00UL2_A78UserMemRoleRoleId[0];
                  A1RepId = P00UL2_A1RepId[0];
                  A286UserGUID = P00UL2_A286UserGUID[0];
                  AV14PropertySDT = new SdtPropertySDT(context);
                  // Id is lower-cased and trimmed and Token is trimmed, while Value is copied
                  // unchanged. For example a stored Id of " Theme " is returned as "theme".
                  AV14PropertySDT.gxTpr_Id = StringUtil.Trim( StringUtil.Lower( A1069UserMemRolePropId));
                  AV14PropertySDT.gxTpr_Token = StringUtil.Trim( A1070UserMemRolePropToken);
                  AV14PropertySDT.gxTpr_Value = A1071UserMemRolePropValue;
                  AV12Properties.Add(AV14PropertySDT, 0);
                  pr_default.readNext(0);
               }
               pr_default.close(0);
            }
         }
         else
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 7;
            AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         // The End_Method trace logs the final Properties and Errors under the same condition as
         // the start trace. It is never reached after the early return on repository errors.
         if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
         {
            AV17GAMDictionary = new SdtGAMDictionary(context);
            AV17GAMDictionary.set("Properties", AV12Properties);
            AV17GAMDictionary.set("Errors", AV11Errors);
            new SdtLog(context ).write("End_Method", "$genexus.security.api."+AV18Pgmname, 5, AV17GAMDictionary.tojsonstring()) ;
         }
         cleanup();
      }

      /// <summary>
      /// CloseCursors runs on every exit. Connections are closed only by an instance that created
      /// its own context, and ExitApp runs last.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every field to an empty value and wires the six P00UL2 arrays into the
      /// DataStoreProvider. The array order here is the buf index order used by getResults, so the
      /// two must change together.
      /// </summary>
      public override void initialize( )
      {
         AV12Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV17GAMDictionary = new SdtGAMDictionary(context);
         AV18Pgmname = "";
         A1069UserMemRolePropId = "";
         A1070UserMemRolePropToken = "";
         A1071UserMemRolePropValue = "";
         A286UserGUID = "";
         P00UL2_A1071UserMemRolePropValue = new string[] {""} ;
         P00UL2_A1070UserMemRolePropToken = new string[] {""} ;
         P00UL2_A1069UserMemRolePropId = new string[] {""} ;
         P00UL2_A78UserMemRoleRoleId = new long[1] ;
         P00UL2_A1RepId = new int[1] ;
         P00UL2_A286UserGUID = new string[] {""} ;
         AV14PropertySDT = new SdtPropertySDT(context);
         AV10Error = new SdtErrorSDT(context);
         pr_default = new DataStoreProvider(context, new userrolegetallproperties__default(),
            new Object[][] {
                new Object[] {
               P00UL2_A1071UserMemRolePropValue, P00UL2_A1070UserMemRolePropToken, P00UL2_A1069UserMemRolePropId, P00UL2_A78UserMemRoleRoleId, P00UL2_A1RepId, P00UL2_A286UserGUID
               }
            }
         );
         // Sets the name used in both trace entries, which gives the method label
         // $genexus.security.api.UserRoleGetAllProperties.
         AV18Pgmname = "UserRoleGetAllProperties";
         /* GeneXus formulas. */
         AV18Pgmname = "UserRoleGetAllProperties";
      }

      private int AV9CacheRepository_gxTpr_Id ;
      private long AV15RoleId ;
      private long A78UserMemRoleRoleId ;
      private int A1RepId ;
      private string AV18Pgmname ;
      private string AV16UserGUID ;
      private string AV13PropertyFilter_gxTpr_Id ;
      private string AV13PropertyFilter_gxTpr_Token ;
      private string A1069UserMemRolePropId ;
      private string A1070UserMemRolePropToken ;
      private string A286UserGUID ;
      private string AV13PropertyFilter_gxTpr_Value ;
      private string A1071UserMemRolePropValue ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtPropertyFilterSDT AV13PropertyFilter ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers: getResults overwrites slot 0 for each fetched row, so only the
      /// current row is held at any time.
      /// </summary>
      private string[] P00UL2_A1071UserMemRolePropValue ;
      private string[] P00UL2_A1070UserMemRolePropToken ;
      private string[] P00UL2_A1069UserMemRolePropId ;
      private long[] P00UL2_A78UserMemRoleRoleId ;
      private int[] P00UL2_A1RepId ;
      private string[] P00UL2_A286UserGUID ;
      private GXBaseCollection<SdtPropertySDT> AV12Properties ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtGAMDictionary AV17GAMDictionary ;
      private SdtPropertySDT AV14PropertySDT ;
      private SdtErrorSDT AV10Error ;
      private GXBaseCollection<SdtPropertySDT> aP3_Properties ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

   /// <summary>
   /// Describes the procedure's one cursor: its parameters, how its SQL text is built at run time,
   /// and how each result row is copied into the procedure's buffers.
   /// </summary>
   public class userrolegetallproperties__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built on first use and kept in a static field, so every helper instance shares the same
      /// cursor definition.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00UL2;
            // The six parameters in bind order are the user GUID, the repository id, the role id,
            // and then the three filter fields. The filter fields sit at positions 3 to 5, the
            // slots that conditional_P00UL2 flags when a filter is blank.
            prmP00UL2 = new Object[] {
            new ParDef("@AV16UserGUID",GXType.NChar,40,0) ,
            new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV15RoleId",GXType.Int64,12,0) ,
            new ParDef("@AV13PropertyFilter__Id",GXType.Char,60,0) ,
            new ParDef("@AV13PropertyFilter__Token",GXType.NChar,40,0) ,
            new ParDef("@AV13PropertyFilter__Value",GXType.NVarChar,2048,100)
            };
            def = new CursorDef[] {
                new CursorDef("P00UL2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UL2, 100,GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      /// <summary>
      /// The SELECT column order decides the slots: value, token, id, role id, repository id and
      /// user GUID go to buf 0 to 5. Those are the arrays passed to the provider in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 40);
                  break;
         }
      }

      public override string getDataStoreName( )
      {
         // Ties the cursor to the GAM data store.
         return "GAM";
      }

      public override object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // The casts assume the exact twelve-item order that dynParam builds in
                     // ExecutePrivate; a change to either list must be made in both.
                     return conditional_P00UL2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (int)dynConstraints[7] , (long)dynConstraints[8] , (string)dynConstraints[9] , (int)dynConstraints[10] , (long)dynConstraints[11] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns a pair: the final SQL text and a six-slot flag array that lines up with the six
      /// parameters. The user, repository and role conditions are always present. Each filter field
      /// adds its own condition only when it is non-blank after RTrim; otherwise it sets its flag
      /// to 1. For example, Id "color" with a blank Token and Value gives one extra Id condition
      /// and flags 0,0,0,0,1,1.
      /// </summary>
      protected Object[] conditional_P00UL2(IGxContext context, string AV13PropertyFilter_gxTpr_Id ,
                                            string AV13PropertyFilter_gxTpr_Token ,
                                            string AV13PropertyFilter_gxTpr_Value ,
                                            string A1069UserMemRolePropId ,
                                            string A1070UserMemRolePropToken ,
                                            string A1071UserMemRolePropValue ,
                                            string AV16UserGUID ,
                                            int AV9CacheRepository_gxTpr_Id ,
                                            long AV15RoleId ,
                                            string A286UserGUID ,
                                            int A1RepId ,
                                            long A78UserMemRoleRoleId )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int4;
         GXv_int4 = new short [6] ;
         Object[] GXv_Object5;
         GXv_Object5 = new Object [2] ;
         scmdbuf = "SELECT [UserMemRolePropValue], [UserMemRolePropToken], [UserMemRolePropId], [UserMemRoleRoleId], [RepId], [UserGUID] FROM gam.[UserMemRoleProp] WITH (NOLOCK)";
         AddWhere(sWhereString, "([UserGUID] = @AV16UserGUID and [RepId] = @AV9CacheRepository__Id and [UserMemRoleRoleId] = @AV15RoleId)");
         if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV13PropertyFilter_gxTpr_Id), "")==0) )
         {
            // The Id condition lower-cases and trims the parameter on the SQL side, matching the
            // lower-cased Id the procedure returns. By contrast, Token is only trimmed and Value
            // is compared as given.
            AddWhere(sWhereString, "([UserMemRolePropId] = RTRIM(LTRIM(LOWER(@AV13PropertyFilter__Id))))");
         }
         else
         {
            GXv_int4[3] = 1;
         }
         if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV13PropertyFilter_gxTpr_Token), "")==0) )
         {
            AddWhere(sWhereString, "([UserMemRolePropToken] = RTRIM(LTRIM(@AV13PropertyFilter__Token)))");
         }
         else
         {
            GXv_int4[4] = 1;
         }
         if ( ! (StringUtil.StrCmp(StringUtil.RTrim( AV13PropertyFilter_gxTpr_Value), "")==0) )
         {
            AddWhere(sWhereString, "([UserMemRolePropValue] = @AV13PropertyFilter__Value)");
         }
         else
         {
            GXv_int4[5] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf += " ORDER BY [UserGUID], [RepId], [UserMemRoleRoleId]";
         GXv_Object5[0] = scmdbuf;
         GXv_Object5[1] = GXv_int4;
         return GXv_Object5 ;
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // No custom binding is done; the base class binds the parameters in the ParDef order.
         base.setParameters(cursor, stmt, parms);
      }
   }

}
