/*
               File: gamuserhaspermissionweb
        Description: GAM User has Permission (Web Version)
             Author: GeneXus .Net Generator version 16_0_1-127827
           Program type: Callable routine
             Main DBMS: 
*/
using GeneXus.Application ;
using GeneXus.Utils ;
using System ;
using System.Xml.Serialization ;
using GeneXus.Programs ;
using GeneXus.Data ;
using GeneXus.Data.ADO ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Procedure ;
using GeneXus.Programs.genexussecurity ;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Reports whether a permission is granted in a named GAM application, returning a bool
	/// together with an error message and code. It creates the application when none exists, and
	/// switches on its permission requirement when that is off. Its three data store helpers define
	/// no cursors, so all data access goes through the GAM objects.
	/// </summary>
	public class gamuserhaspermissionweb : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context and loads the data stores, and IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public gamuserhaspermissionweb( )
		{
			context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false leaves closing the connections to the
		/// caller.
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
		/// All three outputs are reset before the run, so a caller sees false, an empty message and
		/// code 0 unless executePrivate changes them.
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
		/// Returns the error code as the function value, while the result and the message are still
		/// passed out.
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
		/// Runs the check on a fresh instance through Submit, with the inputs copied onto that
		/// instance before initialize.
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

      /// <summary>
      /// An exception from the submitted run is logged to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamuserhaspermissionweb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
         }
      }

      void executePrivate( )
      {
         AV10Error = "";
         // Sets up the GAM repository before any GAM application is read, saved or created below.
         new gamsetrepositoryserver(context ).execute( out  AV17GAMRepository) ;
         // The permission work runs only when the error collection is empty. Otherwise the first
         // error's message and code are returned and the result stays false.
         if ( AV13GAMError.Count == 0 )
         {
            AV16GAMPermissionFilter = new SdtGAMPermissionFilter(context);
            // A permission named "Commmit" is looked up as "Commit"; every other name is used
            // exactly as given.
            if ( StringUtil.StrCmp(AV20PermissionName, "Commmit") == 0 )
            {
               AV16GAMPermissionFilter.gxTpr_Name = "Commit";
            }
            else
            {
               AV16GAMPermissionFilter.gxTpr_Name = AV20PermissionName;
            }
            AV16GAMPermissionFilter.gxTpr_Accesstype = "A";
            // When the application exists but does not require permission, the flag is set, saved
            // and committed straight away, so the check below runs against an application that
            // requires permission.
            if ( new trygetgamapplicationbyname(context).executeUdp( AV8ApplicationName, out  AV12GAMApplication) )
            {
               if ( ! AV12GAMApplication.gxTpr_Accessrequirespermission )
               {
                  AV12GAMApplication.gxTpr_Accessrequirespermission = true;
                  AV12GAMApplication.save();
                  // The commit goes through pr_default, which has no cursors, and is tagged with
                  // this routine's name.
                  context.CommitDataStores("gamuserhaspermissionweb",pr_default);
               }
            }
            else
            {
               // If no application has that name, one is created from the application name, user
               // name and auth type. It is then fetched again so that AV12GAMApplication holds it
               // for the check.
               new SdtGxUtil(context).creategamapp(AV8ApplicationName, AV22UserName, AV9AuthType) ;
               new trygetgamapplicationbyname(context).execute( AV8ApplicationName, out  AV12GAMApplication, out  AV19isOK) ;
            }
				// Only the filter's name is passed to checkpermission; for example, an input of
				// "Commmit" is checked as "Commit".
				AV21result = AV12GAMApplication.checkpermission(AV16GAMPermissionFilter.gxTpr_Name);
         }
         else
         {
				// GX collections index from 1, so Item(1) is the first error, and its numeric code
				// is narrowed to short.
				AV10Error = ((SdtGAMError)AV13GAMError.Item(1)).gxTpr_Message;
				AV11ErrorCode = (short)(((SdtGAMError)AV13GAMError.Item(1)).gxTpr_Code);
				AV21result = false;
         }
         cleanup();
      }

   public override void cleanup( )
   {
      CloseOpenCursors();
      if (IsMain){
         context.CloseConnections();
      }
      ExitApp();
   }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates every working object and the three providers, each with an empty result-buffer
      /// list. Each entry path (execute and executeSubmit) calls it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV10Error = "";
         AV17GAMRepository = new SdtGAMRepository(context);
         AV13GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV16GAMPermissionFilter = new SdtGAMPermissionFilter(context);
         AV12GAMApplication = new SdtGAMApplication(context);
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
      private string AV9AuthType ;
      private string AV22UserName ;
      private string AV8ApplicationName ;
      private string AV20PermissionName ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gxsver2 ;
      private IDataStoreProvider pr_gam ;
      private bool aP4_result ;
      private string aP5_Error ;
      private short aP6_ErrorCode ;
      /// <summary>
      /// The error list tested at the start of executePrivate; initialize creates it empty.
      /// </summary>
      private GXExternalCollection<SdtGAMError> AV13GAMError ;
      private SdtGAMApplication AV12GAMApplication ;
      private SdtGAMPermissionFilter AV16GAMPermissionFilter ;
      private SdtGAMRepository AV17GAMRepository ;
   }

   /// <summary>
   /// Helper for the GXSVer2 store: it has no cursors, so getCursors returns an empty array and
   /// getResults reads nothing.
   /// </summary>
   public class gamuserhaspermissionweb__gxsver2 : DataStoreHelperBase, IDataStoreHelper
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

      /// <summary>
      /// Names the data store that this helper binds to.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GXSVER2";
      }
      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
}
    }

   /// <summary>
   /// The same empty helper shape, bound to the GAM store.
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
      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
}
    }

   /// <summary>
   /// Helper for the default store; with no override of getDataStoreName, the base class supplies
   /// the store name.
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

      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms)
      {
         base.setParameters(cursor, stmt, parms);
}
   }
}
