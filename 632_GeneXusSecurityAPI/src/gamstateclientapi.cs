/*
 * Keeps short-lived login state rows in the LoginTmp table, keyed by a token state, and checks
 * them when the state comes back. A mode string picks the action. "set" inserts the parameter SDT
 * as JSON and may start the cleanup procedure. "get" and "gem" read the row back into the SDT and
 * check its state and age, and "gem" also deletes the row. "rem" only deletes it. The procedure
 * class runs the steps, and its helper class defines the six SQL cursors it calls by index.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Security.API;
using GeneXus.Storage;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
   /// <summary>
   /// Results go back through the ref parameters (the cache repository and the SDT) and through a
   /// collection of ErrorSDT items.
   /// </summary>
   public class gamstateclientapi : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, so IsMain is true and cleanup closes
      /// the connections when done.
      /// </summary>
      public gamstateclientapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Uses the caller's context, so IsMain stays false and cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public gamstateclientapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Copies the inputs into fields and starts a new error collection before initialize, then
      /// copies the fields back after the run. So the caller sees any reloaded repository and the
      /// SDT overwritten from stored JSON.
      /// </summary>
      public void execute( string aP0_WSMode ,
                           ref SdtCacheRepository aP1_CacheRepository ,
                           ref SdtLoginTmpParSDT aP2_LoginTmpPar ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV12WSMode = aP0_WSMode;
         this.AV16CacheRepository = aP1_CacheRepository;
         this.AV24LoginTmpPar = aP2_LoginTmpPar;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         aP1_CacheRepository=this.AV16CacheRepository;
         aP2_LoginTmpPar=this.AV24LoginTmpPar;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same as execute, but gives the error collection as the return value rather than as an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_WSMode ,
                                                        ref SdtCacheRepository aP1_CacheRepository ,
                                                        ref SdtLoginTmpParSDT aP2_LoginTmpPar )
      {
         execute(aP0_WSMode, ref aP1_CacheRepository, ref aP2_LoginTmpPar, out aP3_Errors);
         return AV13Errors ;
      }

      /// <summary>
      /// Hands the work to SubmitImpl instead of calling initialize and ExecuteImpl itself. The ref
      /// and out values copied back are those held when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_WSMode ,
                                 ref SdtCacheRepository aP1_CacheRepository ,
                                 ref SdtLoginTmpParSDT aP2_LoginTmpPar ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV12WSMode = aP0_WSMode;
         this.AV16CacheRepository = aP1_CacheRepository;
         this.AV24LoginTmpPar = aP2_LoginTmpPar;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_CacheRepository=this.AV16CacheRepository;
         aP2_LoginTmpPar=this.AV24LoginTmpPar;
         aP3_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         // One timestamp is taken per run and used as the insert time, for the hourly cleanup
         // check and for the expiry check.
         AV22Now = DateTimeUtil.Now( context);
         AV24LoginTmpPar.gxTpr_Gamtokenstate = StringUtil.Trim( AV24LoginTmpPar.gxTpr_Gamtokenstate);
         // A blank token state skips every mode: no row is touched and the error collection stays
         // empty. An unknown mode also does nothing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24LoginTmpPar.gxTpr_Gamtokenstate)) )
         {
            // Only the first 60 characters (1-based Substring) are used as the key, to match the
            // 60-character column. The full trimmed token stays in the SDT and goes into the
            // stored JSON.
            AV32LoginTmpTokenState = StringUtil.Trim( StringUtil.Substring( AV24LoginTmpPar.gxTpr_Gamtokenstate, 1, 60));
            if ( StringUtil.StrCmp(AV12WSMode, "set") == 0 )
            {
               // Namespace and authentication type name are lowercased and trimmed before the SDT
               // is serialized, so the stored JSON holds the normalized values.
               AV24LoginTmpPar.gxTpr_Namespace = StringUtil.Trim( StringUtil.Lower( AV24LoginTmpPar.gxTpr_Namespace));
               AV24LoginTmpPar.gxTpr_Authenticationtypename = StringUtil.Trim( StringUtil.Lower( AV24LoginTmpPar.gxTpr_Authenticationtypename));
               if ( AV13Errors.Count == 0 )
               {
                  /* Using cursor P003Q2 */
                  A1113LoginTmpTokenState = AV32LoginTmpTokenState;
                  A1120LoginTmpDateTime = AV22Now;
                  A1121LoginTmpData = AV24LoginTmpPar.ToJSonString(false, true);
                  // Cursor 0 inserts the key, the current time and the whole SDT as JSON, with the
                  // data column defined as up to 2000 characters.
                  pr_default.execute(0, new Object[] {A1113LoginTmpTokenState, A1120LoginTmpDateTime, A1121LoginTmpData});
                  pr_default.close(0);
                  pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
                  // A status of 1 from the insert is taken as a failed insert. The code then locks
                  // any row already holding this key (FOR UPDATE NOWAIT), deletes it and reports
                  // error 532. The new row is not written, so the caller must call set again.
                  if ( (pr_default.getStatus(0) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     /* Using cursor P003Q3 */
                     pr_default.execute(1, new Object[] {AV32LoginTmpTokenState});
                     // Status 101 ends the loop, and the break after the first row means at most
                     // one row is handled.
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A1113LoginTmpTokenState = P003Q3_A1113LoginTmpTokenState[0];
                        /* Using cursor P003Q4 */
                        pr_default.execute(2, new Object[] {A1113LoginTmpTokenState});
                        pr_default.close(2);
                        pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
                        AV17Error = new SdtErrorSDT(context);
                        AV17Error.gxTpr_Code = 532;
                        AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
                        AV13Errors.Add(AV17Error, 0);
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(1);
                  }
                  else
                  {
                     this.context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV28GAMCacheKey = "LastRunDemon";
               // GXt_char1 is a temporary that receives the out value of the cache call.
               GXt_char1 = AV29GAMCacheValue;
               new gamgetcache(context ).execute( AV16CacheRepository, "com.genexus.gam.general", AV31GAMCacheAdditionalName, ref  AV28GAMCacheKey, out  AV27Cache, out  GXt_char1) ;
               AV29GAMCacheValue = GXt_char1;
               // The cached text is turned into a date-time holding the last time the cleanup
               // procedure was started.
               AV19LastRunDemon = context.localUtil.CToT( AV29GAMCacheValue, 6);
               // TAdd adds seconds, so the cleanup starts only once the current time is more than
               // 3600 seconds past the stored time. For example, if the last run was 10:00, a set
               // at 10:30 skips it and a set at 11:01 starts it.
               if ( AV22Now > DateTimeUtil.TAdd( AV19LastRunDemon, 3600) )
               {
                  // The flag given to TToC depends on whether the language's time_fmt property is
                  // "12".
                  AV29GAMCacheValue = context.localUtil.TToC( AV22Now, 8, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " ");
                  // The new stamp is written before the cleanup is submitted, so later set calls
                  // within the hour skip the submit.
                  new gamsetcache(context ).execute( AV16CacheRepository, ref  AV27Cache,  AV28GAMCacheKey,  AV29GAMCacheValue) ;
                  new gamlogintmpdemon(context ).executeSubmit( ) ;
               }
            }
            else if ( StringUtil.StrCmp(AV12WSMode, "gem") == 0 || StringUtil.StrCmp(AV12WSMode, "get") == 0 )
            {
               // Set to 1 only when cursor 3 returns a row. It tells "no row" (error 530) apart
               // from a row that was found.
               AV35GXLvl41 = 0;
               /* Using cursor P003Q5 */
               pr_default.execute(3, new Object[] {AV32LoginTmpTokenState});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A1113LoginTmpTokenState = P003Q5_A1113LoginTmpTokenState[0];
                  A1120LoginTmpDateTime = P003Q5_A1120LoginTmpDateTime[0];
                  A1121LoginTmpData = P003Q5_A1121LoginTmpData[0];
                  AV35GXLvl41 = 1;
                  AV21LoginTmpDateTime = A1120LoginTmpDateTime;
                  AV20LoginTmpData = A1121LoginTmpData;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
               if ( AV35GXLvl41 == 0 )
               {
                  AV17Error = new SdtErrorSDT(context);
                  AV17Error.gxTpr_Code = 530;
                  AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
                  AV13Errors.Add(AV17Error, 0);
               }
               // This check runs once, before the state and age checks. So in gem mode the row is
               // deleted even when those checks then add error 531 or 532, but not when the row
               // was missing.
               if ( AV13Errors.Count == 0 )
               {
                  // The trimmed token received from the caller is kept before FromJSonString
                  // replaces the SDT's fields with the stored ones.
                  AV33RecibedState = AV24LoginTmpPar.gxTpr_Gamtokenstate;
                  AV24LoginTmpPar.FromJSonString(AV20LoginTmpData, null);
                  // The lookup used only the first 60 characters, so this full-string comparison
                  // catches a stored row whose longer token differs from the received one. That
                  // case gives error 532, and the SDT already holds the stored data.
                  if ( StringUtil.StrCmp(AV33RecibedState, AV24LoginTmpPar.gxTpr_Gamtokenstate) == 0 )
                  {
                     // The repository is reloaded only when the stored GUID differs from the
                     // cached one and the cached timeout is 0. The reload's out parameters replace
                     // both the repository and the error collection.
                     if ( ( StringUtil.StrCmp(AV16CacheRepository.gxTpr_Guid, AV24LoginTmpPar.gxTpr_Repositoryguid) != 0 ) && ( AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp == 0 ) )
                     {
                        new gamloadrepositorycache(context ).execute(  AV24LoginTmpPar.gxTpr_Repositoryguid,  true, out  AV16CacheRepository, out  AV13Errors) ;
                     }
                     if ( AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp == 0 )
                     {
                        // A timeout of 0 becomes 15. The repository passed back to the caller
                        // keeps this value.
                        AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp = 15;
                     }
                     // The timeout is multiplied by 60 before being added as seconds. With 15, a
                     // row stored at 10:00 expires after 10:15, and a read at 10:16 adds error
                     // 531.
                     if ( AV22Now > DateTimeUtil.TAdd( AV21LoginTmpDateTime, 60*(AV16CacheRepository.gxTpr_Timeouttofinishoauthauthenticationusingidp)) )
                     {
                        AV17Error = new SdtErrorSDT(context);
                        AV17Error.gxTpr_Code = 531;
                        AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
                        AV13Errors.Add(AV17Error, 0);
                     }
                  }
                  else
                  {
                     AV17Error = new SdtErrorSDT(context);
                     AV17Error.gxTpr_Code = 532;
                     AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
                     AV13Errors.Add(AV17Error, 0);
                  }
                  if ( StringUtil.StrCmp(AV12WSMode, "gem") == 0 )
                  {
                     /* Using cursor P003Q6 */
                     pr_default.execute(4, new Object[] {AV32LoginTmpTokenState});
                     pr_default.close(4);
                     pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV12WSMode, "rem") == 0 )
            {
               /* Using cursor P003Q7 */
               pr_default.execute(5, new Object[] {AV32LoginTmpTokenState});
               pr_default.close(5);
               pr_default.SmartCacheProvider.SetUpdated("LoginTmp");
            }
         }
         // cleanup runs at the end of every path, including a blank token state.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the work of all modes through the default provider before the cursors close.
         context.CommitDataStores("gamstateclientapi",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Fresh values for every field and result buffer. This must run before ExecutePrivate,
         // because the provider built below is bound to these buffer arrays.
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV22Now = (DateTime)(DateTime.MinValue);
         AV32LoginTmpTokenState = "";
         A1113LoginTmpTokenState = "";
         A1120LoginTmpDateTime = (DateTime)(DateTime.MinValue);
         A1121LoginTmpData = "";
         Gx_emsg = "";
         P003Q3_A1113LoginTmpTokenState = new string[] {""} ;
         AV17Error = new SdtErrorSDT(context);
         AV28GAMCacheKey = "";
         AV29GAMCacheValue = "";
         GXt_char1 = "";
         AV31GAMCacheAdditionalName = "";
         AV27Cache = new GeneXus.Utils.CacheAPI();
         AV19LastRunDemon = (DateTime)(DateTime.MinValue);
         P003Q5_A1113LoginTmpTokenState = new string[] {""} ;
         P003Q5_A1120LoginTmpDateTime = new DateTime[] {DateTime.MinValue} ;
         P003Q5_A1121LoginTmpData = new string[] {""} ;
         AV21LoginTmpDateTime = (DateTime)(DateTime.MinValue);
         AV20LoginTmpData = "";
         AV33RecibedState = "";
         // The outer array has one entry per cursor index. Index 1 holds the buffer for the
         // locking select, and index 3 holds the three buffers for the read. The update cursors
         // have empty entries, and getResults fills these same arrays.
         pr_default = new DataStoreProvider(context, new gamstateclientapi__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P003Q3_A1113LoginTmpTokenState
               }
               , new Object[] {
               }
               , new Object[] {
               P003Q5_A1113LoginTmpTokenState, P003Q5_A1120LoginTmpDateTime, P003Q5_A1121LoginTmpData
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Set to 1 only when the read cursor returned a row.
      /// </summary>
      private short AV35GXLvl41 ;
      /// <summary>
      /// GX_INS192 is a field of this class and is not set in the lines shown.
      /// </summary>
      private int GX_INS192 ;
      private String AV12WSMode ;
      private String AV32LoginTmpTokenState ;
      private String A1113LoginTmpTokenState ;
      private String Gx_emsg ;
      private String AV28GAMCacheKey ;
      private String GXt_char1 ;
      /// <summary>
      /// Current time, taken once per run.
      /// </summary>
      private DateTime AV22Now ;
      private DateTime A1120LoginTmpDateTime ;
      /// <summary>
      /// Last start time of the cleanup procedure, read from the cache.
      /// </summary>
      private DateTime AV19LastRunDemon ;
      private DateTime AV21LoginTmpDateTime ;
      /// <summary>
      /// SDT JSON being written or read from the LoginTmp row.
      /// </summary>
      private String A1121LoginTmpData ;
      private String AV29GAMCacheValue ;
      private String AV31GAMCacheAdditionalName ;
      private String AV20LoginTmpData ;
      private String AV33RecibedState ;
      private GeneXus.Utils.CacheAPI AV27Cache ;
      /// <summary>
      /// Both data-store fields are looked up by name in the constructors and are not read again
      /// here.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV16CacheRepository ;
      private SdtCacheRepository aP1_CacheRepository ;
      private SdtLoginTmpParSDT AV24LoginTmpPar ;
      private SdtLoginTmpParSDT aP2_LoginTmpPar ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private IDataStoreProvider pr_default ;
      private String[] P003Q3_A1113LoginTmpTokenState ;
      private SdtErrorSDT AV17Error ;
      private String[] P003Q5_A1113LoginTmpTokenState ;
      private DateTime[] P003Q5_A1120LoginTmpDateTime ;
      private String[] P003Q5_A1121LoginTmpData ;
      /// <summary>
      /// Target of the out argument in executeUdp, which returns AV13Errors instead.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

   /// <summary>
   /// Supplies cursor definitions, result mapping and the data store name to the DataStoreProvider
   /// created in initialize.
   /// </summary>
   public class gamstateclientapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position must match the index given to pr_default.execute: 0 insert, 1 locking
      /// select, 2 delete by selected key, 3 read, 4 and 5 delete by key.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
   }

   /// <summary>
   /// Static, so the definitions are built on the first call and shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
       Object[] prmP003Q2;
       prmP003Q2 = new Object[] {
       new ParDef("LoginTmpTokenState",GXType.NChar,60,0){ ChkEmpty=true } ,
       new ParDef("LoginTmpDateTime",GXType.DateTime,10,5) ,
       new ParDef("LoginTmpData",GXType.NVarChar,2000,0){ ChkEmpty=true }
       } ;
       Object[] prmP003Q3;
       prmP003Q3 = new Object[] {
       new ParDef("AV32LoginTmpTokenState",GXType.NChar,60,0){ ChkEmpty=true }
       } ;
       Object[] prmP003Q4;
       prmP003Q4 = new Object[] {
       new ParDef("LoginTmpTokenState",GXType.NChar,60,0){ ChkEmpty=true }
       } ;
       Object[] prmP003Q5;
       prmP003Q5 = new Object[] {
       new ParDef("AV32LoginTmpTokenState",GXType.NChar,60,0){ ChkEmpty=true }
       } ;
       Object[] prmP003Q6;
       prmP003Q6 = new Object[] {
       new ParDef("AV32LoginTmpTokenState",GXType.NChar,60,0){ ChkEmpty=true }
       } ;
       Object[] prmP003Q7;
       prmP003Q7 = new Object[] {
       new ParDef("AV32LoginTmpTokenState",GXType.NChar,60,0){ ChkEmpty=true }
       } ;
       // Each parameter is defined as a 60-character NChar with ChkEmpty set. The locking select
       // runs with NOWAIT and the read without a lock, and both have caching off.
       def= new CursorDef[] {
           new CursorDef("P003Q2", "INSERT INTO LoginTmp(LoginTmpTokenState, LoginTmpDateTime, LoginTmpData) VALUES(:LoginTmpTokenState, :LoginTmpDateTime, :LoginTmpData)", GxErrorMask.GX_NOMASK,prmP003Q2)
          ,new CursorDef("P003Q3", "SELECT LoginTmpTokenState FROM LoginTmp WHERE LoginTmpTokenState = :AV32LoginTmpTokenState ORDER BY LoginTmpTokenState  FOR UPDATE OF LoginTmpDateTime NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q3,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("P003Q4", "DELETE FROM LoginTmp  WHERE LoginTmpTokenState = :LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q4)
          ,new CursorDef("P003Q5", "SELECT LoginTmpTokenState, LoginTmpDateTime, LoginTmpData FROM LoginTmp WHERE LoginTmpTokenState = :AV32LoginTmpTokenState ORDER BY LoginTmpTokenState ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003Q5,1, GxCacheFrequency.OFF ,false,true )
          ,new CursorDef("P003Q6", "DELETE FROM LoginTmp  WHERE LoginTmpTokenState = :AV32LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q6)
          ,new CursorDef("P003Q7", "DELETE FROM LoginTmp  WHERE LoginTmpTokenState = :AV32LoginTmpTokenState", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003Q7)
       };
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     // Only the two select cursors return rows. Every other index falls through and leaves the
     // buffers unchanged.
     switch ( cursor )
     {
           case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                return;
           case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                return;
     }
  }

  void IDataStoreHelper.setParameters( int cursor ,
                                       IFieldSetter rslt ,
                                       Object[] parms )
  {
     // Binding is left to the base helper, which uses the parameter definitions of each cursor.
     base.setParameters(cursor, rslt, parms);
  }

  public override string getDataStoreName( )
  {
     // Names the data store these cursors run against.
     return "GAM";
  }

}

}
