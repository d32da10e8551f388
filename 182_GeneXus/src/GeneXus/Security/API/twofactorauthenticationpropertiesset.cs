/*
 * Turns a two-factor authentication setting into name/value properties on an authentication type.
 * ExecutePrivate optionally traces its inputs and calls S111, which checks that a named
 * authentication type exists in the repository and is an enabled OTP type. Only when no errors
 * were collected does it append four TwoFactorAuthentication properties to the caller's
 * authentication type. Cursor P00P32, defined in twofactorauthenticationpropertiesset__default,
 * reads that type into one-element buffers that initialize registers with the provider. The caller
 * receives the updated authentication type and the error list, which is empty on success.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
	/// <summary>
	/// GeneXus.Security.API.twofactorauthenticationpropertiesset
	/// </summary>
	public class twofactorauthenticationpropertiesset : GXProcedure
	{
		/// <summary>
		/// Standalone use owns its context and closes connections in cleanup; both constructors
		/// look up the GAM and Gam stores.
		/// </summary>
		public twofactorauthenticationpropertiesset( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public twofactorauthenticationpropertiesset( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize replaces the error collection created here, and that later collection is the
		/// one returned through aP3_Errors.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtTwoFactorAuthenticationSDT aP1_TwoFactorAuthentication ,
							 ref SdtAuthenticationTypeSDT aP2_AuthenticationType ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV11TwoFactorAuthentication = aP1_TwoFactorAuthentication;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP2_AuthenticationType=this.AV8AuthenticationType;
			aP3_Errors=this.AV12Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtTwoFactorAuthenticationSDT aP1_TwoFactorAuthentication ,
														 ref SdtAuthenticationTypeSDT aP2_AuthenticationType )
		{
			execute(aP0_CacheRepository, aP1_TwoFactorAuthentication, ref aP2_AuthenticationType, out aP3_Errors);
			return AV12Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtTwoFactorAuthenticationSDT aP1_TwoFactorAuthentication ,
								   ref SdtAuthenticationTypeSDT aP2_AuthenticationType ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV11TwoFactorAuthentication = aP1_TwoFactorAuthentication;
			this.AV8AuthenticationType = aP2_AuthenticationType;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_AuthenticationType=this.AV8AuthenticationType;
			aP3_Errors=this.AV12Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Any Enabletracing value above zero writes status lines with the repository id and
			// the JSON of both inputs, and later with the resulting properties and errors.
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+TwoFactorAuthenticationPropertiesSet ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14CacheRepository.gxTpr_Id), 9, 0)));
				context.StatusMessage( "GAMTrace-Parm2:" + AV11TwoFactorAuthentication.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:" + AV8AuthenticationType.ToJSonString(false, true));
			}
			S111 ();
			// S111 clears returnInSub at its start; when the flag is set, cleanup runs and the
			// method returns before the properties or the end trace are written.
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// Properties are added only when S111 found no problem, so any error leaves the
			// authentication type unchanged.
			if ( AV12Errors.Count == 0 )
			{
				AV15AuthenticationTypeName = AV11TwoFactorAuthentication.gxTpr_Authenticationtypename;
				// A fresh PropertySDT is created before each Add, so every entry in the collection
				// is its own object.
				AV9Property = new SdtPropertySDT(context);
				AV9Property.gxTpr_Id = "TwoFactorAuthentication";
				AV9Property.gxTpr_Token = "Enable";
				// With Enable false, the stored type name is blanked, so a disabled setting writes
				// Enable "0" and an empty AuthenticationTypeName whatever name was given.
				if ( AV11TwoFactorAuthentication.gxTpr_Enable )
				{
					AV9Property.gxTpr_Value = "1";
				}
				else
				{
					AV9Property.gxTpr_Value = "0";
					AV15AuthenticationTypeName = "";
				}
				AV8AuthenticationType.gxTpr_Properties.Add(AV9Property, 0);
				AV9Property = new SdtPropertySDT(context);
				AV9Property.gxTpr_Id = "TwoFactorAuthentication";
				AV9Property.gxTpr_Token = "AuthenticationTypeName";
				AV9Property.gxTpr_Value = AV15AuthenticationTypeName;
				AV8AuthenticationType.gxTpr_Properties.Add(AV9Property, 0);
				AV9Property = new SdtPropertySDT(context);
				AV9Property.gxTpr_Id = "TwoFactorAuthentication";
				AV9Property.gxTpr_Token = "FirstAuthenticationFactorExpiration";
				// The expiration is formatted with width 9 and no decimals, then trimmed, so 300
				// becomes "300".
				AV9Property.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(AV11TwoFactorAuthentication.gxTpr_Firstauthenticationfactorexpiration), 9, 0));
				AV8AuthenticationType.gxTpr_Properties.Add(AV9Property, 0);
				AV9Property = new SdtPropertySDT(context);
				AV9Property.gxTpr_Id = "TwoFactorAuthentication";
				AV9Property.gxTpr_Token = "ForceForAllUsers";
				// Booleans are stored as "1" or "0".
				if ( AV11TwoFactorAuthentication.gxTpr_Forceforallusers )
				{
					AV9Property.gxTpr_Value = "1";
				}
				else
				{
					AV9Property.gxTpr_Value = "0";
				}
				AV8AuthenticationType.gxTpr_Properties.Add(AV9Property, 0);
			}
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&AuthenticationType:" + AV8AuthenticationType.gxTpr_Properties.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&Errors:" + AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-TwoFactorAuthenticationPropertiesSet ====== END !!!" );
			}
			cleanup();
		}

		/// <summary>
		/// Validates the authentication type name. A name that is blank after trailing-space
		/// trimming skips the lookup and adds no error; otherwise the first matching row decides
		/// the outcome.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11TwoFactorAuthentication.gxTpr_Authenticationtypename)) )
			{
				// Stays 0 unless the cursor yields a row, so a name absent from this repository
				// adds error 3 after the loop.
				AV16GXLvl62 = 0;
				/* Using cursor P00P32 */
				pr_default.execute(0, new Object[] {AV14CacheRepository.gxTpr_Id, AV11TwoFactorAuthentication.gxTpr_Authenticationtypename});
				// Status 101 ends the loop, and the break at the bottom stops it after the first
				// row, so at most one row is examined.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A344AutTypeName = P00P32_A344AutTypeName[0];
					A1RepId = P00P32_A1RepId[0];
					A340AutTypeType = P00P32_A340AutTypeType[0];
					A357AutTypeIsEna = P00P32_A357AutTypeIsEna[0];
					AV16GXLvl62 = 1;
					// A row of type OTP passes only when its enabled flag is true and otherwise
					// adds error 240, while a row of any other type adds error 501. Each message
					// is the error domain's description for its code.
					if ( StringUtil.StrCmp(A340AutTypeType, "OTP") == 0 )
					{
						if ( A357AutTypeIsEna )
						{
						}
						else
						{
							AV13Error = new SdtErrorSDT(context);
							AV13Error.gxTpr_Code = 240;
							AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
							AV12Errors.Add(AV13Error, 0);
						}
					}
					else
					{
						AV13Error = new SdtErrorSDT(context);
						AV13Error.gxTpr_Code = 501;
						AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
						AV12Errors.Add(AV13Error, 0);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				if ( AV16GXLvl62 == 0 )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 3;
					AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
					AV12Errors.Add(AV13Error, 0);
				}
			}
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
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV15AuthenticationTypeName = "";
			AV9Property = new SdtPropertySDT(context);
			// These one-element arrays are the cursor's output buffers; the provider hands them to
			// getResults, which writes each column into index 0.
			P00P32_A344AutTypeName = new string[] {""} ;
			P00P32_A1RepId = new int[1] ;
			P00P32_A340AutTypeType = new string[] {""} ;
			P00P32_A357AutTypeIsEna = new bool[] {false} ;
			A344AutTypeName = "";
			A340AutTypeType = "";
			AV13Error = new SdtErrorSDT(context);
			pr_default = new DataStoreProvider(context, new twofactorauthenticationpropertiesset__default(),
				new Object[][] {
					new Object[] {
					P00P32_A344AutTypeName, P00P32_A1RepId, P00P32_A340AutTypeType, P00P32_A357AutTypeIsEna
					}
				}
			);
		}

		bool returnInSub ;
		bool A357AutTypeIsEna ;
		short AV16GXLvl62 ;
		int A1RepId ;
		string AV15AuthenticationTypeName ;
		string A344AutTypeName ;
		string A340AutTypeType ;
		IGxDataStore dsDefault ;
		IGxDataStore dsGAM ;
		IDataStoreProvider pr_default ;
		string[] P00P32_A344AutTypeName ;
		int[] P00P32_A1RepId ;
		string[] P00P32_A340AutTypeType ;
		bool[] P00P32_A357AutTypeIsEna ;
		SdtCacheRepository AV14CacheRepository ;
		SdtTwoFactorAuthenticationSDT AV11TwoFactorAuthentication ;
		SdtAuthenticationTypeSDT AV8AuthenticationType ;
		SdtAuthenticationTypeSDT aP2_AuthenticationType ;
		GXBaseCollection<SdtErrorSDT> AV12Errors ;
		GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		SdtErrorSDT AV13Error ;
		SdtPropertySDT AV9Property ;
	}

	public class twofactorauthenticationpropertiesset__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built on the first getCursors call and shared across instances through the static field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			  Object[] prmP00P32;
			   prmP00P32 = new Object[] {
			   new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
			   new ParDef("AV11TwoF_1Authenticationtypen",GXType.Char,60,0){ChkEmpty=true}
			   } ;
			   // Filters on RepId and AutTypeName, the two parameters that S111 supplies in that
			   // order.
			   def= new CursorDef[] {
					 new CursorDef("P00P32", "SELECT AutTypeName, RepId, AutTypeType, AutTypeIsEna FROM AuthenticationType WHERE RepId = :AV14CacheRepository__Id and AutTypeName = :AV11TwoF_1Authenticationtypen ORDER BY RepId, AutTypeName ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00P32,1, GxCacheFrequency.HARDLY_EVER,false,true )
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read in SELECT order into the buffers, in the order initialize
					// registered them: name (60 chars), repository id, type (30 chars) and enabled
					// flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 60);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 30);
						((bool[]) buf[3])[0] = rslt.getBool(4);
						break;
			}
		}

		/// <summary>
		/// Both this helper and its cursor report the GAM data store name.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
