/*
 * Builds a readable summary of the password rules in the policy in effect: the session's policy if
 * one is set, else the repository default. It fetches the repository and the session, then loads
 * the policy data. It appends one localized message per nonzero minimum (length, uppercase,
 * numbers, special characters), joined with "; ". The result stays empty when no policy id is
 * found or the loaded policy has an empty GUID.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Cryptography;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using System.Xml.Serialization;
using System.ServiceModel;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	[XmlSerializerFormat]
	public class helpergetpasswordrequirementtext : GXProcedure
	{
		/// <summary>
		/// Standalone constructor with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public helpergetpasswordrequirementtext( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested-call constructor sharing the caller's context, so cleanup leaves its connections
		/// open.
		/// </summary>
		public helpergetpasswordrequirementtext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The result is reset to empty before the run, so every early exit returns "".
		/// </summary>
		public void execute( out string aP0_ResultText )
		{
			this.AV11ResultText = "" ;
			initialize();
			ExecutePrivate();
			aP0_ResultText=this.AV11ResultText;
		}

		public string executeUdp( )
		{
			execute(out aP0_ResultText);
			return AV11ResultText ;
		}

		public void executeSubmit( out string aP0_ResultText )
		{
			this.AV11ResultText = "" ;
			SubmitImpl();
			aP0_ResultText=this.AV11ResultText;
		}

		protected override void ExecutePrivate( )
		{
			// The GXt temporaries receive the out values, which are then copied into the working
			// fields.
			GXt_SdtRepositorySDT1 = AV10Repository;
			new repositoryget(context ).execute( out  GXt_SdtRepositorySDT1) ;
			AV10Repository = GXt_SdtRepositorySDT1;
			GXt_SdtSessionSDT2 = AV14Session;
			new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT2) ;
			AV14Session = GXt_SdtSessionSDT2;
			// A session policy id of 0 means none is chosen, so the repository default applies.
			if ( 0 == AV14Session.gxTpr_Securitypolicy.gxTpr_Id )
			{
				AV13SecurityPolicyId = AV10Repository.gxTpr_Defaultsecuritypolicyid;
			}
			else
			{
				AV13SecurityPolicyId = AV14Session.gxTpr_Securitypolicy.gxTpr_Id;
			}
			// With no policy id from either source, no text is produced.
			if ( 0 ==  AV13SecurityPolicyId )
			{
				cleanup();
				return;
			}
			AV8CacheRepository.gxTpr_Id = AV10Repository.gxTpr_Id;
			// Success is judged by the policy GUID being non-blank, not by the returned error
			// collection.
			new gamgetsecuritypolicydata(context ).execute(  AV8CacheRepository,  AV13SecurityPolicyId,  false, ref  AV12SecurityPolicy, out  AV9Errors) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12SecurityPolicy.gxTpr_Guid)) )
			{
				cleanup();
				return;
			}
			if ( AV12SecurityPolicy.gxTpr_Minimumlengthpassword > 0 )
			{
				// The count is formatted with Str at width 2 and no decimals, then trimmed, e.g. 8
				// becomes "8" in the message.
				AV15Text = StringUtil.Format( (String)(context.GetMessage( "GAM_Passwordmustbeatleast1characterslong", "")), StringUtil.Trim( StringUtil.Str( (decimal)(AV12SecurityPolicy.gxTpr_Minimumlengthpassword), 2, 0)), "", "", "", "", "", "", "", "");
				// The separator is added only when text already exists, e.g. "A" then "B" gives
				// "A; B".
				AV11ResultText += ( String.IsNullOrEmpty(StringUtil.RTrim( AV11ResultText)) ? "" : "; ") + AV15Text;
			}
			if ( AV12SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword > 0 )
			{
				// Exactly 1 uses the singular message key; any larger count uses the plural key
				// with the number, e.g. 2 uppercase letters.
				if ( AV12SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword == 1 )
				{
					AV15Text = StringUtil.Format( (String)(context.GetMessage( "GAM_Atleast1mustbeanuppercaseletter", "")), StringUtil.Trim( StringUtil.Str( (decimal)(AV12SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword), 2, 0)), "", "", "", "", "", "", "", "");
				}
				else
				{
					AV15Text = StringUtil.Format( (String)(context.GetMessage( "GAM_Atleast1mustbeuppercaseletters", "")), StringUtil.Trim( StringUtil.Str( (decimal)(AV12SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword), 2, 0)), "", "", "", "", "", "", "", "");
				}
				AV11ResultText += ( String.IsNullOrEmpty(StringUtil.RTrim( AV11ResultText)) ? "" : "; ") + AV15Text;
			}
			if ( AV12SecurityPolicy.gxTpr_Minimumnumericcharacterspassword > 0 )
			{
				if ( AV12SecurityPolicy.gxTpr_Minimumnumericcharacterspassword == 1 )
				{
					AV15Text = StringUtil.Format( (String)(context.GetMessage( "GAM_Atleast1mustbeanumber", "")), StringUtil.Trim( StringUtil.Str( (decimal)(AV12SecurityPolicy.gxTpr_Minimumnumericcharacterspassword), 2, 0)), "", "", "", "", "", "", "", "");
				}
				else
				{
					AV15Text = StringUtil.Format( (String)(context.GetMessage( "GAM_Atleast1mustbenumbers", "")), StringUtil.Trim( StringUtil.Str( (decimal)(AV12SecurityPolicy.gxTpr_Minimumnumericcharacterspassword), 2, 0)), "", "", "", "", "", "", "", "");
				}
				AV11ResultText += ( String.IsNullOrEmpty(StringUtil.RTrim( AV11ResultText)) ? "" : "; ") + AV15Text;
			}
			if ( AV12SecurityPolicy.gxTpr_Minimumspecialcharacterspassword > 0 )
			{
				if ( AV12SecurityPolicy.gxTpr_Minimumspecialcharacterspassword == 1 )
				{
					AV15Text = StringUtil.Format( (String)(context.GetMessage( "GAM_Atleast1mustbeaspecialcharacter", "")), StringUtil.Trim( StringUtil.Str( (decimal)(AV12SecurityPolicy.gxTpr_Minimumspecialcharacterspassword), 2, 0)), "", "", "", "", "", "", "", "");
				}
				else
				{
					AV15Text = StringUtil.Format( (String)(context.GetMessage( "GAM_Atleast1mustbespecialcharacters", "")), StringUtil.Trim( StringUtil.Str( (decimal)(AV12SecurityPolicy.gxTpr_Minimumspecialcharacterspassword), 2, 0)), "", "", "", "", "", "", "", "");
				}
				AV11ResultText += ( String.IsNullOrEmpty(StringUtil.RTrim( AV11ResultText)) ? "" : "; ") + AV15Text;
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when main, then exits; runs on every return
		/// path.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates fresh working objects so each run starts from empty values.
		/// </summary>
		public override void initialize( )
		{
			AV11ResultText = "" ;
			AV10Repository = new SdtRepositorySDT(context);
			GXt_SdtRepositorySDT1 = new SdtRepositorySDT(context);
			AV14Session = new SdtSessionSDT(context);
			GXt_SdtSessionSDT2 = new SdtSessionSDT(context);
			AV8CacheRepository = new SdtCacheRepository(context);
			AV12SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV15Text = "";
		}

		private int AV13SecurityPolicyId ;
		private string AV11ResultText ;
		private string AV15Text ;
		private SdtRepositorySDT AV10Repository ;
		private SdtRepositorySDT GXt_SdtRepositorySDT1 ;
		private SdtSessionSDT AV14Session ;
		private SdtSessionSDT GXt_SdtSessionSDT2 ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSecurityPolicySDT AV12SecurityPolicy ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private string aP0_ResultText ;
	}

}
