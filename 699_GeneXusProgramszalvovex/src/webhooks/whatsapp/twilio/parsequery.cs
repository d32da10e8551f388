/*
 * Parses a form-encoded webhook query into message fields. ExecutePrivate logs the raw query and
 * splits it on '&' into key=value pieces. It decodes each value through the decode procedure,
 * which shares this context, and copies the value into the matching output when the key is one of
 * eight names. All outputs are cleared before each run except Longitude, which is passed by
 * reference and keeps the caller's value when the query has no Longitude key. When a key appears
 * more than once, the last occurrence wins.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.twilio
{
	public class parsequery : GXProcedure
	{
		public parsequery( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context. IsMain = false stops cleanup from closing connections that
		/// the caller still owns.
		/// </summary>
		public parsequery( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the query, resets each output except Longitude to an empty string, and runs
		/// initialize and then ExecutePrivate. It then copies every field back to its out or ref
		/// parameter.
		/// </summary>
		public void execute( string aP0_Query ,
							 out string aP1_Account ,
							 out string aP2_From ,
							 out string aP3_To ,
							 out string aP4_Body ,
							 out string aP5_MediaUrl ,
							 out string aP6_ContentType ,
							 out string aP7_Latitude ,
							 ref string aP8_Longitude )
		{
			this.AV10Query = aP0_Query;
			this.AV8Account = "" ;
			this.AV19From = "" ;
			this.AV11To = "" ;
			this.AV9Body = "" ;
			this.AV21MediaUrl = "" ;
			this.AV20ContentType = "" ;
			this.AV22Latitude = "" ;
			this.AV23Longitude = aP8_Longitude;
			initialize();
			ExecutePrivate();
			aP1_Account=this.AV8Account;
			aP2_From=this.AV19From;
			aP3_To=this.AV11To;
			aP4_Body=this.AV9Body;
			aP5_MediaUrl=this.AV21MediaUrl;
			aP6_ContentType=this.AV20ContentType;
			aP7_Latitude=this.AV22Latitude;
			aP8_Longitude=this.AV23Longitude;
		}

		/// <summary>
		/// Returns the parsed longitude as the function result instead of through a ref parameter.
		/// </summary>
		public string executeUdp( string aP0_Query ,
								  out string aP1_Account ,
								  out string aP2_From ,
								  out string aP3_To ,
								  out string aP4_Body ,
								  out string aP5_MediaUrl ,
								  out string aP6_ContentType ,
								  out string aP7_Latitude )
		{
			execute(aP0_Query, out aP1_Account, out aP2_From, out aP3_To, out aP4_Body, out aP5_MediaUrl, out aP6_ContentType, out aP7_Latitude, ref aP8_Longitude);
			return AV23Longitude ;
		}

		/// <summary>
		/// Seeds and copies back the same fields as execute, but runs through the base class's
		/// SubmitImpl.
		/// </summary>
		public void executeSubmit( string aP0_Query ,
								   out string aP1_Account ,
								   out string aP2_From ,
								   out string aP3_To ,
								   out string aP4_Body ,
								   out string aP5_MediaUrl ,
								   out string aP6_ContentType ,
								   out string aP7_Latitude ,
								   ref string aP8_Longitude )
		{
			this.AV10Query = aP0_Query;
			this.AV8Account = "" ;
			this.AV19From = "" ;
			this.AV11To = "" ;
			this.AV9Body = "" ;
			this.AV21MediaUrl = "" ;
			this.AV20ContentType = "" ;
			this.AV22Latitude = "" ;
			this.AV23Longitude = aP8_Longitude;
			SubmitImpl();
			aP1_Account=this.AV8Account;
			aP2_From=this.AV19From;
			aP3_To=this.AV11To;
			aP4_Body=this.AV9Body;
			aP5_MediaUrl=this.AV21MediaUrl;
			aP6_ContentType=this.AV20ContentType;
			aP7_Latitude=this.AV22Latitude;
			aP8_Longitude=this.AV23Longitude;
		}

		protected override void ExecutePrivate( )
		{
			new SdtLog(context).debug( "Query:"+AV10Query) ;
			AV12RegexPattern = "&";
			// The separator is passed to a regex split. '&' and '=' have no special meaning in a
			// regex, so each one splits on the literal character.
			AV13Variables = GxRegex.Split( AV10Query, AV12RegexPattern);
			AV14Eq = "=";
			AV25GXV1 = 1;
			while ( AV25GXV1 <= AV13Variables.Count )
			{
				// Collection positions are 1-based and run from 1 to Count.
				AV15Var = AV13Variables.GetString(AV25GXV1);
				AV16Pair = GxRegex.Split( AV15Var, AV14Eq);
				if ( AV16Pair.Count > 0 )
				{
					// A piece that has no '=' gives the whole piece as the key and an empty value.
					AV17Key = AV16Pair.GetString(1);
				}
				else
				{
					AV17Key = "";
				}
				if ( AV16Pair.Count > 1 )
				{
					// Only the second part is kept: 'Body=a=b' splits into three parts and yields
					// 'a'.
					AV18Value = AV16Pair.GetString(2);
				}
				else
				{
					AV18Value = "";
				}
				// Only the value is decoded. Keys are compared as they arrived, so a key written
				// with escapes matches none of the names below.
				new decode(context ).execute( ref  AV18Value) ;
				// Only the first media item is read. Keys such as MediaUrl1 fall through every
				// check.
				if ( StringUtil.StrCmp(AV17Key, "MediaContentType0") == 0 )
				{
					AV20ContentType = AV18Value;
				}
				if ( StringUtil.StrCmp(AV17Key, "MediaUrl0") == 0 )
				{
					AV21MediaUrl = AV18Value;
				}
				if ( StringUtil.StrCmp(AV17Key, "AccountSid") == 0 )
				{
					AV8Account = AV18Value;
				}
				// The incoming To value is stored in the From output, and the incoming From value
				// goes to the To output.
				if ( StringUtil.StrCmp(AV17Key, "To") == 0 )
				{
					AV19From = AV18Value;
				}
				if ( StringUtil.StrCmp(AV17Key, "From") == 0 )
				{
					AV11To = AV18Value;
				}
				if ( StringUtil.StrCmp(AV17Key, "Body") == 0 )
				{
					AV9Body = AV18Value;
				}
				if ( StringUtil.StrCmp(AV17Key, "Latitude") == 0 )
				{
					AV22Latitude = AV18Value;
				}
				// Longitude is the only output that execute does not clear, so it changes only
				// when this key is present.
				if ( StringUtil.StrCmp(AV17Key, "Longitude") == 0 )
				{
					AV23Longitude = AV18Value;
				}
				AV25GXV1 = (int)(AV25GXV1+1);
			}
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

		/// <summary>
		/// Resets the working fields and creates empty collections. AV23Longitude is not reset
		/// here, which lets the caller's ref value carry through.
		/// </summary>
		public override void initialize( )
		{
			AV8Account = "";
			AV19From = "";
			AV11To = "";
			AV9Body = "";
			AV21MediaUrl = "";
			AV20ContentType = "";
			AV22Latitude = "";
			AV12RegexPattern = "";
			AV13Variables = new GxSimpleCollection<string>();
			AV14Eq = "";
			AV15Var = "";
			AV16Pair = new GxSimpleCollection<string>();
			AV17Key = "";
			AV18Value = "";
		}
		private int AV25GXV1 ;
		private string AV15Var ;
		private string AV17Key ;
		private string AV18Value ;
		private string AV10Query ;
		private string AV8Account ;
		private string AV19From ;
		private string AV11To ;
		private string AV9Body ;
		private string AV21MediaUrl ;
		private string AV20ContentType ;
		private string AV22Latitude ;
		private string AV23Longitude ;
		private string AV12RegexPattern ;
		private string AV14Eq ;
		private string aP8_Longitude ;
		private GxSimpleCollection<string> AV13Variables ;
		private GxSimpleCollection<string> AV16Pair ;
		private string aP1_Account ;
		private string aP2_From ;
		private string aP3_To ;
		private string aP4_Body ;
		private string aP5_MediaUrl ;
		private string aP6_ContentType ;
		private string aP7_Latitude ;
	}

}
