/*
 * Builds a connection-configuration XML document for a list of repository connections, after an
 * administrator login. ExecutePrivate first connects as administrator and stops if that fails. It
 * then rejects the list if two entries share a name. Next it picks a configuration key by reading
 * the first SysConnectionConfig row. If a row exists, its old rows are deleted. If none exists, a
 * key is obtained or generated. Each filter entry is then turned into configuration records, and
 * the records are saved and committed. Finally the XML for the key is generated. Results come back
 * as the XML text, an OK flag and an error collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamgetconnectionsfileinternal : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a context, loads data stores and looks up the GAM stores.
      /// IsMain is true, so cleanup closes connections.
      /// </summary>
      public gamgetconnectionsfileinternal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and does not close its connections on cleanup.
      /// </summary>
      public gamgetconnectionsfileinternal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Outputs start as empty XML, false and an empty error list. They stay that way unless every
      /// step succeeds.
      /// </summary>
      public void execute( string aP0_UserName ,
                           string aP1_UserPassword ,
                           GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
                           bool aP3_SaveWebSession ,
                           out string aP4_TextXML ,
                           out bool aP5_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         this.AV22UserName = aP0_UserName;
         this.AV23UserPassword = aP1_UserPassword;
         this.AV18RepositoryConnectionFileFilter = aP2_RepositoryConnectionFileFilter;
         this.AV24SaveWebSession = aP3_SaveWebSession;
         this.AV21TextXML = "" ;
         this.AV14isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP4_TextXML=this.AV21TextXML;
         aP5_isOK=this.AV14isOK;
         aP6_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Runs execute and returns the error collection directly.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserName ,
                                                       string aP1_UserPassword ,
                                                       GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
                                                       bool aP3_SaveWebSession ,
                                                       out string aP4_TextXML ,
                                                       out bool aP5_isOK )
      {
         execute(aP0_UserName, aP1_UserPassword, aP2_RepositoryConnectionFileFilter, aP3_SaveWebSession, out aP4_TextXML, out aP5_isOK, out aP6_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Same argument setup as execute, but run through SubmitImpl. The outputs are read back from
      /// the fields afterwards.
      /// </summary>
      public void executeSubmit( string aP0_UserName ,
                                 string aP1_UserPassword ,
                                 GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> aP2_RepositoryConnectionFileFilter ,
                                 bool aP3_SaveWebSession ,
                                 out string aP4_TextXML ,
                                 out bool aP5_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         this.AV22UserName = aP0_UserName;
         this.AV23UserPassword = aP1_UserPassword;
         this.AV18RepositoryConnectionFileFilter = aP2_RepositoryConnectionFileFilter;
         this.AV24SaveWebSession = aP3_SaveWebSession;
         this.AV21TextXML = "" ;
         this.AV14isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP4_TextXML=this.AV21TextXML;
         aP5_isOK=this.AV14isOK;
         aP6_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV14isOK = false;
         AV21TextXML = "";
         AV8AdminRepGUID = "92b783a2-2a50-4261-8ba7-684fb780967d";
         new gamconnectasadministrator(context ).execute(  AV22UserName,  AV23UserPassword,  AV24SaveWebSession, out  AV14isOK, out  AV11Errors) ;
         // Stops when the login reports failure or returns any error. The returned errors are
         // passed back to the caller unchanged.
         if ( ( ! AV14isOK ) || ( AV11Errors.Count > 0 ) )
         {
            cleanup();
            return  ;
         }
         AV13IsConnectionRepated = false;
         AV16RepeatedRepConName = "";
         AV12Ind = 1;
         // Pairwise duplicate check over the 1-based collection. Each entry is compared with every
         // later one, and the outer loop ends at the first match. Example with names A, B, A:
         // entry 1 matches entry 3, so RepeatedRepConName becomes "A". A list of zero or one
         // entries skips the loop entirely.
         while ( ( AV12Ind <= AV18RepositoryConnectionFileFilter.Count - 1 ) && ! AV13IsConnectionRepated )
         {
            AV15j = (short)(AV12Ind+1);
            while ( AV15j <= AV18RepositoryConnectionFileFilter.Count )
            {
               // Names are compared exactly with StrCmp, so names that differ only in case are not
               // duplicates.
               if ( StringUtil.StrCmp(((SdtRepositoryConnectionFileFilterSDT)AV18RepositoryConnectionFileFilter.Item(AV12Ind)).gxTpr_Name, ((SdtRepositoryConnectionFileFilterSDT)AV18RepositoryConnectionFileFilter.Item(AV15j)).gxTpr_Name) == 0 )
               {
                  AV16RepeatedRepConName = ((SdtRepositoryConnectionFileFilterSDT)AV18RepositoryConnectionFileFilter.Item(AV12Ind)).gxTpr_Name;
                  AV13IsConnectionRepated = true;
                  // Leaves the inner loop. The outer loop then ends because the repeated flag is
                  // now set.
                  if (true) break;
               }
               AV15j = (short)(AV15j+1);
            }
            AV12Ind = (short)(AV12Ind+1);
         }
         if ( AV13IsConnectionRepated )
         {
            AV14isOK = false;
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 171;
            // Error code 171's description is used as a format template, and the repeated name
            // fills its first placeholder.
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), AV16RepeatedRepConName, "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
            cleanup();
            return  ;
         }
         while ( AV12Ind <= AV18RepositoryConnectionFileFilter.Count )
         {
            AV12Ind = (short)(AV12Ind+1);
         }
         /* Using cursor P00R62 */
         pr_default.execute(0);
         // Cursor 0 returns at most one row, the lowest key in SysConnectionConfig. The break
         // takes that first row's key and stops.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1144SysConnCfgKey = P00R62_A1144SysConnCfgKey[0];
            A1145SysConnCfgRep = P00R62_A1145SysConnCfgRep[0];
            A1146SysConnCfgName = P00R62_A1146SysConnCfgName[0];
            AV19SysConnCfgKey = A1144SysConnCfgKey;
            if (true) break;
         }
         pr_default.close(0);
         // An empty key here means the table had no rows.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19SysConnCfgKey)) )
         {
            // First tries an existing file connection key from getfileconnectionkey.
            new getfileconnectionkey(context ).execute( out  AV19SysConnCfgKey) ;
            // Falls back to a newly generated GUID when no file key is available either.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19SysConnCfgKey)) )
            {
               GXt_char1 = AV19SysConnCfgKey;
               new gamgenerateguid(context ).execute( out  GXt_char1) ;
               AV19SysConnCfgKey = GXt_char1;
            }
         }
         else
         {
            /* Using cursor P00R63 */
            pr_default.execute(1, new Object[] {AV19SysConnCfgKey});
            // Cursor 1 deletes every row with the existing key, and the change is committed at
            // once. The key is reused, but its configuration is rebuilt from scratch.
            pr_default.close(1);
            // Marks SysConnectionConfig as updated in the smart cache, so cached reads of that
            // table are not served stale after the delete.
            pr_default.SmartCacheProvider.SetUpdated("SysConnectionConfig");
            context.CommitDataStores("gamgetconnectionsfileinternal",pr_default);
         }
         AV27GXV1 = 1;
         // Each filter entry adds its configuration records to the shared collection, which is
         // passed by ref. The errors variable is replaced by each call's out value.
         while ( AV27GXV1 <= AV18RepositoryConnectionFileFilter.Count )
         {
            AV17RepositoryConnectionFile = (SdtRepositoryConnectionFileFilterSDT)AV18RepositoryConnectionFileFilter.Item(AV27GXV1);
            new gamgivenrepconngetconnectionconfig(context ).execute(  AV9CacheRepository,  AV19SysConnCfgKey,  AV17RepositoryConnectionFile.gxTpr_Guid,  AV17RepositoryConnectionFile.gxTpr_Name, ref  AV20SysConnectionConfigSDTColl, out  AV11Errors) ;
            AV27GXV1 = (short)(AV27GXV1+1);
         }
         // Saving happens only when no errors are left after the loop.
         if ( AV11Errors.Count == 0 )
         {
            new savesysconnectionconfigs(context ).execute(  AV20SysConnectionConfigSDTColl, out  AV14isOK, out  AV11Errors) ;
            if ( AV14isOK )
            {
               // The second commit persists the saved configurations before the XML is built from
               // the stored data for the key.
               context.CommitDataStores("gamgetconnectionsfileinternal",pr_default);
               GXt_char1 = AV21TextXML;
               new generateconnectiongamxml(context ).execute(  AV19SysConnCfgKey, out  GXt_char1) ;
               AV21TextXML = GXt_char1;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Closes connections only for a standalone instance that owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV21TextXML = "" ;
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV8AdminRepGUID = "" ;
         AV16RepeatedRepConName = "" ;
         AV10Error = new SdtErrorSDT(context);
         P00R62_A1144SysConnCfgKey = new string[] {""} ;
         P00R62_A1145SysConnCfgRep = new string[] {""} ;
         P00R62_A1146SysConnCfgName = new string[] {""} ;
         A1144SysConnCfgKey = "" ;
         A1145SysConnCfgRep = "" ;
         A1146SysConnCfgName = "" ;
         AV19SysConnCfgKey = "" ;
         AV17RepositoryConnectionFile = new SdtRepositoryConnectionFileFilterSDT(context);
         AV9CacheRepository = new SdtCacheRepository(context);
         AV20SysConnectionConfigSDTColl = new GXBaseCollection<SdtSysConnectionConfigSDT>( context, "SysConnectionConfigSDT", "genexus.security");
         GXt_char1 = "" ;
         // Registers the GAM store, which has no cursors, and the default store. The default
         // store's result buffers are wired to cursor 0's three output arrays, and cursor 1 has
         // none.
         pr_gam = new DataStoreProvider(context, new gamgetconnectionsfileinternal__gam(),
            new Object[][] {
            }
         );
         /* Using cursor P00R62 */
         pr_default = new DataStoreProvider(context, new gamgetconnectionsfileinternal__default(),
            new Object[][] {
                new Object[] {
               P00R62_A1144SysConnCfgKey, P00R62_A1145SysConnCfgRep, P00R62_A1146SysConnCfgName
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV12Ind ;
      private short AV15j ;
      private int AV27GXV1 ;
      private string AV23UserPassword ;
      private string AV8AdminRepGUID ;
      private string AV16RepeatedRepConName ;
      private string A1144SysConnCfgKey ;
      private string A1145SysConnCfgRep ;
      private string AV19SysConnCfgKey ;
      private string GXt_char1 ;
      private bool AV24SaveWebSession ;
      private bool AV14isOK ;
      private bool AV13IsConnectionRepated ;
      private string AV22UserName ;
      private string AV21TextXML ;
      private string A1146SysConnCfgName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtRepositoryConnectionFileFilterSDT> AV18RepositoryConnectionFileFilter ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtErrorSDT AV10Error ;
      private IDataStoreProvider pr_default ;
      private string[] P00R62_A1144SysConnCfgKey ;
      private string[] P00R62_A1145SysConnCfgRep ;
      private string[] P00R62_A1146SysConnCfgName ;
      private SdtRepositoryConnectionFileFilterSDT AV17RepositoryConnectionFile ;
      private SdtCacheRepository AV9CacheRepository ;
      private GXBaseCollection<SdtSysConnectionConfigSDT> AV20SysConnectionConfigSDTColl ;
      private string aP4_TextXML ;
      private bool aP5_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP6_Errors ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM data store with no cursors, so it defines nothing and reads no results.
   /// </summary>
   public class gamgetconnectionsfileinternal__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The cursor definitions are static and built only on first use, then shared by all
         // instances.
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Cursor helper for the default store: cursor 0 reads the first configuration row, and cursor 1
   /// deletes by key.
   /// </summary>
   public class gamgetconnectionsfileinternal__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00R62;
            prmP00R62 = new Object[] {
            } ;
            Object[] prmP00R63;
            prmP00R63 = new Object[] {
            new ParDef("AV19SysConnCfgKey",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // The row limit uses rownum, so the query returns a single row after ordering by key,
            // repository and name.
            def= new CursorDef[] {
                new CursorDef("P00R62", "SELECT * FROM (SELECT SysConnCfgKey, SysConnCfgRep, SysConnCfgName FROM SysConnectionConfig ORDER BY SysConnCfgKey, SysConnCfgRep, SysConnCfgName) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R62,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00R63", "DELETE FROM SysConnectionConfig  WHERE SysConnCfgKey = :AV19SysConnCfgKey", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00R63)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the row into the buffers: key and repository as 40-character strings, name
               // as a varchar.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
