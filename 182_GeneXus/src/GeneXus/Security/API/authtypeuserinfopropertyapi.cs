/*
 * Adds or removes one user-info property row (property id "UserInfoRes-UserProperty") for a named
 * authentication type in the AuthenticationTypeProp table of the GAM data store. Each row is keyed
 * by repository id, type name and the lowercased, trimmed property id. Both Insert and Delete
 * first run S111, which deletes any row with that key, so an Insert replaces an existing value
 * rather than adding a second row. After an Insert, every AuthenticationType row with that name is
 * locked and stamped with the current user and time. Callers go through execute, so initialize
 * builds the cursors before ExecutePrivate runs, and cleanup then commits the work and closes the
 * cursors.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Management;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class authtypeuserinfopropertyapi : GXProcedure {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain makes cleanup
      /// close the connections at the end.
      /// </summary>
      public authtypeuserinfopropertyapi( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain stays false and cleanup commits but leaves the
      /// connections open for the caller.
      /// </summary>
      public authtypeuserinfopropertyapi( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_ApiMode ,
                           string aP2_AuthenticationTypeName ,
                           SdtPropertySimpleSDT aP3_Property ,
                           out bool aP4_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV22ApiMode = aP1_ApiMode;
         this.AV21AuthenticationTypeName = aP2_AuthenticationTypeName;
         this.AV18Property = aP3_Property;
         // Each call starts with isOK false and an empty Errors. initialize then creates
         // pr_default, which every cursor call in ExecutePrivate needs.
         this.AV16isOK = false ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP4_isOK=this.AV16isOK;
         aP5_Errors=this.AV15Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       string aP1_ApiMode ,
                                                       string aP2_AuthenticationTypeName ,
                                                       SdtPropertySimpleSDT aP3_Property ,
                                                       out bool aP4_isOK )
      {
         // The out Errors lands in the holder field aP5_Errors, and the same collection is
         // returned from AV15Errors.
         execute(aP0_CacheRepository, aP1_ApiMode, aP2_AuthenticationTypeName, aP3_Property, out aP4_isOK, out aP5_Errors);
         return AV15Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_ApiMode ,
                                 string aP2_AuthenticationTypeName ,
                                 SdtPropertySimpleSDT aP3_Property ,
                                 out bool aP4_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV13CacheRepository = aP0_CacheRepository;
         this.AV22ApiMode = aP1_ApiMode;
         this.AV21AuthenticationTypeName = aP2_AuthenticationTypeName;
         this.AV18Property = aP3_Property;
         this.AV16isOK = false ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP4_isOK=this.AV16isOK;
         aP5_Errors=this.AV15Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV16isOK = false;
         // Trace lines are written only when the repository's tracing value is above zero. The
         // property is traced as JSON.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++AuthTypeUserInfoPropertyAPI ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV13CacheRepository);
            context.StatusMessage( "GAMTrace-Parm2:"+AV22ApiMode);
            context.StatusMessage( "GAMTrace-Parm3:"+AV21AuthenticationTypeName);
            context.StatusMessage( "GAMTrace-Parm4:"+AV18Property.ToJSonString(false, true));
         }
         // RTrim makes a blank or space-only type name count as empty, which gives error code 3
         // and no database work.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21AuthenticationTypeName)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18Property.gxTpr_Id)) )
            {
               // Any mode other than "Insert" or "Delete" falls through with isOK false and no
               // error added.
               if ( StringUtil.StrCmp(AV22ApiMode, "Insert") == 0 )
               {
                  // Removing any existing row with the same key first keeps the insert from adding
                  // a second row for it.
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  A1RepId = AV13CacheRepository.gxTpr_Id;
                  A344AutTypeName = AV21AuthenticationTypeName;
                  // This is a fixed property kind. S111's DELETE uses the same literal, so Insert
                  // and Delete address the same rows.
                  A341AutTypePropId = "UserInfoRes-UserProperty";
                  // The token is the stored key form of the id, so " Email " becomes "email".
                  // S111's SQL applies LOWER, LTRIM and RTRIM to the raw id to match it.
                  A752AutTypePropToken = StringUtil.Trim( StringUtil.Lower( AV18Property.gxTpr_Id));
                  A343AutTypePropValue = AV18Property.gxTpr_Value;
                  // A false null flag marks the value column as not null for this insert.
                  n343AutTypePropValue = false;
                  AV16isOK = true;
                  /* Using cursor P00KK2 */
                  pr_default.execute(0, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
                  pr_default.close(0);
                  pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
                  // Status 1 from the insert sets Gx_err and puts the GXM_noupdate message in
                  // Gx_emsg. Neither is copied into Errors.
                  if ( (pr_default.getStatus(0) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  if ( AV16isOK )
                  {
                     /* Using cursor P00KK3 */
                     pr_default.execute(1, new Object[] {AV21AuthenticationTypeName});
                     // Cursor 1 selects the type's rows FOR UPDATE NOWAIT and is read until status
                     // 101, the end of its rows. Each pass loads the current row through the
                     // one-element result buffers.
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A344AutTypeName = P00KK3_A344AutTypeName[0];
                        A391AutTypeUpdUser = P00KK3_A391AutTypeUpdUser[0];
                        A390AutTypeUpdDate = P00KK3_A390AutTypeUpdDate[0];
                        A1RepId = P00KK3_A1RepId[0];
                        GXt_char1 = A391AutTypeUpdUser;
                        // getuserguidloged writes the logged-in user's GUID into the scratch
                        // variable, which then becomes the row's last-update user.
                        new getuserguidloged(context ).execute( out  GXt_char1) ;
                        A391AutTypeUpdUser = GXt_char1;
                        A390AutTypeUpdDate = DateTimeUtil.Now( context);
                        /* Using cursor P00KK4 */
                        pr_default.execute(2, new Object[] {A391AutTypeUpdUser, A390AutTypeUpdDate, A1RepId, A344AutTypeName});
                        pr_default.close(2);
                        // Each write is followed by SetUpdated, which marks the table as changed
                        // for the smart cache.
                        pr_default.SmartCacheProvider.SetUpdated("AuthenticationType") ;
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                  }
               }
               else if ( StringUtil.StrCmp(AV22ApiMode, "Delete") == 0 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // Delete reports success whether or not S111 removed any row.
                  AV16isOK = true;
               }
            }
            else
            {
               AV14Error = new SdtErrorSDT(context);
               // Code 6 is raised when the property id is blank. Its text comes from the GAM error
               // message domain.
               AV14Error.gxTpr_Code = 6;
               AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
         }
         else
         {
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 3;
            AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK:"+AV16isOK);
            context.StatusMessage( "GAMTrace-&Errors.:"+AV15Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-AuthTypeUserInfoPropertyAPI ====== END !!!");
         }
         // Every path that reaches here is committed by cleanup, including error paths that did no
         // writes.
         cleanup();
      }

      /// <summary>
      /// Deletes the property row with this repository, type name and id. returnInSub is cleared
      /// here, and ExecutePrivate checks it after each call to decide whether to end early.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P00KK5 */
         pr_default.execute(3, new Object[] {AV13CacheRepository.gxTpr_Id, AV21AuthenticationTypeName, AV18Property.gxTpr_Id});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
      }

      /// <summary>
      /// Committing before closing the cursors makes the delete, insert and stamp updates of this
      /// call persist together. Connections are closed only when this instance created its own
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "authtypeuserinfopropertyapi",pr_default);
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         A344AutTypeName = "";
         A341AutTypePropId = "";
         A752AutTypePropToken = "";
         A343AutTypePropValue = "";
         Gx_emsg = "";
         // Result buffers for cursor 1 are one-element arrays because getResults writes each
         // column of the current row at index 0.
         P00KK3_A344AutTypeName = new string[] {""} ;
         P00KK3_A391AutTypeUpdUser = new string[] {""} ;
         P00KK3_A390AutTypeUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00KK3_A1RepId = new int[1] ;
         A391AutTypeUpdUser = "";
         A390AutTypeUpdDate = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         AV14Error = new SdtErrorSDT(context);
         // The inner arrays follow cursor index order 0 to 3. Only the select at index 1 has
         // output buffers; the write cursors get empty ones.
         pr_default = new DataStoreProvider(context, new authtypeuserinfopropertyapi__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00KK3_A344AutTypeName, P00KK3_A391AutTypeUpdUser, P00KK3_A390AutTypeUpdDate, P00KK3_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private int GX_INS152 ;
      /// <summary>
      /// A-prefixed fields hold the column values of the row being written or read.
      /// n343AutTypePropValue is the null flag for A343AutTypePropValue.
      /// </summary>
      private int A1RepId ;
      private string AV22ApiMode ;
      private string AV21AuthenticationTypeName ;
      private string A344AutTypeName ;
      private string A341AutTypePropId ;
      private string A752AutTypePropToken ;
      private string Gx_emsg ;
      private string GXt_char1 ;
      private DateTime A390AutTypeUpdDate ;
      private bool AV16isOK ;
      private bool returnInSub ;
      private bool n343AutTypePropValue ;
      private string A343AutTypePropValue ;
      private string A391AutTypeUpdUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtPropertySimpleSDT AV18Property ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private IDataStoreProvider pr_default ;
      private string[] P00KK3_A344AutTypeName ;
      private string[] P00KK3_A391AutTypeUpdUser ;
      private DateTime[] P00KK3_A390AutTypeUpdDate ;
      private int[] P00KK3_A1RepId ;
      private SdtErrorSDT AV14Error ;
      private bool aP4_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the four statements that the procedure runs
   /// through pr_default by index.
   /// </summary>
   public class authtypeuserinfopropertyapi__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array order defines the indices used by execute: 0 is the insert, 1 the select
         // loop, 2 the stamp update and 3 the delete.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// The field is static, so the definitions are built on the first getCursors call and shared by
    /// all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00KK2 ;
          // Parameter order must match the value arrays passed at each execute call. Lengths
          // follow the column sizes, for example 60 for the type name and 40 for the token.
          prmP00KK2 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AutTypeName",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("AutTypePropId",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("AutTypePropToken",GXType.NChar,40,0){ChkEmpty=true} ,
          new ParDef("AutTypePropValue",GXType.NVarChar,2000,100){Nullable=true,ChkEmpty=true}
          } ;
          Object[] prmP00KK3 ;
          prmP00KK3 = new Object[] {
          new ParDef("AV21AuthenticationTypeName",GXType.NChar,60,0){ChkEmpty=true}
          } ;
          Object[] prmP00KK4 ;
          prmP00KK4 = new Object[] {
          new ParDef("AutTypeUpdUser",GXType.NVarChar,250,60){ChkEmpty=true} ,
          new ParDef("AutTypeUpdDate",GXType.DateTime,10,5) ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AutTypeName",GXType.NChar,60,0){ChkEmpty=true}
          } ;
          Object[] prmP00KK5 ;
          prmP00KK5 = new Object[] {
          new ParDef("AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV21AuthenticationTypeName",GXType.NChar,60,0){ChkEmpty=true} ,
          new ParDef("AV18Property__Id",GXType.Char,60,0){ChkEmpty=true}
          } ;
          // The DELETE normalizes the incoming id in SQL, while the INSERT receives a token
          // already normalized in C#. Both must apply the same rule for an Insert to replace an
          // existing row.
          def= new CursorDef[] {
              new CursorDef("P00KK2", "INSERT INTO AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES(:RepId, :AutTypeName, :AutTypePropId, :AutTypePropToken, :AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00KK2)
             ,new CursorDef("P00KK3", "SELECT AutTypeName, AutTypeUpdUser, AutTypeUpdDate, RepId FROM AuthenticationType WHERE AutTypeName = :AV21AuthenticationTypeName ORDER BY RepId, AutTypeName  FOR UPDATE OF AutTypeUpdUser, AutTypeUpdDate NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KK3,1,GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P00KK4", "UPDATE AuthenticationType SET AutTypeUpdUser=:AutTypeUpdUser, AutTypeUpdDate=:AutTypeUpdDate  WHERE RepId = :RepId AND AutTypeName = :AutTypeName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00KK4)
             ,new CursorDef("P00KK5", "DELETE FROM AuthenticationTypeProp  WHERE (RepId = :AV13CacheRepository__Id and AutTypeName = :AV21AuthenticationTypeName and AutTypePropId = N'UserInfoRes-UserProperty') AND (AutTypePropToken = RTRIM(LTRIM(LOWER(:AV18Property__Id))))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00KK5)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only the select returns rows. Columns are read in its SELECT list order, and the
             // name is read as a 60-character fixed field like its NChar parameter.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                break;
       }
    }

    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
    {
        // Binding is left to the base helper, which uses the ParDef lists above.
        base.setParameters(cursor, stmt, parms);
    }

    public override string getDataStoreName( )
    {
       // All four cursors run against the GAM data store.
       return "GAM";
    }

 }

}
