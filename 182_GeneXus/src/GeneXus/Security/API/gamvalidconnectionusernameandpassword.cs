/*
 * Checks a user name and password supplied for a repository connection against the values stored
 * on a connection object. User names are compared trimmed and lower-cased. Passwords are compared
 * after each is decrypted with its own key. A match sets isOK; a user name mismatch adds error 32
 * and a password mismatch adds error 33, and each message is formatted with the stored connection
 * user name. The result comes back through out parameters, or as the return value of executeUdp.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
using Jalnora.Security.API;
using SdtConnection = Jalnora.Security.API.SdtConnection;
namespace GeneXus.Security.API {
	public class gamvalidconnectionusernameandpassword : GXProcedure
	{
      private bool aP7_isOK ;
		private string AV14RepConKey ;
		private string AV8RepConUser ;
		private string AV15RepConPwd ;
		private string AV16RepositoryKey ;
		private bool AV13isOK ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtConnection AV10Connection ;
      private SdtErrorSDT AV11Error ;
      private GXBaseCollection<SdtErrorSDT> aP6_Errors ;

      public gamvalidconnectionusernameandpassword( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamvalidconnectionusernameandpassword( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The error collection created here is replaced by initialize, so the one handed back in
      /// aP6_Errors is the collection created there. isOK starts false, and only a full match of
      /// user name and password sets it.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtConnection aP1_Connection ,
                           string aP2_RepConKey ,
                           string aP3_RepConUser ,
                           string aP4_RepConPwd ,
                           string aP5_RepositoryKey ,
                           out GXBaseCollection<SdtErrorSDT> aP6_Errors ,
                           out bool aP7_isOK )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV10Connection = aP1_Connection;
         this.AV14RepConKey = aP2_RepConKey;
         this.AV8RepConUser = aP3_RepConUser;
         this.AV15RepConPwd = aP4_RepConPwd;
         this.AV16RepositoryKey = aP5_RepositoryKey;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         this.AV13isOK = false ;
         initialize();
         ExecutePrivate();
         aP6_Errors=this.AV12Errors;
         aP7_isOK=this.AV13isOK;
      }

      /// <summary>
      /// Returns isOK directly; the errors still come back through the out parameter.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              SdtConnection aP1_Connection ,
                              string aP2_RepConKey ,
                              string aP3_RepConUser ,
                              string aP4_RepConPwd ,
                              string aP5_RepositoryKey ,
                              out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         execute(aP0_CacheRepository, aP1_Connection, aP2_RepConKey, aP3_RepConUser, aP4_RepConPwd, aP5_RepositoryKey, out aP6_Errors, out aP7_isOK);
         return AV13isOK ;
      }

      /// <summary>
      /// Same input setup as execute, but the work is started through SubmitImpl instead of
      /// initialize and ExecutePrivate.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtConnection aP1_Connection ,
                                 string aP2_RepConKey ,
                                 string aP3_RepConUser ,
                                 string aP4_RepConPwd ,
                                 string aP5_RepositoryKey ,
                                 out GXBaseCollection<SdtErrorSDT> aP6_Errors ,
                                 out bool aP7_isOK )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV10Connection = aP1_Connection;
         this.AV14RepConKey = aP2_RepConKey;
         this.AV8RepConUser = aP3_RepConUser;
         this.AV15RepConPwd = aP4_RepConPwd;
         this.AV16RepositoryKey = aP5_RepositoryKey;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         this.AV13isOK = false ;
         SubmitImpl();
         aP6_Errors=this.AV12Errors;
         aP7_isOK=this.AV13isOK;
      }

      protected override void ExecutePrivate( )
      {
         // Trim and Lower on both sides mean that, for example, " Admin " and "admin" count as the
         // same user; StrCmp returning 0 means equal.
         if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV8RepConUser)), StringUtil.Trim( StringUtil.Lower( AV10Connection.gxTpr_Username))) == 0 )
         {
            // The supplied password is decrypted with the repository key and the stored one with
            // the connection key, and the plain texts are compared. So two different ciphertexts
            // pass when they decrypt to the same text.
            if ( StringUtil.StrCmp(Decrypt64( AV15RepConPwd, AV16RepositoryKey), Decrypt64( AV10Connection.gxTpr_Userpassword, AV14RepConKey)) == 0 )
            {
               AV13isOK = true;
            }
            else
            {
               // Error 33: the message template is looked up by code, and its first placeholder is
               // filled with the stored user name, not the supplied one.
               AV11Error = new SdtErrorSDT(context) ;
               AV11Error.gxTpr_Code = 33;
               AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code)), AV10Connection.gxTpr_Username, "", "", "", "", "", "", "", "");
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else
         {
            // Error 32: on a user name mismatch the password is never decrypted or compared.
            AV11Error = new SdtErrorSDT(context) ;
            AV11Error.gxTpr_Code = 32;
            AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code)), AV10Connection.gxTpr_Username, "", "", "", "", "", "", "", "");
            AV12Errors.Add(AV11Error, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this procedure created its own context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11Error = new SdtErrorSDT(context);
      }

	}

}
