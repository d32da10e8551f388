/*
 * Resolves the user GUID carried inside an API key. The key is URL-decoded through gamurldecode,
 * decrypted with the cache repository's key and split on "!" to pull out the GUID. If no GUID
 * comes out, an error with code 609 is added to the returned error collection. When the
 * repository's tracing flag is above zero, the GUID found is written as a status message. Callers
 * can use execute (all results as out parameters), executeUdp (errors returned as the value) or
 * executeSubmit (run through SubmitImpl). Every path ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;

namespace GeneXus.Security.API
{
	public class gamgetuserguidgivenapikey : GXProcedure
	{
		public gamgetuserguidgivenapikey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetuserguidgivenapikey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Inputs are copied into fields first. initialize then resets the output fields and
		/// creates a fresh error collection, but leaves the inputs untouched. The out parameters
		/// are read back from the fields after ExecutePrivate, so the returned errors are only
		/// those added during this run.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_APIkey ,
							 out string aP2_APIkeyDecrypt ,
							 out string aP3_UserGUID ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV13CacheRepository = aP0_CacheRepository;
			this.AV14APIkey = aP1_APIkey;
			this.AV16APIkeyDecrypt = "" ;
			this.AV15UserGUID = "" ;
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_APIkeyDecrypt=this.AV16APIkeyDecrypt;
			aP3_UserGUID=this.AV15UserGUID;
			aP4_Errors=this.AV18Errors;
		}

		/// <summary>
		/// The class field aP4_Errors fills the out slot. The same collection is then returned
		/// through AV18Errors, so the caller gets the errors as the return value and the other
		/// results through out parameters.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 string aP1_APIkey ,
														 out string aP2_APIkeyDecrypt ,
														 out string aP3_UserGUID )
		{
			execute(aP0_CacheRepository, aP1_APIkey, out aP2_APIkeyDecrypt, out aP3_UserGUID, out aP4_Errors);
			return AV18Errors ;
		}

		/// <summary>
		/// Sets up the fields like execute but hands control to SubmitImpl rather than calling
		/// initialize and ExecutePrivate directly. The outputs are read from the fields once
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_APIkey ,
								   out string aP2_APIkeyDecrypt ,
								   out string aP3_UserGUID ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV13CacheRepository = aP0_CacheRepository;
			this.AV14APIkey = aP1_APIkey;
			this.AV16APIkeyDecrypt = "" ;
			this.AV15UserGUID = "" ;
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_APIkeyDecrypt=this.AV16APIkeyDecrypt;
			aP3_UserGUID=this.AV15UserGUID;
			aP4_Errors=this.AV18Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV15UserGUID = "";
			// A blank or all-space key skips decoding and decryption, leaving the GUID empty,
			// which raises error 609 below.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14APIkey)) )
			{
				GXt_char1 = AV14APIkey;
				// URL-decoding has to come before Decrypt64, because decryption works on the
				// decoded text. The decoded key replaces AV14APIkey.
				new gamurldecode(context ).execute(  AV14APIkey, out  GXt_char1) ;
				AV14APIkey = GXt_char1;
				AV16APIkeyDecrypt = Decrypt64( AV14APIkey, AV13CacheRepository.gxTpr_Key);
				AV11SplitString = "\\!";
				// The pattern is a regex escape for a literal exclamation mark, so "a!b" splits
				// into the two tokens "a" and "b".
				AV12aTokenSplit = GxRegex.Split(AV16APIkeyDecrypt, StringUtil.Trim( AV11SplitString));
				// Decrypted text with no "!" yields a single token, so the GUID stays empty and
				// error 609 follows.
				if ( AV12aTokenSplit.Count > 1 )
				{
					AV15UserGUID = AV12aTokenSplit.Item(1);
				}
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-APIkey - GAMGetUserGUIDGivenAPIkey - User: "+AV15UserGUID );
			}
			// This check covers both a blank key and a key that decrypts without a separator.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15UserGUID)) )
			{
				AV17Error = new SdtErrorSDT(context);
				AV17Error.gxTpr_Code = 609;
				AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
				AV18Errors.Add(AV17Error, 0);
			}
			// Runs on every path: it closes cursors, closes connections only when this instance
			// owns its context (IsMain), then exits.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16APIkeyDecrypt = "";
			AV15UserGUID = "";
			AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			GXt_char1 = "";
			AV11SplitString = "";
			AV12aTokenSplit = new GxSimpleCollection<string>();
			AV17Error = new SdtErrorSDT(context);
		}

		private string AV15UserGUID ;
		private string GXt_char1 ;
		private string AV14APIkey ;
		private string AV16APIkeyDecrypt ;
		private string AV11SplitString ;
		private SdtCacheRepository AV13CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> AV18Errors ;
		private GxSimpleCollection<string> AV12aTokenSplit ;
		private SdtErrorSDT AV17Error ;
		private string aP2_APIkeyDecrypt ;
		private string aP3_UserGUID ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
