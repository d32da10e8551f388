/*
 * Produces the XML text of a connection configuration for a list of repository connections, after
 * signing in as administrator with the given credentials. ExecutePrivate stops early when the
 * sign-in fails or reports errors, or when two requested connections share a name. It then picks a
 * configuration key: it reuses the lowest stored key after deleting its rows, or else takes one
 * from getfileconnectionkey or a new GUID. It gathers one configuration per requested connection
 * and saves them, and when saving succeeds it commits and generates the XML for that key. The XML,
 * the success flag and the errors come back through out arguments.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GXData = GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
    /// <summary>
    /// Every argument, buffer and intermediate value is a field that execute fills before the run
    /// and reads back after it.
    /// </summary>
    public class gamgetconnectionsfileinternal : GXProcedure
    {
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
        /// <summary>
        /// Single-slot buffers filled by getResults from the one row of cursor 0: key, repository
        /// and name.
        /// </summary>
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
      /// <summary>
      /// Uses the caller's context, so cleanup does not close its connections.
      /// </summary>
      public gamgetconnectionsfileinternal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
       }

      /// <summary>
      /// Creates and owns a context, so cleanup closes its connections.
      /// </summary>
      public gamgetconnectionsfileinternal( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
       }

      /// <summary>
      /// Output starts as empty XML, false and an empty error list, and stays that way unless a
      /// later step sets it.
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
         ExecuteImpl();
         aP4_TextXML=this.AV21TextXML;
         aP5_isOK=this.AV14isOK;
         aP6_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Returns the errors directly; the XML and the success flag still come back through out
      /// arguments.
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
      /// Mirrors execute but runs through SubmitImpl.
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
         // The sign-in sets the success flag and replaces the error collection; both are checked
         // before anything is read or deleted.
         new gamconnectasadministrator(context ).execute(  AV22UserName,  AV23UserPassword,  AV24SaveWebSession, out  AV14isOK, out  AV11Errors) ;
         if ( ( ! AV14isOK ) || ( AV11Errors.Count > 0 ) )
         {
            cleanup();
            return  ;
         }
         // Pairwise name check: each entry from 1 to Count-1 is compared with every later one, and
         // the first match stops both loops. Example: names [A, B, A] compare A with B, then A
         // with A, so the repeated name is A. With zero or one entry nothing is compared.
         AV13IsConnectionRepated = false;
         AV16RepeatedRepConName = "";
         AV12Ind = 1;
         while ( ( AV12Ind <= AV18RepositoryConnectionFileFilter.Count - 1 ) && ! AV13IsConnectionRepated )
         {
            AV15j = (short)(AV12Ind+1);
            while ( AV15j <= AV18RepositoryConnectionFileFilter.Count )
            {
               if ( StringUtil.StrCmp(((SdtRepositoryConnectionFileFilterSDT)AV18RepositoryConnectionFileFilter.Item(AV12Ind)).gxTpr_Name, ((SdtRepositoryConnectionFileFilterSDT)AV18RepositoryConnectionFileFilter.Item(AV15j)).gxTpr_Name) == 0 )
               {
                  AV16RepeatedRepConName = ((SdtRepositoryConnectionFileFilterSDT)AV18RepositoryConnectionFileFilter.Item(AV12Ind)).gxTpr_Name;
                  AV13IsConnectionRepated = true;
                  // Leaves the inner loop; the flag then ends the outer loop once its counter has
                  // advanced.
                  if (true) break;
               }
               AV15j = (short)(AV15j+1);
            }
            AV12Ind = (short)(AV12Ind+1);
         }
         // A duplicate returns isOK false and error 171, whose description is formatted with the
         // repeated name as its first value; nothing is read, deleted or saved.
         if ( AV13IsConnectionRepated )
         {
            AV14isOK = false;
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 171;
            AV10Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), AV16RepeatedRepConName, "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
            cleanup();
            return  ;
         }
         /* Using cursor P00R62 */
         pr_default.execute(0);
         // Query is limited to one row ordered by key, so the loop takes the lowest stored key and
         // stops; with an empty table the key stays empty from initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1144SysConnCfgKey = P00R62_A1144SysConnCfgKey[0];
            A1145SysConnCfgRep = P00R62_A1145SysConnCfgRep[0];
            A1146SysConnCfgName = P00R62_A1146SysConnCfgName[0];
            AV19SysConnCfgKey = A1144SysConnCfgKey;
            break;
         }
         pr_default.close(0);
         // Key source in order: stored key, then the key from getfileconnectionkey, then a newly
         // generated GUID when both come back blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19SysConnCfgKey)) )
         {
            new getfileconnectionkey(context ).execute( out  AV19SysConnCfgKey) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19SysConnCfgKey)) )
            {
               GXt_char1 = AV19SysConnCfgKey;
               // gamgenerateguid writes into the temporary, which is then copied into the key.
               new gamgenerateguid(context ).execute( out  GXt_char1) ;
               AV19SysConnCfgKey = GXt_char1;
            }
         }
         else
         {
            /* Optimized DELETE. */
            /* Using cursor P00R63 */
            pr_default.execute(1, new Object[] {AV19SysConnCfgKey});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("SysConnectionConfig");
            context.CommitDataStores("gamgetconnectionsfileinternal",pr_default);
            /* End optimized DELETE. */
         }
         AV27GXV1 = 1;
         // One call per requested connection, passing the key with the entry's GUID and name; each
         // call adds to the shared configuration collection and sets the error collection.
         while ( AV27GXV1 <= AV18RepositoryConnectionFileFilter.Count )
         {
            AV17RepositoryConnectionFile = ((SdtRepositoryConnectionFileFilterSDT)AV18RepositoryConnectionFileFilter.Item(AV27GXV1));
            new gamgivenrepconngetconnectionconfig(context ).execute(  AV9CacheRepository,  AV19SysConnCfgKey,  AV17RepositoryConnectionFile.gxTpr_Guid,  AV17RepositoryConnectionFile.gxTpr_Name, ref  AV20SysConnectionConfigSDTColl, out  AV11Errors) ;
            AV27GXV1 = (int)(AV27GXV1+1);
         }
         // Saving runs only when no errors came back; the commit and XML generation follow only
         // when the save reports success.
         if ( AV11Errors.Count == 0 )
         {
            new savesysconnectionconfigs(context ).execute(  AV20SysConnectionConfigSDTColl, out  AV14isOK, out  AV11Errors) ;
            if ( AV14isOK )
            {
               context.CommitDataStores("gamgetconnectionsfileinternal",pr_default);
               // GXt_char1 carries the out value of generateconnectiongamxml into the XML text.
               GXt_char1 = AV21TextXML;
               new generateconnectiongamxml(context ).execute(  AV19SysConnCfgKey, out  GXt_char1) ;
               AV21TextXML = GXt_char1;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a self-created context, then ends the
      /// procedure.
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
      /// Resets fields and wires two providers: pr_gam without cursors, and pr_default with a
      /// buffer set for the select cursor and an empty one for the delete.
      /// </summary>
      public override void initialize( )
      {
         AV21TextXML = "";
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV8AdminRepGUID = "";
         AV16RepeatedRepConName = "";
         AV10Error = new SdtErrorSDT(context);
         P00R62_A1144SysConnCfgKey = new string[] {""} ;
         P00R62_A1145SysConnCfgRep = new string[] {""} ;
         P00R62_A1146SysConnCfgName = new string[] {""} ;
         A1144SysConnCfgKey = "";
         A1145SysConnCfgRep = "";
         A1146SysConnCfgName = "";
         AV19SysConnCfgKey = "";
         AV17RepositoryConnectionFile = new SdtRepositoryConnectionFileFilterSDT(context);
         AV9CacheRepository = new SdtCacheRepository(context);
         AV20SysConnectionConfigSDTColl = new GXBaseCollection<SdtSysConnectionConfigSDT>( context, "SysConnectionConfigSDT", "genexus.security");
         GXt_char1 = "";
         pr_gam = new DataStoreProvider(context, new gamgetconnectionsfileinternal__gam(),
            new Object[][] {
            }
         );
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
   }

   /// <summary>
   /// Helper with no cursors for the GAM store; getCursors returns an empty array and getResults
   /// handles no cursor.
   /// </summary>
   public class gamgetconnectionsfileinternal__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    private static GXData.CursorDef[] def;
    private void cursorDefinitions( )
    {
         if ( def == null )
         {
         def =  new GXData.CursorDef[] {
         };
         }
    }

       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          switch ( cursor )
          {
          }
       }

       public override string getDataStoreName( )
       {
          return "GAM";
       }

 }

   public class gamgetconnectionsfileinternal__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static GXData.CursorDef[] def;
      private void cursorDefinitions( )
      {
       if ( def == null )
       {
          // P00R62 has no parameters and caching off, so each run reads current data; P00R63
          // deletes by key, binding it as fixed-length text of 40 characters.
          def =  new GXData.CursorDef[] {
          new GXData.CursorDef("P00R62", "SELECT * FROM (SELECT SysConnCfgKey, SysConnCfgRep, SysConnCfgName FROM SysConnectionConfig ORDER BY SysConnCfgKey, SysConnCfgRep, SysConnCfgName) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} , 1, GxCacheFrequency.OFF ,false ,true)
         ,new GXData.CursorDef("P00R63", "DELETE FROM SysConnectionConfig  WHERE SysConnCfgKey = :AV19SysConnCfgKey", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new ParDef("AV19SysConnCfgKey",GXType.NChar,40,0){ChkEmpty=true} } )
          };
       }
    }

       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
          // Key and repository are read as 40-character fixed-length strings and the name as
          // variable text, into the buffers in the order initialize registered them.
          switch ( cursor )
          {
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
