/*
 * Splits a login string into a namespace, an authentication type and a user name, and checks the
 * pieces against the cached repository settings, collecting any problems as error entries. The
 * login is lower-cased and cut at backslashes. A missing type falls back to the repository
 * default, which must match the name of one of the repository's authentication entries, and the
 * namespace must equal the repository's lowered namespace. The lowered login, the parsed user name
 * and the authentication entry last examined by the search are handed back. Problems are added to
 * the list rather than thrown, so callers must test the error count. Each message text comes from
 * gxdomaingamerrormessages by its code.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Programs.genexussecuritycommon;

#pragma warning disable GX0100

namespace Jalnora.Security.API
{
	public class gamvaliduserlogin : GXProcedure
	{
		public gamvaliduserlogin( )
		{
			/* Constructor for Application objects */
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// No data stores are loaded here, so the passed context must already have them.
		/// </summary>
		public gamvaliduserlogin( IGxContext context )
		{
			/* Constructor for remote procedures */
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The login is passed by ref and comes back lower-cased; the user name starts empty and is
		/// filled only when the login holds two backslashes.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     ref string aP1_UserLogin ,
		                     out string aP2_UserName ,
		                     out SdtCacheRepository_Authentication aP3_AuthenticationType ,
		                     out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8UserLogin = aP1_UserLogin;
			this.AV11UserName = "" ;
			this.AV20AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_UserLogin=this.AV8UserLogin;
			aP2_UserName=this.AV11UserName;
			aP3_AuthenticationType=this.AV20AuthenticationType;
			aP4_Errors=this.AV29Errors;
		}

		/// <summary>
		/// Same flow as execute, but returns the error list directly.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                                                   ref string aP1_UserLogin ,
		                                                   out string aP2_UserName ,
		                                                   out SdtCacheRepository_Authentication aP3_AuthenticationType )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8UserLogin = aP1_UserLogin;
			this.AV11UserName = "" ;
			this.AV20AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_UserLogin=this.AV8UserLogin;
			aP2_UserName=this.AV11UserName;
			aP3_AuthenticationType=this.AV20AuthenticationType;
			aP4_Errors=this.AV29Errors;
			return AV29Errors ;
		}

		/// <summary>
		/// Queues the work on a thread-pool instance with its own context; the outputs assigned
		/// here are read from this instance, not from the queued one.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           ref string aP1_UserLogin ,
		                           out string aP2_UserName ,
		                           out SdtCacheRepository_Authentication aP3_AuthenticationType ,
		                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamvaliduserlogin objgamvaliduserlogin;
			objgamvaliduserlogin = new gamvaliduserlogin();
			objgamvaliduserlogin.AV14CacheRepository = aP0_CacheRepository;
			objgamvaliduserlogin.AV8UserLogin = aP1_UserLogin;
			objgamvaliduserlogin.AV11UserName = "" ;
			objgamvaliduserlogin.AV20AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			objgamvaliduserlogin.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgamvaliduserlogin.context.SetSubmitInitialConfig(context);
			objgamvaliduserlogin.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgamvaliduserlogin);
			aP1_UserLogin=this.AV8UserLogin;
			aP2_UserName=this.AV11UserName;
			aP3_AuthenticationType=this.AV20AuthenticationType;
			aP4_Errors=this.AV29Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamvaliduserlogin)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Lower-casing first makes the comparisons below case-insensitive, since the
			// repository namespace and default type are lowered before they are compared too.
			AV8UserLogin = StringUtil.Lower( AV8UserLogin);
			// A blank login adds error 6 and returns at once, skipping all parsing.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV8UserLogin), "") == 0 )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 6;
				AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
				AV29Errors.Add(AV15Error, 0);
				cleanup();
				if (true) return;
			}
			// Worked example: in "ns\local\john" the first backslash is at position 3 (1-based),
			// so the namespace is Substring(1, 2) = "ns"; with no backslash the index is 0 and the
			// namespace stays empty from initialize.
			AV23Index = (short)(StringUtil.StringSearch( AV8UserLogin, "\\", 1));
			if ( AV23Index > 0 )
			{
				AV25UserNameSpace = StringUtil.Substring( AV8UserLogin, 1, AV23Index-1);
			}
			// The second search starts just after the first backslash, or at position 1 when there
			// was none.
			AV23Index = (short)(AV23Index+1);
			// In the example, searching from position 4 finds the second backslash at position 9.
			AV26Index2 = (short)(StringUtil.StringSearch( AV8UserLogin, "\\", AV23Index));
			if ( AV26Index2 > 0 )
			{
				// Example continued: length 9 - 4 = 5 gives the type "local", and the user name
				// starts at 10; the full login length is used as the substring length so the rest
				// of the string is taken.
				AV27Lenght = (short)(AV26Index2-AV23Index);
				AV28UserAuthTypeName = StringUtil.Substring( AV8UserLogin, AV23Index, AV27Lenght);
				AV26Index2 = (short)(AV26Index2+1);
				AV27Lenght = (short)(StringUtil.Len( AV8UserLogin));
				AV11UserName = StringUtil.Trim( StringUtil.Substring( AV8UserLogin, AV26Index2, AV27Lenght));
				// A login that ends right after the second backslash leaves the user name blank
				// and adds error 79.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV11UserName), "") == 0 )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 79;
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
					AV29Errors.Add(AV15Error, 0);
				}
			}
			else
			{
				// With fewer than two backslashes there is no type and the user name stays empty;
				// "ns\john" yields namespace "ns" and nothing else.
				AV28UserAuthTypeName = "";
			}
			// Type and namespace checks run only when parsing added no error.
			if ( AV29Errors.Count == 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV28UserAuthTypeName), "") == 0 )
				{
					// Without an explicit type, the repository's default type name is used,
					// lowered to match the login's case.
					AV28UserAuthTypeName = StringUtil.Lower( AV14CacheRepository.gxTpr_Defaultauthenticationtypename);
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV28UserAuthTypeName), "") != 0 )
				{
					AV13AuthTypeOK = false;
					AV32GXV1 = 1;
					// Scans the 1-based Authentications list comparing trimmed names and stops at
					// the first match. On no match AV20 keeps the last entry examined, or the new
					// empty entry when the list is empty.
					while ( AV32GXV1 <= AV14CacheRepository.gxTpr_Authentications.Count )
					{
						AV20AuthenticationType = ((SdtCacheRepository_Authentication)AV14CacheRepository.gxTpr_Authentications.Item(AV32GXV1));
						if ( StringUtil.StrCmp(StringUtil.Trim( AV20AuthenticationType.gxTpr_Name), StringUtil.Trim( AV28UserAuthTypeName)) == 0 )
						{
							AV13AuthTypeOK = true;
							if (true) break;
						}
						AV32GXV1 = (int)(AV32GXV1+1);
					}
					if ( AV13AuthTypeOK )
					{
						// The namespace must equal the repository's lowered namespace; a login
						// without a backslash compares an empty namespace here.
						if ( ( StringUtil.StrCmp(AV25UserNameSpace, StringUtil.Lower( AV14CacheRepository.gxTpr_Namespace)) != 0 ) )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 53;
							AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
							AV29Errors.Add(AV15Error, 0);
						}
					}
					else
					{
						// The type name matched no authentication entry: error 35.
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 35;
						AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
						AV29Errors.Add(AV15Error, 0);
					}
				}
				else
				{
					// No type was given and the repository has no default: error 3.
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 3;
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
					AV29Errors.Add(AV15Error, 0);
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV8UserLogin), "") == 0 )
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 6;
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
					AV29Errors.Add(AV15Error, 0);
				}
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets namespace and type to empty, so a login without backslashes is checked with both
		/// empty.
		/// </summary>
		public override void initialize( )
		{
			AV15Error = new SdtErrorSDT(context);
			AV25UserNameSpace = "";
			AV28UserAuthTypeName = "";
			context.Gx_err = 0;
		}

		private short AV23Index ;
		private short AV26Index2 ;
		private short AV27Lenght ;
		private int AV32GXV1 ;
		private string AV25UserNameSpace ;
		private string AV28UserAuthTypeName ;
		private bool AV13AuthTypeOK ;
		private string AV8UserLogin ;
		private string AV11UserName ;
		private string aP1_UserLogin ;
		private string aP2_UserName ;
		private SdtCacheRepository_Authentication aP3_AuthenticationType ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV29Errors ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtCacheRepository_Authentication AV20AuthenticationType ;
		private SdtErrorSDT AV15Error ;
	}

}
