/*
 * Builds a generic authentication-type record from a Twitter authentication-type record, checks
 * it, and passes it with an API mode to gamauthenticationtypeapi. The record that comes back is
 * then copied into the caller's Twitter record. execute stores the inputs in fields and runs
 * initialize, which creates the working objects. It then runs executePrivate, which first loads
 * the repository through gamgetrepositoryconnection and stops if that reports errors. For Insert
 * or Update, the header fields and six settings are copied across as properties and three required
 * Twitter settings are checked; any other mode sends only the name.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using System.Threading;

namespace Jalnora.Security.API {
   public class authenticationtypetwitterapi : GXProcedure {
	   /// <summary>
	   /// Standalone constructor: it creates its own context and loads the data stores, and IsMain
	   /// = true makes cleanup close that context's connections.
	   /// </summary>
	   public authenticationtypetwitterapi( )
	   {
		   context = new GxContext();
		   DataStoreUtil.LoadDataStores( context);
		   IsMain = true;
		   context.SetDefaultTheme("Modern");
	   }

	   /// <summary>
	   /// Used when called from another procedure: it shares the caller's context, and IsMain =
	   /// false leaves closing the connections to the caller.
	   /// </summary>
	   public authenticationtypetwitterapi( IGxContext context )
	   {
		   this.context = context;
		   IsMain = false;
	   }

	   public void release( )
	   {
	   }

	   /// <summary>
	   /// aP1 is both input and output: once the checks pass, its fields and Twitter settings are
	   /// overwritten with the values held in the record after gamauthenticationtypeapi returns.
	   /// </summary>
	   public void execute( string aP0_APIMode ,
							SdtAuthenticationTypeTwitterSDT aP1_AuthenticationTypeTwitter ,
							out GXBaseCollection<SdtErrorSDT> aP2_Errors )
	   {
		   this.AV8APIMode = aP0_APIMode;
		   this.AV10AuthenticationTypeTwitter = aP1_AuthenticationTypeTwitter;
		   // A fresh collection is needed because the checks below Add to it; the out arguments of
		   // the called procedures later replace it outright.
		   this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		   initialize();
		   executePrivate();
		   aP2_Errors=this.AV15Errors;
	   }

	   /// <summary>
	   /// Returns the errors directly instead of through an out parameter; the aP2_Errors field
	   /// only receives the out argument.
	   /// </summary>
	   public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
														SdtAuthenticationTypeTwitterSDT aP1_AuthenticationTypeTwitter )
	   {
		   execute(aP0_APIMode, aP1_AuthenticationTypeTwitter, out aP2_Errors);
		   return AV15Errors ;
	   }

	   /// <summary>
	   /// Copies the inputs into a new standalone instance, whose context takes its submit settings
	   /// from this one, and queues that instance's run on a thread-pool thread; the call returns
	   /// without waiting for that run.
	   /// </summary>
	   public void executeSubmit( string aP0_APIMode ,
								  SdtAuthenticationTypeTwitterSDT aP1_AuthenticationTypeTwitter ,
								  out GXBaseCollection<SdtErrorSDT> aP2_Errors )
	   {
		    authenticationtypetwitterapi objauthenticationtypetwitterapi;
		    objauthenticationtypetwitterapi = new authenticationtypetwitterapi();
		    objauthenticationtypetwitterapi.AV8APIMode = aP0_APIMode;
		    objauthenticationtypetwitterapi.AV10AuthenticationTypeTwitter = aP1_AuthenticationTypeTwitter;
		    objauthenticationtypetwitterapi.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		    objauthenticationtypetwitterapi.context.SetSubmitInitialConfig(context);
		    objauthenticationtypetwitterapi.initialize();
		    ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objauthenticationtypetwitterapi);
		    aP2_Errors=this.AV15Errors;
	   }

	   void executePrivateCatch( Object stateInfo )
	   {
		   // An exception from the queued run is written to the event log and then rethrown.
		   try
		   {
			   ((authenticationtypetwitterapi)stateInfo).executePrivate();
		   }
		   catch ( Exception e )
		   {
			   GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
			   throw e;
		   }
	   }

	   void executePrivate( )
	   {
		   // AV15Errors is replaced by this out value, so a connection failure ends the run with
		   // those errors, before any tracing or checks.
		   new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV15Errors) ;
		   if ( AV15Errors.Count > 0 )
		   {
			   cleanup();
			   return;
		   }
		   // The START trace here pairs with the END trace near the end of executePrivate.
		   if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
		   {
			   context.StatusMessage( "GAMTrace-==+AuthenticationTypeTwitter ====== START ---");
			   context.StatusMessage( "GAMTrace-Parm1:"+AV8APIMode);
			   context.StatusMessage( "GAMTrace-Parm2:"+AV10AuthenticationTypeTwitter.ToJSonString(false));
		   }
		   // The name is copied in every mode, so a mode other than Insert or Update sends a
		   // record holding only the name.
		   AV9AuthenticationType.gxTpr_Name = AV10AuthenticationTypeTwitter.gxTpr_Name;
		   if ( ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 ) || ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 ) )
		   {
			   // The type and function ids are fixed values, not taken from the input.
			   AV9AuthenticationType.gxTpr_Typeid = "Twitter";
			   AV9AuthenticationType.gxTpr_Functionid = "OnlyAuthentication";
			   AV9AuthenticationType.gxTpr_Isenable = AV10AuthenticationTypeTwitter.gxTpr_Isenable;
			   AV9AuthenticationType.gxTpr_Smallimagename = AV10AuthenticationTypeTwitter.gxTpr_Smallimagename;
			   AV9AuthenticationType.gxTpr_Bigimagename = AV10AuthenticationTypeTwitter.gxTpr_Bigimagename;
			   AV9AuthenticationType.gxTpr_Description = AV10AuthenticationTypeTwitter.gxTpr_Description;
			   AV9AuthenticationType.gxTpr_Descriptions = AV10AuthenticationTypeTwitter.gxTpr_Descriptions;
			   // Each required setting that is empty or only spaces adds its own error, and all
			   // three are checked, so an input with none of them yields three errors. The
			   // properties below are still built, but any error stops the call to
			   // gamauthenticationtypeapi.
			   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumerkey)) )
			   {
				   AV14Error = new SdtErrorSDT(context);
				   AV14Error.gxTpr_Code = 249;
				   AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
				   AV15Errors.Add(AV14Error, 0);
			   }
			   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumersecret)) )
			   {
				   AV14Error = new SdtErrorSDT(context);
				   AV14Error.gxTpr_Code = 250;
				   AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
				   AV15Errors.Add(AV14Error, 0);
			   }
			   if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Callbackurl)) )
			   {
				   AV14Error = new SdtErrorSDT(context);
				   AV14Error.gxTpr_Code = 251;
				   AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
				   AV15Errors.Add(AV14Error, 0);
			   }
			   // Settings are sent as id/value properties with token "*". The read-back loop
			   // accepts only token "*" and these same ids, so an id renamed here must be renamed
			   // there too.
			   AV17Property = new SdtPropertySDT(context);
			   AV17Property.gxTpr_Id = "Impersonate";
			   AV17Property.gxTpr_Token = "*";
			   // The impersonate value is trimmed and lowercased, so " True " is sent as "true".
			   AV17Property.gxTpr_Value = StringUtil.Trim( StringUtil.Lower( AV10AuthenticationTypeTwitter.gxTpr_Impersonate));
			   AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			   AV17Property = new SdtPropertySDT(context);
			   AV17Property.gxTpr_Id = "ConsumerKey";
			   AV17Property.gxTpr_Token = "*";
			   AV17Property.gxTpr_Value = AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumerkey;
			   AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			   AV17Property = new SdtPropertySDT(context);
			   AV17Property.gxTpr_Id = "ConsumerSecret";
			   AV17Property.gxTpr_Token = "*";
			   AV17Property.gxTpr_Value = AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumersecret;
			   AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			   AV17Property = new SdtPropertySDT(context);
			   AV17Property.gxTpr_Id = "CallbackURL";
			   AV17Property.gxTpr_Token = "*";
			   AV17Property.gxTpr_Value = AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Callbackurl;
			   AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			   AV17Property = new SdtPropertySDT(context);
			   AV17Property.gxTpr_Id = "AdditionalScope";
			   AV17Property.gxTpr_Token = "*";
			   AV17Property.gxTpr_Value = AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Additionalscope;
			   AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
			   AV17Property = new SdtPropertySDT(context);
			   AV17Property.gxTpr_Id = "VersionPath";
			   AV17Property.gxTpr_Token = "*";
			   AV17Property.gxTpr_Value = AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Versionpath;
			   AV9AuthenticationType.gxTpr_Properties.Add(AV17Property, 0);
		   }
		   // Reached with no errors when the checks pass, and in every other mode, where no checks
		   // run.
		   if ( AV15Errors.Count == 0 )
		   {
			   // The record goes by ref and may come back changed; AV15Errors is replaced by this
			   // call's errors, and the copy-back below runs whatever they hold.
			   new gamauthenticationtypeapi(context ).execute(  AV12CacheRepository,  AV8APIMode, ref  AV9AuthenticationType, out  AV15Errors) ;
			   AV10AuthenticationTypeTwitter.gxTpr_Name = AV9AuthenticationType.gxTpr_Name;
			   AV10AuthenticationTypeTwitter.gxTpr_Isenable = AV9AuthenticationType.gxTpr_Isenable;
			   AV10AuthenticationTypeTwitter.gxTpr_Smallimagename = AV9AuthenticationType.gxTpr_Smallimagename;
			   AV10AuthenticationTypeTwitter.gxTpr_Bigimagename = AV9AuthenticationType.gxTpr_Bigimagename;
			   AV10AuthenticationTypeTwitter.gxTpr_Description = AV9AuthenticationType.gxTpr_Description;
			   AV10AuthenticationTypeTwitter.gxTpr_Descriptions = AV9AuthenticationType.gxTpr_Descriptions;
			   // The properties collection is indexed from 1, so the loop reads Item(1) through
			   // Item(Count).
			   AV20GXV1 = 1;
			   while ( AV20GXV1 <= AV9AuthenticationType.gxTpr_Properties.Count )
			   {
				   AV17Property = ((SdtPropertySDT)AV9AuthenticationType.gxTpr_Properties.Item(AV20GXV1));
				   // Properties with another token or an unknown id are skipped. Only Impersonate
				   // is trimmed on the way back, and its lowercasing from the way in is kept.
				   if ( StringUtil.StrCmp(AV17Property.gxTpr_Token, "*") == 0 )
				   {
					   if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "Impersonate") == 0 )
					   {
						   AV10AuthenticationTypeTwitter.gxTpr_Impersonate = StringUtil.Trim( AV17Property.gxTpr_Value);
					   }
					   else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ConsumerKey") == 0 )
					   {
						   AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumerkey = AV17Property.gxTpr_Value;
					   }
					   else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "ConsumerSecret") == 0 )
					   {
						   AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Consumersecret = AV17Property.gxTpr_Value;
					   }
					   else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "CallbackURL") == 0 )
					   {
						   AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Callbackurl = AV17Property.gxTpr_Value;
					   }
					   else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "AdditionalScope") == 0 )
					   {
						   AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Additionalscope = AV17Property.gxTpr_Value;
					   }
					   else if ( StringUtil.StrCmp(AV17Property.gxTpr_Id, "VersionPath") == 0 )
					   {
						   AV10AuthenticationTypeTwitter.gxTpr_Twitter.gxTpr_Versionpath = AV17Property.gxTpr_Value;
					   }
				   }
				   AV20GXV1 = (int)(AV20GXV1+1);
			   }
		   }
		   if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
		   {
			   context.StatusMessage( "GAMTrace-&AuthenticationTypeTwitter:"+AV10AuthenticationTypeTwitter.ToJSonString(false));
			   context.StatusMessage( "GAMTrace-&Errors:"+AV15Errors.ToJSonString(false));
			   context.StatusMessage( "GAMTrace-==-AuthenticationTypeTwitter ====== END !!!");
		   }
		   // Both exits of executePrivate end here, so connections are closed and exitApplication
		   // is called on every path.
		   cleanup();
		   /* End function executePrivate */
	   }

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
	   /// Must run before executePrivate, since it creates the working objects that executePrivate
	   /// fills; it also resets the error code on the context.
	   /// </summary>
	   public override void initialize( )
	   {
		   AV12CacheRepository = new SdtCacheRepository(context);
		   AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
		   AV9AuthenticationType = new SdtAuthenticationTypeSDT(context);
		   AV14Error = new SdtErrorSDT(context);
		   AV17Property = new SdtPropertySDT(context);
		   
		   context.Gx_err = 0;
	   }

	   private int AV20GXV1 ;
	   private string AV8APIMode ;
	   private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	   private GXBaseCollection<SdtErrorSDT> AV15Errors ;
	   private SdtAuthenticationTypeSDT AV9AuthenticationType ;
	   private SdtPropertySDT AV17Property ;
	   private SdtAuthenticationTypeTwitterSDT AV10AuthenticationTypeTwitter ;
	   private SdtCacheConnectionCli AV11CacheConnectionCli ;
	   private SdtCacheRepository AV12CacheRepository ;
	   private SdtErrorSDT AV14Error ;
   }

}
