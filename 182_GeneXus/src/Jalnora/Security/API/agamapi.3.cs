/*
 * Builds the list of enabled authentication types for the current repository. It first looks up
 * the repository with gamgetrepositoryconnection. It then reads the enabled rows of
 * gam.AuthenticationType and turns each one into a SdtAuthenticationTypeSimpleSDT, setting flags
 * by type, an optional translated description from gam.AuthenticationTypeLng, and image names from
 * gam.AuthenticationTypeProp. The getauthenticationtypesenabled__default helper defines the three
 * SQL cursors and copies each fetched row into the one-element buffer arrays that initialize
 * allocates, so initialize must run before executePrivate. When no enabled type is found, the
 * result is an error with code 3 and an empty list.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
namespace Jalnora.Security.API {
   /// <summary>
   /// Callers use execute, executeUdp or executeSubmit. Each one sets the language, creates fresh
   /// output collections and calls initialize before any query work runs.
   /// </summary>
   public class getauthenticationtypesenabled : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public getauthenticationtypesenabled( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: shares the caller's context. IsMain false leaves the caller's connections open
      /// at cleanup.
      /// </summary>
      public getauthenticationtypesenabled( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)context.GetDataStore("GAM");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_Language ,
                           out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP1_AuthenticationTypes ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV16Language = aP0_Language;
         this.AV10AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>( context, "AuthenticationTypeSimpleSDT", "") ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // initialize must come before executePrivate, because it creates pr_default and the row
         // buffers the cursors write into.
         initialize();
         executePrivate();
         // executePrivate may replace AV15Errors with the collection returned by
         // gamgetrepositoryconnection, so the outputs are read only after it finishes.
         aP1_AuthenticationTypes=this.AV10AuthenticationTypes;
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Does the same work as execute, but also returns the error collection as the method result.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_Language ,
                                                       out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP1_AuthenticationTypes )
      {
         this.AV16Language = aP0_Language;
         this.AV10AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>( context, "AuthenticationTypeSimpleSDT", "") ;
         this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_AuthenticationTypes=this.AV10AuthenticationTypes;
         aP2_Errors=this.AV15Errors;
         return AV15Errors ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a new instance with its own context and a copy
      /// of the submit configuration. The call returns without waiting for that work.
      /// </summary>
      public void executeSubmit( string aP0_Language ,
                                 out GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP1_AuthenticationTypes ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         getauthenticationtypesenabled objgetauthenticationtypesenabled;
         objgetauthenticationtypesenabled = new getauthenticationtypesenabled();
         objgetauthenticationtypesenabled.AV16Language = aP0_Language;
         objgetauthenticationtypesenabled.AV10AuthenticationTypes = new GXBaseCollection<SdtAuthenticationTypeSimpleSDT>( context, "AuthenticationTypeSimpleSDT", "") ;
         objgetauthenticationtypesenabled.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgetauthenticationtypesenabled.context.SetSubmitInitialConfig(context);
         objgetauthenticationtypesenabled.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objgetauthenticationtypesenabled));
         aP1_AuthenticationTypes=this.AV10AuthenticationTypes;
         aP2_Errors=this.AV15Errors;
      }

      /// <summary>
      /// Thread-pool entry point: writes any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getauthenticationtypesenabled)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog(  "GeneXus 15 U12 - Trunk",  e);
            throw  ;
         }
      }

      void executePrivate( )
      {
         // Gets the current repository, whose Id filters every later query. Any error from this
         // call ends the procedure with those errors and an empty type list.
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV13CacheConnectionCli, out  AV15Errors) ;
         if ( AV15Errors.Count > 0 )
         {
            cleanup();
            return;
         }
         // Set to 1 once an enabled row is read. If it is still 0 after the loop, the not-found
         // error below is added.
         AV19GXLvl6 = 0;
         /* Using cursor P00142 */
         pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id});
         // Status 101 marks the end of the cursor. Rows come back enabled-only, ordered by RepId
         // and then by stored description.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A344AutTypeName = P00142_A344AutTypeName[0];
            A1RepId = P00142_A1RepId[0];
            A357AutTypeIsEna = P00142_A357AutTypeIsEna[0];
            A340AutTypeType = P00142_A340AutTypeType[0];
            A356AutTypeDsc = P00142_A356AutTypeDsc[0];
            n356AutTypeDsc = P00142_n356AutTypeDsc[0];
            AV19GXLvl6 = 1;
            // A new SDT is made for each row, so fields from the previous type never carry over.
            AV11AuthenticationType = new SdtAuthenticationTypeSimpleSDT(context);
            AV11AuthenticationType.gxTpr_Type = A340AutTypeType;
            AV11AuthenticationType.gxTpr_Name = StringUtil.Trim( A344AutTypeName);
            // Defaults are Needusername false and Redirtoauthenticate true. Types not matched
            // below, and Facebook, GAMRemote, Google, Oauth20 and Twitter, keep these values.
            // GAMLocal, ExternalWebService and Custom switch both flags. Example: a row of type
            // "Custom" ends with Needusername true and Redirtoauthenticate false.
            AV11AuthenticationType.gxTpr_Needusername = false;
            AV11AuthenticationType.gxTpr_Redirtoauthenticate = true;
            if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
            {
               AV11AuthenticationType.gxTpr_Needusername = true;
               AV11AuthenticationType.gxTpr_Redirtoauthenticate = false;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "ExternalWebService") == 0 )
            {
               AV11AuthenticationType.gxTpr_Needusername = true;
               AV11AuthenticationType.gxTpr_Redirtoauthenticate = false;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "Custom") == 0 )
            {
               AV11AuthenticationType.gxTpr_Needusername = true;
               AV11AuthenticationType.gxTpr_Redirtoauthenticate = false;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "Facebook") == 0 )
            {
               AV11AuthenticationType.gxTpr_Needusername = false;
               AV11AuthenticationType.gxTpr_Redirtoauthenticate = true;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
            {
               AV11AuthenticationType.gxTpr_Needusername = false;
               AV11AuthenticationType.gxTpr_Redirtoauthenticate = true;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "Google") == 0 )
            {
               AV11AuthenticationType.gxTpr_Needusername = false;
               AV11AuthenticationType.gxTpr_Redirtoauthenticate = true;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "Oauth20") == 0 )
            {
               AV11AuthenticationType.gxTpr_Needusername = false;
               AV11AuthenticationType.gxTpr_Redirtoauthenticate = true;
            }
            else if ( StringUtil.StrCmp(AV11AuthenticationType.gxTpr_Type, "Twitter") == 0 )
            {
               AV11AuthenticationType.gxTpr_Needusername = false;
               AV11AuthenticationType.gxTpr_Redirtoauthenticate = true;
            }
            // If the language is empty or only blanks, the stored description is used. Otherwise
            // the translation for that language is looked up.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Language)) )
            {
               AV11AuthenticationType.gxTpr_Description = StringUtil.Trim( A356AutTypeDsc);
            }
            else
            {
               /* Using cursor P00143 */
               pr_default.execute(1, new Object[] {A1RepId, A344AutTypeName, AV16Language});
               // Only the first matching translation is used. If none exists, the description
               // stays as the new SDT set it, not the stored one.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A749AutTypeLngId = P00143_A749AutTypeLngId[0];
                  A751AutTypeDscLng = P00143_A751AutTypeDscLng[0];
                  n751AutTypeDscLng = P00143_n751AutTypeDscLng[0];
                  AV11AuthenticationType.gxTpr_Description = StringUtil.Trim( A751AutTypeDscLng);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Cursor 1 is closed after each row so the next type can reopen it with new
               // parameters.
               pr_default.close(1);
            }
            /* Using cursor P00144 */
            pr_default.execute(2, new Object[] {A1RepId, A344AutTypeName});
            // Reads every property of this type. Only SmallImageName and BigImageName are used and
            // others are skipped; if an id appears twice, the last value read wins.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A341AutTypePropId = P00144_A341AutTypePropId[0];
               A343AutTypePropValue = P00144_A343AutTypePropValue[0];
               n343AutTypePropValue = P00144_n343AutTypePropValue[0];
               A752AutTypePropToken = P00144_A752AutTypePropToken[0];
               if ( StringUtil.StrCmp(A341AutTypePropId, "SmallImageName") == 0 )
               {
                  AV11AuthenticationType.gxTpr_Smallimagename = StringUtil.Trim( A343AutTypePropValue);
               }
               else if ( StringUtil.StrCmp(A341AutTypePropId, "BigImageName") == 0 )
               {
                  AV11AuthenticationType.gxTpr_Bigimagename = StringUtil.Trim( A343AutTypePropValue);
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // The type is added only after its description and image names are filled in.
            AV10AuthenticationTypes.Add(AV11AuthenticationType, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Error code 3, with its text from gxdomaingamerrormessages, is returned when the
         // repository has no enabled types.
         if ( AV19GXLvl6 == 0 )
         {
            AV8Error = new SdtErrorSDT(context);
            AV8Error.gxTpr_Code = 3;
            AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
            AV15Errors.Add(AV8Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the one-element arrays that cursor rows are copied into, then registers them
      /// with pr_default. The order inside each inner array must match the buffer indexes used in
      /// getResults.
      /// </summary>
      public override void initialize( )
      {
         AV12CacheRepository = new SdtCacheRepository(context);
         AV13CacheConnectionCli = new SdtCacheConnectionCli(context);
         scmdbuf = "";
         P00142_A344AutTypeName = new string[] {""} ;
         P00142_A1RepId = new int[1] ;
         P00142_A357AutTypeIsEna = new bool[] {false} ;
         P00142_A340AutTypeType = new string[] {""} ;
         P00142_A356AutTypeDsc = new string[] {""} ;
         P00142_n356AutTypeDsc = new bool[] {false} ;
         A344AutTypeName = "";
         A340AutTypeType = "";
         A356AutTypeDsc = "";
         AV11AuthenticationType = new SdtAuthenticationTypeSimpleSDT(context);
         P00143_A1RepId = new int[1] ;
         P00143_A344AutTypeName = new string[] {""} ;
         P00143_A749AutTypeLngId = new string[] {""} ;
         P00143_A751AutTypeDscLng = new string[] {""} ;
         P00143_n751AutTypeDscLng = new bool[] {false} ;
         A749AutTypeLngId = "";
         A751AutTypeDscLng = "";
         P00144_A1RepId = new int[1] ;
         P00144_A344AutTypeName = new string[] {""} ;
         P00144_A341AutTypePropId = new string[] {""} ;
         P00144_A343AutTypePropValue = new string[] {""} ;
         P00144_n343AutTypePropValue = new bool[] {false} ;
         P00144_A752AutTypePropToken = new string[] {""} ;
         A341AutTypePropId = "";
         A343AutTypePropValue = "";
         A752AutTypePropToken = "";
         AV8Error = new SdtErrorSDT(context);
         pr_default = new DataStoreProvider(context, new getauthenticationtypesenabled__default(),
            new Object[][] {
                new Object[] {
               P00142_A344AutTypeName, P00142_A1RepId, P00142_A357AutTypeIsEna, P00142_A340AutTypeType, P00142_A356AutTypeDsc, P00142_n356AutTypeDsc
               }
               , new Object[] {
               P00143_A1RepId, P00143_A344AutTypeName, P00143_A749AutTypeLngId, P00143_A751AutTypeDscLng, P00143_n751AutTypeDscLng
               }
               , new Object[] {
               P00144_A1RepId, P00144_A344AutTypeName, P00144_A341AutTypePropId, P00144_A343AutTypePropValue, P00144_n343AutTypePropValue, P00144_A752AutTypePropToken
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Row-found flag for the main cursor loop.
      /// </summary>
      private short AV19GXLvl6 ;
      private int A1RepId ;
      private bool A357AutTypeIsEna ;
      private bool n356AutTypeDsc ;
      private bool n751AutTypeDscLng ;
      private bool n343AutTypePropValue ;
      private string scmdbuf ;
      private string AV16Language ;
      private string A344AutTypeName ;
      private string A340AutTypeType ;
      private string A356AutTypeDsc ;
      private string A749AutTypeLngId ;
      private string A751AutTypeDscLng ;
      private string A341AutTypePropId ;
      private string A343AutTypePropValue ;
      private string A752AutTypePropToken ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtAuthenticationTypeSimpleSDT> aP1_AuthenticationTypes ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtAuthenticationTypeSimpleSDT> AV10AuthenticationTypes ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot fetch buffers, one set per cursor. The n-prefixed ones record whether the
      /// matching column was SQL NULL.
      /// </summary>
      private string[] P00142_A344AutTypeName ;
      private int[] P00142_A1RepId ;
      private bool[] P00142_A357AutTypeIsEna ;
      private string[] P00142_A340AutTypeType ;
      private string[] P00142_A356AutTypeDsc ;
      private bool[] P00142_n356AutTypeDsc ;
      private int[] P00143_A1RepId ;
      private string[] P00143_A344AutTypeName ;
      private string[] P00143_A749AutTypeLngId ;
      private string[] P00143_A751AutTypeDscLng ;
      private bool[] P00143_n751AutTypeDscLng ;
      private int[] P00144_A1RepId ;
      private string[] P00144_A344AutTypeName ;
      private string[] P00144_A341AutTypePropId ;
      private string[] P00144_A343AutTypePropValue ;
      private bool[] P00144_n343AutTypePropValue ;
      private string[] P00144_A752AutTypePropToken ;
      private SdtAuthenticationTypeSimpleSDT AV11AuthenticationType ;
      private SdtCacheConnectionCli AV13CacheConnectionCli ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtErrorSDT AV8Error ;
   }

   /// <summary>
   /// Cursor helper for the GAM data store: defines the three SQL statements, binds their
   /// parameters and unpacks their columns.
   /// </summary>
   public class getauthenticationtypesenabled__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position of each cursor here (0, 1 or 2) is the number passed to
      /// pr_default.execute, readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances and built only once, on first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00142;
          prmP00142 = new Object[] {
          new Object[] {"AV12CacheRepository__Id",GXType.Int32,9,0}
          };
          Object[] prmP00143;
          prmP00143 = new Object[] {
          new Object[] {"RepId",GXType.Int32,9,0} ,
          new Object[] {"AutTypeName",GXType.Char,60,0} ,
          new Object[] {"AV16Language",GXType.Char,3,0}
          };
          Object[] prmP00144;
          prmP00144 = new Object[] {
          new Object[] {"RepId",GXType.Int32,9,0} ,
          new Object[] {"AutTypeName",GXType.Char,60,0}
          };
          // Each prm array lists its parameters in the same order as the ? placeholders. Cursor 0
          // keeps only enabled types; cursor 1 matches one repository, type name and language.
          def = new CursorDef[] {
              new CursorDef("P00142", "SELECT AutTypeName, RepId, AutTypeIsEna, AutTypeType, AutTypeDsc FROM gam.AuthenticationType WHERE (RepId = ?) AND (AutTypeIsEna = 1) ORDER BY RepId, AutTypeDsc  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00142,100, 2,true,false )
             ,new CursorDef("P00143", "SELECT RepId, AutTypeName, AutTypeLngId, AutTypeDscLng FROM gam.AuthenticationTypeLng WHERE RepId = ? and AutTypeName = ? and AutTypeLngId = ? ORDER BY RepId, AutTypeName, AutTypeLngId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00143,1, 2,false,true )
             ,new CursorDef("P00144", "SELECT RepId, AutTypeName, AutTypePropId, AutTypePropValue, AutTypePropToken FROM gam.AuthenticationTypeProp WHERE RepId = ? and AutTypeName = ? ORDER BY RepId, AutTypeName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00144,100, 2,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf, using the element order set by the arrays in initialize.
    /// String lengths follow the column sizes, for example 60 for AutTypeName, as in the parameter
    /// definitions.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 30);
                ((string[]) buf[4])[0] = rslt.getString(5, 120);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 254);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 40);
                return;
       }
    }

    /// <summary>
    /// Binds parameters by 1-based position, in the same order as the values passed to
    /// pr_default.execute.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
       }
    }

    /// <summary>
    /// All three cursors run against the GAM data store.
    /// </summary>
    public string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
