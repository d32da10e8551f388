/*
 * Changes a GAM user's password. The repository is obtained through gamsetrepositoryserver, the
 * user is looked up by authentication type and login, and the password is changed. The data stores
 * are committed only when no step reported an error. The result is a success flag plus the first
 * error's message and code. execute and executeUdp run on this instance, while executeSubmit hands
 * a copy to Submit. The three helper classes define no cursors; they back the data store
 * providers, one of which the commit uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecurity;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   public class gamuserchangepassword : GXProcedure
   {
      public gamuserchangepassword( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false) ;
      }

      public gamuserchangepassword( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_AuthType ,
                           string aP1_UserName ,
                           string aP2_PasswordOld ,
                           string aP3_PasswordNew ,
                           out bool aP4_result ,
                           out string aP5_Error ,
                           out short aP6_ErrorCode )
      {
         // Outputs start as failure with no error, so an early error path leaves the result false.
         this.AV8AuthType = aP0_AuthType;
         this.AV17UserName = aP1_UserName;
         this.AV15PasswordOld = aP2_PasswordOld;
         this.AV14PasswordNew = aP3_PasswordNew;
         this.AV16result = false ;
         this.AV9Error = "" ;
         this.AV18ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP4_result=this.AV16result;
         aP5_Error=this.AV9Error;
         aP6_ErrorCode=this.AV18ErrorCode;
      }

      public short executeUdp( string aP0_AuthType ,
                               string aP1_UserName ,
                               string aP2_PasswordOld ,
                               string aP3_PasswordNew ,
                               out bool aP4_result ,
                               out string aP5_Error )
      {
         // Returns the error code, which stays 0 when no GAM error was collected.
         execute(aP0_AuthType, aP1_UserName, aP2_PasswordOld, aP3_PasswordNew, out aP4_result, out aP5_Error, out aP6_ErrorCode);
         return AV18ErrorCode ;
      }

      public void executeSubmit( string aP0_AuthType ,
                                 string aP1_UserName ,
                                 string aP2_PasswordOld ,
                                 string aP3_PasswordNew ,
                                 out bool aP4_result ,
                                 out string aP5_Error ,
                                 out short aP6_ErrorCode )
      {
         gamuserchangepassword objgamuserchangepassword;
         // The copy runs with its own context seeded by SetSubmitInitialConfig. The outputs are
         // read from this instance's fields, not from the submitted copy.
         objgamuserchangepassword = new gamuserchangepassword();
         objgamuserchangepassword.AV8AuthType = aP0_AuthType;
         objgamuserchangepassword.AV17UserName = aP1_UserName;
         objgamuserchangepassword.AV15PasswordOld = aP2_PasswordOld;
         objgamuserchangepassword.AV14PasswordNew = aP3_PasswordNew;
         objgamuserchangepassword.AV16result = false ;
         objgamuserchangepassword.AV9Error = "" ;
         objgamuserchangepassword.AV18ErrorCode = 0 ;
         objgamuserchangepassword.context.SetSubmitInitialConfig(context);
         objgamuserchangepassword.initialize();
         Submit( executePrivateCatch,objgamuserchangepassword);
         aP4_result=this.AV16result;
         aP5_Error=this.AV9Error;
         aP6_ErrorCode=this.AV18ErrorCode;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamuserchangepassword)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs and rethrows the same exception, keeping its original stack.
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The out parameter needs a plain variable, so the repository passes through this
         // temporary. Passing context means the server procedure is not main and does not close
         // this run's connections.
         GXt_SdtGAMRepository1 = AV11GAMRepository;
         new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
         AV11GAMRepository = GXt_SdtGAMRepository1;
         AV12GAMUser = AV11GAMRepository.getuserbylogin(AV8AuthType, AV17UserName, out  AV10GAMError) ;
         // A failed lookup skips changepassword. Because AV10GAMError still holds the lookup
         // errors, the else branch below reports them.
         if ( AV10GAMError.Count == 0 )
         {
            // changepassword replaces the error collection through its out parameter, so the next
            // check sees only this call's errors.
            AV16result = AV12GAMUser.changepassword(AV15PasswordOld, AV14PasswordNew, out  AV10GAMError) ;
         }
         if ( AV10GAMError.Count == 0 )
         {
            // A commit is issued only when both steps reported no errors; on failure no commit is
            // made here.
            context.CommitDataStores("gamuserchangepassword",pr_default);
         }
         else
         {
            // GeneXus collections are 1-based, so Item(1) is the first error, and only that one is
            // reported even if several were returned.
            AV9Error = ((SdtGAMError)AV10GAMError.Item(1)).gxTpr_Message;
            // The numeric code is narrowed to short to fit the output parameter.
            AV18ErrorCode = (short)(((SdtGAMError)AV10GAMError.Item(1)).gxTpr_Code);
            // Forces failure even if changepassword returned true while also reporting errors.
            AV16result = false ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9Error = "";
         // The working objects and error collection are rebuilt on every call. The three providers
         // are created with empty parameter sets and tied to the helper classes below.
         AV11GAMRepository = new SdtGAMRepository(context);
         GXt_SdtGAMRepository1 = new SdtGAMRepository(context);
         AV12GAMUser = new SdtGAMUser(context);
         AV10GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         pr_gxsver2 = new DataStoreProvider(context, new gamuserchangepassword__gxsver2(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new gamuserchangepassword__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gamuserchangepassword__default(),
            new Object[][] {
            }
         );
      }

      private short AV18ErrorCode ;
      private string AV9Error ;
      private bool AV16result ;
      private string AV8AuthType ;
      private string AV17UserName ;
      private string AV15PasswordOld ;
      private string AV14PasswordNew ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool aP4_result ;
      private string aP5_Error ;
      private short aP6_ErrorCode ;
      private IDataStoreProvider pr_gxsver2 ;
      private IDataStoreProvider pr_gam ;
      private GXExternalCollection<SdtGAMError> AV10GAMError ;
      private SdtGAMRepository AV11GAMRepository ;
      private SdtGAMRepository GXt_SdtGAMRepository1 ;
      private SdtGAMUser AV12GAMUser ;
   }

   public class gamuserchangepassword__gxsver2 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// The cursor definitions are static, shared by all instances and built on first use. The
      /// array is empty, so getCursors returns no cursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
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
         // Names the data store behind pr_gxsver2.
         return "GXSVER2";
      }

      /// <summary>
      /// setParameters forwards to the base implementation; with no cursors there are no parameters
      /// to set.
      /// </summary>
      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) => base.setParameters(cursor, stmt, parms);
   }

   public class gamuserchangepassword__gam : DataStoreHelperBase, IDataStoreHelper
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
         if ( def == null )
         {
            def = new CursorDef[] {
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

      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) => base.setParameters(cursor, stmt, parms);
   }

   /// <summary>
   /// Unlike the other two helpers, this one does not override getDataStoreName. So pr_default, the
   /// provider used for the commit, takes its store name from DataStoreHelperBase.
   /// </summary>
   public class gamuserchangepassword__default : DataStoreHelperBase, IDataStoreHelper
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
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) => base.setParameters(cursor, stmt, parms);
   }

}
