/*
 * Generates a token whose shape depends on the requested size. Size 15 mixes two random numbers
 * with a timestamp, and sizes 32 and 64 are one or two hyphen-free GUIDs from gamgenerateguid.
 * Size 100 is the repository Guid plus a filtered SHA512 hash of GUIDs and random numbers. Random
 * numbers come from SecureRandom, and any other size leaves the token empty. Now is passed by
 * reference so that a time filled in for size 15 goes back to the caller.
 */
using System;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public class gamgeneratetoken : GXProcedure
	{
		private short AV18TokenSize ;
		private long AV9Token1 ;
		private long AV10Token2 ;
		private decimal AV8NumRandom ;
		private String AV12Token ;
		private String AV17GUID ;
		private String AV19GUID2 ;
		private String GXt_char1 ;
		private String AV21String ;
		private String AV22StringHash ;
		private DateTime AV14Now ;
		private DateTime aP2_Now ;
		private String aP3_Token ;
		private GXHashing AV23CryptoHash ;
		private SdtCacheRepository AV11CacheRepository ;

		public gamgeneratetoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamgeneratetoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 short aP1_TokenSize ,
							 ref DateTime aP2_Now ,
							 out String aP3_Token )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV18TokenSize = aP1_TokenSize;
			this.AV14Now = aP2_Now;
			this.AV12Token = "" ;
			initialize();
			executePrivate();
			aP2_Now=this.AV14Now;
			aP3_Token=this.AV12Token;
		}

		public String executeUdp( SdtCacheRepository aP0_CacheRepository ,
								  short aP1_TokenSize ,
								  ref DateTime aP2_Now )
		{
			execute(aP0_CacheRepository, aP1_TokenSize, ref aP2_Now, out aP3_Token);
			return AV12Token ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   short aP1_TokenSize ,
								   ref DateTime aP2_Now ,
								   out String aP3_Token )
		{
			gamgeneratetoken objgamgeneratetoken;
			objgamgeneratetoken = new gamgeneratetoken();
			objgamgeneratetoken.AV11CacheRepository = aP0_CacheRepository;
			objgamgeneratetoken.AV18TokenSize = aP1_TokenSize;
			objgamgeneratetoken.AV14Now = aP2_Now;
			objgamgeneratetoken.AV12Token = "" ;
			objgamgeneratetoken.context.SetSubmitInitialConfig(context);
			objgamgeneratetoken.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamgeneratetoken);
			aP2_Now=this.AV14Now;
			aP3_Token=this.AV12Token;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamgeneratetoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGenerateToken ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV11CacheRepository.ToJSonString(false));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Str( (decimal)(AV18TokenSize), 3, 0));
			}
			// Each random number is a fraction in [0, 1) scaled by 100,000,000 and truncated,
			// giving 0 to 99,999,999 with no leading zeros. The order is first number, month, day,
			// hour, minute, second (each left-padded with "0" to two characters), then the second
			// number. So 12345678, 5 March 09:07:02 and 42 give "12345678030509070242", and the
			// length varies with the numbers.
			if ( AV18TokenSize == 15 )
			{
				// DateTime.MinValue means no time was supplied; the current time is used instead
				// and handed back through the ref parameter.
				if ( DateTime.MinValue == AV14Now )
				{
					AV14Now = DateTimeUtil.Now( context);
				}
				AV8NumRandom = SecureRandom( );
				AV9Token1 = (long)(AV8NumRandom*(decimal)(100000000));
				AV8NumRandom = SecureRandom( );
				AV10Token2 = (long)(AV8NumRandom*(decimal)(100000000));
				AV12Token = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Token1), 12, 0))+StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV14Now)), 10, 0), 2, "0")+StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV14Now)), 10, 0), 2, "0")+StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV14Now)), 10, 0), 2, "0")+StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV14Now)), 10, 0), 2, "0")+StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV14Now)), 10, 0), 2, "0")+StringUtil.Trim( StringUtil.Str( (decimal)(AV10Token2), 12, 0));
			}
			else if ( AV18TokenSize == 32 )
			{
				// GXt_char1 is a scratch variable that receives the out parameter of
				// gamgenerateguid.
				GXt_char1 = AV17GUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV17GUID = GXt_char1;
				AV12Token = StringUtil.StringReplace( AV17GUID, "-", "");
			}
			else if ( AV18TokenSize == 64 )
			{
				// Two GUIDs are joined, each with its hyphens removed.
				GXt_char1 = AV17GUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV17GUID = GXt_char1;
				AV12Token = StringUtil.StringReplace( AV17GUID, "-", "");
				GXt_char1 = AV17GUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV17GUID = GXt_char1;
				AV12Token = AV12Token+StringUtil.StringReplace( AV17GUID, "-", "");
			}
			else if ( AV18TokenSize == 100 )
			{
				GXt_char1 = AV17GUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV17GUID = GXt_char1;
				AV17GUID = StringUtil.StringReplace( AV17GUID, "-", "");
				AV8NumRandom = SecureRandom( );
				AV9Token1 = (long)(AV8NumRandom*(decimal)(100000000));
				AV8NumRandom = SecureRandom( );
				AV10Token2 = (long)(AV8NumRandom*(decimal)(100000000));
				GXt_char1 = AV19GUID2;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV19GUID2 = GXt_char1;
				AV19GUID2 = StringUtil.StringReplace( AV19GUID2, "-", "");
				// The hash input is the first GUID, then the second random number, then the first
				// random number, then the second GUID, all trimmed.
				AV21String = StringUtil.Trim( AV17GUID)+StringUtil.Trim( StringUtil.Str( (decimal)(AV10Token2), 12, 0))+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Token1), 12, 0))+StringUtil.Trim( AV19GUID2);
				AV23CryptoHash.Algorithm = "SHA512";
				// Hashed with SHA512, passing an empty second argument to Compute.
				AV22StringHash = AV23CryptoHash.Compute(AV21String,"");
				// Removes CR, LF and the characters / \ = : & % + so that the token contains none
				// of them.
				AV22StringHash = StringUtil.StringReplace( AV22StringHash, StringUtil.Chr( 13), "");
				AV22StringHash = StringUtil.StringReplace( AV22StringHash, StringUtil.Chr( 10), "");
				AV22StringHash = StringUtil.StringReplace( AV22StringHash, "/", "");
				AV22StringHash = StringUtil.StringReplace( AV22StringHash, "\\", "");
				AV22StringHash = StringUtil.StringReplace( AV22StringHash, "=", "");
				AV22StringHash = StringUtil.StringReplace( AV22StringHash, ":", "");
				AV22StringHash = StringUtil.StringReplace( AV22StringHash, "&", "");
				AV22StringHash = StringUtil.StringReplace( AV22StringHash, "%", "");
				AV22StringHash = StringUtil.StringReplace( AV22StringHash, "+", "");
				// The repository Guid and "!" go before the hash, and the whole token is then cut
				// to its first 115 characters, so a long Guid leaves less room for the hash.
				AV12Token = StringUtil.Trim( AV11CacheRepository.gxTpr_Guid)+"!"+StringUtil.Trim( AV22StringHash);
				AV12Token = StringUtil.Substring( AV12Token, 1, 115);
			}
			// Applies to every branch; for an unknown size it only trims the empty string.
			AV12Token = StringUtil.Trim( AV12Token);
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Token.:"+AV12Token);
				context.StatusMessage( "GAMTrace-==++-GAMGenerateToken ====== END !!!");
			}
			cleanup();
		}

		private static decimal SecureRandom( )
		{
			// Fills 8 bytes from a new cryptographic generator, keeps the top 53 bits by shifting
			// right by 11, and divides by 2^53. A double holds 53-bit integers exactly, so the
			// result lies in [0, 1); the largest is (2^53 - 1)/2^53, just below 1.
			byte[] bytes = new byte[8];
			using ( RandomNumberGenerator rng = RandomNumberGenerator.Create( ) )
			{
				rng.GetBytes(bytes);
			}
			ulong value = BitConverter.ToUInt64(bytes, 0) >> 11;
			return (decimal)((double)value / (double)(1UL << 53));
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

		public override void initialize( )
		{
			// Runs after execute stores the inputs and sets only working variables; the hashing
			// object has to exist before the size 100 branch uses it.
			AV17GUID = "";
			AV19GUID2 = "";
			GXt_char1 = "";
			AV21String = "";
			AV23CryptoHash = new GXHashing();
			AV22StringHash = "";
			context.Gx_err = 0;
		}
	}

}
