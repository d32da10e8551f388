/*
 * Replaces the per-language names and descriptions of one authentication type in a repository. The
 * repository comes from gamgetrepositoryconnection and the name is checked with
 * gamvalidrepositoryauthenticationtype. If it is valid, every AuthenticationTypeLng row for that
 * repository and name is deleted and one row is inserted per entry of the caller's description
 * collection. The repository cache is then refreshed through gamapirepositorycache. The SQL for
 * the delete and insert lives in the helper class
 * authenticationtypesetdescriptionsbyname__default, whose cursor indexes 0 and 1 match the
 * pr_default.execute calls.
 */
using System;
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class authenticationtypesetdescriptionsbyname : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain=true makes
      /// cleanup close that context's connections.
      /// </summary>
      public authenticationtypesetdescriptionsbyname( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public authenticationtypesetdescriptionsbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// isOK starts false and is only set true after the inserts and the cache refresh; Errors is
      /// replaced by whatever the called procedures return.
      /// </summary>
      public void execute( string aP0_Name ,
                           GXBaseCollection<SdtDescriptionSDT> aP1_Descriptions ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV16Name = aP0_Name;
         this.AV19Descriptions = aP1_Descriptions;
         this.AV13isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV13isOK;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same as execute, but returns the error collection and passes isOK through the out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_Name ,
                                                       GXBaseCollection<SdtDescriptionSDT> aP1_Descriptions ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_Name, aP1_Descriptions, out aP2_isOK, out aP3_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Takes the same inputs and outputs as execute, but runs through SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_Name ,
                                 GXBaseCollection<SdtDescriptionSDT> aP1_Descriptions ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV16Name = aP0_Name;
         this.AV19Descriptions = aP1_Descriptions;
         this.AV13isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV13isOK;
         aP3_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV13isOK = false ;
         // A non-empty Errors collection from the connection step ends the run at once, with isOK
         // still false and those errors returned to the caller.
         new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository,  out  AV9CacheConnectionCli,  out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The validator receives a copy of the name by ref and may rewrite it; the delete uses
         // that copy, while the inserts use the trimmed original AV16Name.
         AV18UserAuthTypeName = AV16Name;
         new gamvalidrepositoryauthenticationtype(context ).execute(  AV11CacheRepository,  true, out  AV15MasterAuthRepositoryGUID, ref  AV18UserAuthTypeName, out  AV8AuthenticationType, out  AV14isValidAuthType) ;
         // On an invalid name nothing is written and isOK stays false. On a valid one, cursor 0
         // deletes every existing language row for this repository id and name, so the rows
         // inserted below become the complete set.
         if ( AV14isValidAuthType )
         {
            /* Using cursor P00S12 */
            pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV18UserAuthTypeName});
            pr_default.close(0);
            // Flags the AuthenticationTypeLng table as changed in the smart cache, so cached reads
            // of it are not reused after the delete.
            pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeLng");
            // GeneXus collections are 1-based, so the loop runs from 1 through Count; an empty
            // collection leaves the type with no language rows at all.
            AV22GXV1 = 1 ;
            while ( AV22GXV1 <= AV19Descriptions.Count )
            {
               AV20Description = ((SdtDescriptionSDT)AV19Descriptions.Item(AV22GXV1));
               A1RepId = AV11CacheRepository.gxTpr_Id;
               // Every key and value is trimmed before insert, because the columns are fixed-width
               // NChar (60, 15 and 254 characters in the cursor definition).
               A344AutTypeName = StringUtil.Trim( AV16Name);
               A749AutTypeLngId = StringUtil.Trim( AV20Description.gxTpr_Language);
               A750AutTypeNameLng = StringUtil.Trim( AV20Description.gxTpr_Name);
               // A false null flag means the value that follows it in the parameter array is sent
               // as-is rather than as NULL.
               n750AutTypeNameLng = false;
               A751AutTypeDscLng = StringUtil.Trim( AV20Description.gxTpr_Text);
               n751AutTypeDscLng = false;
               /* Using cursor P00S13 */
               pr_default.execute(1, new Object[] {A1RepId, A344AutTypeName, A749AutTypeLngId, n750AutTypeNameLng, A750AutTypeNameLng, n751AutTypeDscLng, A751AutTypeDscLng});
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("AuthenticationTypeLng");
               // Status 1 from the insert cursor sets Gx_err and a no-update message for that row
               // only; the loop goes on to the next description, so after the loop Gx_err reflects
               // only the last insert.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV22GXV1 = (int)(AV22GXV1+1) ;
            }
            // Reloads the repository cache with mode "RLO". Its Errors output replaces the
            // collection returned to the caller, and isOK is set true next, whatever that
            // collection holds.
            new gamapirepositorycache(context ).execute(  "RLO", ref  AV11CacheRepository, out  AV12Errors) ;
            AV13isOK = true ;
         }
         cleanup();
      }

      /// <summary>
      /// Shared exit path: closes the cursors, closes connections only when this procedure owns the
      /// context, then ends the procedure through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates every working object before ExecutePrivate. The provider gets one empty buffer
      /// array per cursor, since neither the delete nor the insert returns rows.
      /// </summary>
      public override void initialize( )
      {
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV18UserAuthTypeName = "";
         AV15MasterAuthRepositoryGUID = "";
         AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV20Description = new SdtDescriptionSDT(context);
         A344AutTypeName = "";
         A749AutTypeLngId = "";
         A750AutTypeNameLng = "";
         A751AutTypeDscLng = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new authenticationtypesetdescriptionsbyname__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// 1-based position in the description collection during the insert loop.
      /// </summary>
      private int AV22GXV1 ;
      private int GX_INS151 ;
      private int A1RepId ;
      private string AV16Name ;
      private string AV18UserAuthTypeName ;
      private string AV15MasterAuthRepositoryGUID ;
      private string A344AutTypeName ;
      private string A749AutTypeLngId ;
      private string A750AutTypeNameLng ;
      private string A751AutTypeDscLng ;
      private string Gx_emsg ;
      private bool AV13isOK ;
      private bool AV14isValidAuthType ;
      private bool n750AutTypeNameLng ;
      private bool n751AutTypeDscLng ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtDescriptionSDT> AV19Descriptions ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private IDataStoreProvider pr_default ;
      private SdtDescriptionSDT AV20Description ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

   /// <summary>
   /// Supplies the two SQL commands to the GAM data store: index 0 is the delete and index 1 is the
   /// insert.
   /// </summary>
   public class authenticationtypesetdescriptionsbyname__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Each call returns fresh UpdateCursor wrappers, while the definitions come from the
         // shared static array.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built lazily on first use, so all instances share one set of definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
          if ( def == null )
          {
             Object[] cmdBufferP00S12;
             // Parameter order must match the object array passed to pr_default.execute(0, ...):
             // repository id first, then the 60-character name.
             cmdBufferP00S12=new Object[] {new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV18UserAuthTypeName",GXType.NChar,60,0){ChkEmpty=true} };
             Object[] cmdBufferP00S13;
             // The two nullable parameters each take a null flag in the value array ahead of their
             // value. That is why cursor 1 is executed with seven values for five parameters.
             cmdBufferP00S13=new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("AutTypeName",GXType.NChar,60,0){ChkEmpty=true} ,new ParDef("AutTypeLngId",GXType.NChar,15,0){ChkEmpty=true} ,new ParDef("AutTypeNameLng",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,new ParDef("AutTypeDscLng",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} };
             def= new CursorDef[] {
                 new CursorDef("P00S12", "DELETE FROM AuthenticationTypeLng  WHERE RepId = :AV11CacheRepository__Id and AutTypeName = :AV18UserAuthTypeName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,cmdBufferP00S12)
                ,new CursorDef("P00S13", "INSERT INTO AuthenticationTypeLng(RepId, AutTypeName, AutTypeLngId, AutTypeNameLng, AutTypeDscLng) VALUES(:RepId, :AutTypeName, :AutTypeLngId, :AutTypeNameLng, :AutTypeDscLng)", GxErrorMask.GX_NOMASK,cmdBufferP00S13)
             };
          }
    }

    /// <summary>
    /// Left empty because neither cursor produces a result set.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public override String getDataStoreName( )
    {
       // Routes both cursors to the data store registered as "GAM".
       return "GAM" ;
    }

 }

}
