/*
 * Answers whether a named GAM permission is granted in a named GAM application, creating or
 * adjusting that application when needed. executePrivate first obtains the GAM repository through
 * gamsetrepositoryserver, then builds a permission filter and looks the application up with
 * trygetgamapplicationbyname. An existing application is made to require permissions, and a
 * missing one is created, before checkpermission runs. When the error collection holds entries,
 * the first error's message and code are returned instead, with a false result. The three
 * data-store helper classes define no cursors; they back the providers that initialize creates,
 * and pr_default is the one used for the commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace Jalnora.NormeTra
{
   public class gamuserhaspermissionweb : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context, so IsMain is true, and it looks up the
      /// three data stores by name.
      /// </summary>
      public gamuserhaspermissionweb( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested constructor: it uses the caller's context and that context's data stores, and
      /// cleanup leaves the connections open.
      /// </summary>
      public gamuserhaspermissionweb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The outputs are reset to false, an empty string and 0 before the run, so values from an
      /// earlier call never leak into this one.
      /// </summary>
      public void execute( string aP0_AuthType ,
                           string aP1_UserName ,
                           string aP2_ApplicationName ,
                           string aP3_PermissionName ,
                           out bool aP4_result ,
                           out string aP5_Error ,
                           out short aP6_ErrorCode )
      {
         this.AV9AuthType = aP0_AuthType;
         this.AV22UserName = aP1_UserName;
         this.AV8ApplicationName = aP2_ApplicationName;
         this.AV20PermissionName = aP3_PermissionName;
         this.AV21result = false ;
         this.AV10Error = "" ;
         this.AV11ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP4_result=this.AV21result;
         aP5_Error=this.AV10Error;
         aP6_ErrorCode=this.AV11ErrorCode;
      }

      /// <summary>
      /// Returns the error code, and passes the result and the error text back through out
      /// parameters.
      /// </summary>
      public short executeUdp( string aP0_AuthType ,
                               string aP1_UserName ,
                               string aP2_ApplicationName ,
                               string aP3_PermissionName ,
                               out bool aP4_result ,
                               out string aP5_Error )
      {
         execute(aP0_AuthType, aP1_UserName, aP2_ApplicationName, aP3_PermissionName, out aP4_result, out aP5_Error, out aP6_ErrorCode);
         return AV11ErrorCode ;
      }

      /// <summary>
      /// Same input and reset steps as execute, applied to a separate instance with its own
      /// context, which is handed to Submit with executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( string aP0_AuthType ,
                                 string aP1_UserName ,
                                 string aP2_ApplicationName ,
                                 string aP3_PermissionName ,
                                 out bool aP4_result ,
                                 out string aP5_Error ,
                                 out short aP6_ErrorCode )
      {
         gamuserhaspermissionweb objgamuserhaspermissionweb;
         objgamuserhaspermissionweb = new gamuserhaspermissionweb();
         objgamuserhaspermissionweb.AV9AuthType = aP0_AuthType;
         objgamuserhaspermissionweb.AV22UserName = aP1_UserName;
         objgamuserhaspermissionweb.AV8ApplicationName = aP2_ApplicationName;
         objgamuserhaspermissionweb.AV20PermissionName = aP3_PermissionName;
         objgamuserhaspermissionweb.AV21result = false ;
         objgamuserhaspermissionweb.AV10Error = "" ;
         objgamuserhaspermissionweb.AV11ErrorCode = 0 ;
         objgamuserhaspermissionweb.context.SetSubmitInitialConfig(context);
         objgamuserhaspermissionweb.initialize();
         Submit( executePrivateCatch,objgamuserhaspermissionweb);
         aP4_result=this.AV21result;
         aP5_Error=this.AV10Error;
         aP6_ErrorCode=this.AV11ErrorCode;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamuserhaspermissionweb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV10Error = "";
         // The repository passes through the temporary GXt_SdtGAMRepository1 because
         // gamsetrepositoryserver.execute delivers it as an out parameter.
         GXt_SdtGAMRepository1 = AV17GAMRepository;
         new Jalnora.NormeTra.gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
         AV17GAMRepository = GXt_SdtGAMRepository1;
         // The permission check runs only when AV13GAMError is empty; otherwise the else branch
         // reports its first entry.
         if ( AV13GAMError.Count == 0 )
         {
            AV16GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
            // A requested name of "Commmit", spelled with three m's, is checked as the "Commit"
            // permission; every other name is used unchanged.
            if ( StringUtil.StrCmp(AV20PermissionName, "Commmit") == 0 )
            {
               AV16GAMPermissionFilter.gxTpr_Name = "Commit";
            }
            else
            {
               AV16GAMPermissionFilter.gxTpr_Name = AV20PermissionName;
            }
            // Access type "A" is set on the filter, but only the filter's name is passed to
            // checkpermission below.
            AV16GAMPermissionFilter.gxTpr_Accesstype = "A";
            // executeUdp returns whether an application with this name was found, and fills
            // AV12GAMApplication through its out parameter.
            if ( new Jalnora.NormeTra.trygetgamapplicationbyname(context).executeUdp( AV8ApplicationName, out AV12GAMApplication) )
            {
               // An existing application that does not yet require permissions is switched to
               // require them, then saved and committed through pr_default under this procedure's
               // name; otherwise it is left as it is.
               if ( ! AV12GAMApplication.gxTpr_Accessrequirespermission )
               {
                  AV12GAMApplication.gxTpr_Accessrequirespermission = true;
                  AV12GAMApplication.save();
                  context.CommitDataStores("gamuserhaspermissionweb", pr_default);
               }
            }
            else
            {
               // A missing application is created from the application name, user name and auth
               // type, then fetched again with execute so that AV12GAMApplication holds it; the
               // found flag goes to AV19isOK.
               new SdtGxUtil(context).creategamapp(AV8ApplicationName, AV22UserName, AV9AuthType);
               GXt_boolean2 = AV19isOK;
               new Jalnora.NormeTra.trygetgamapplicationbyname(context ).execute(  AV8ApplicationName, out  AV12GAMApplication, out  GXt_boolean2) ;
               AV19isOK = GXt_boolean2;
            }
            // The result comes from whichever application is held at this point: found, adjusted
            // or just created.
            AV21result = AV12GAMApplication.checkpermission(AV16GAMPermissionFilter.gxTpr_Name);
         }
         else
         {
            // The collection is read from index 1, so Item(1) is the first error, and its code is
            // narrowed to short.
            AV10Error = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV13GAMError.Item(1)).gxTpr_Message;
            AV11ErrorCode = (short)(((GeneXus.Programs.genexussecurity.SdtGAMError)AV13GAMError.Item(1)).gxTpr_Code);
            AV21result = false;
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

      /// <summary>
      /// Allocates the working objects and the three data-store providers with empty parameter
      /// tables, matching helpers that define no cursors.
      /// </summary>
      public override void initialize( )
      {
         AV10Error = "";
         AV17GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV13GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV16GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
         AV12GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         pr_gxsver2 = new DataStoreProvider(context, new gamuserhaspermissionweb__gxsver2(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new gamuserhaspermissionweb__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gamuserhaspermissionweb__default(),
            new Object[][] {
            }
         );
      }

      private short AV11ErrorCode ;
      private string AV10Error ;
      private bool AV21result ;
      private bool AV19isOK ;
      private bool GXt_boolean2 ;
      private string AV9AuthType ;
      private string AV22UserName ;
      private string AV8ApplicationName ;
      private string AV20PermissionName ;
      private GeneXus.Data.IGxDataStore dsGXSVer2 ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool aP4_result ;
      private string aP5_Error ;
      private short aP6_ErrorCode ;
      private IDataStoreProvider pr_gxsver2 ;
      private IDataStoreProvider pr_gam ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV13GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV12GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter AV16GAMPermissionFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV17GAMRepository ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
   }

   /// <summary>
   /// Cursor helper for the GXSVer2 store: it has no cursors and no result mapping, and only
   /// reports the data store name.
   /// </summary>
   public class gamuserhaspermissionweb__gxsver2 : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Static, so the empty definition array is built once and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Empty because, with no cursors, there are no rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GXSVER2";
      }

   }

   /// <summary>
   /// Same empty helper, for the GAM store.
   /// </summary>
   public class gamuserhaspermissionweb__gam : DataStoreHelperBase, IDataStoreHelper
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
   /// Same empty helper, for the Default store; it does not override getDataStoreName.
   /// </summary>
   public class gamuserhaspermissionweb__default : DataStoreHelperBase, IDataStoreHelper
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
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
