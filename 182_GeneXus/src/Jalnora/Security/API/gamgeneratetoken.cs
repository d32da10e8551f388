/*
 * Builds a random token whose shape depends on a size code. Code 15 mixes two random numbers with
 * the month-to-second parts of a timestamp, 32 and 64 use one or two hyphen-stripped GUIDs, and
 * 100 hashes GUIDs and random numbers with SHA512 and puts the repository GUID in front. Any other
 * size leaves the token empty. Random numbers come from SecureRandom and GUIDs from
 * gamgenerateguid, and trace lines are written when the cache repository enables tracing. Now is
 * passed by reference, so execute can hand back a time it filled in.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Web.Security;
using GeneXus.Cryptography;
namespace Jalnora.Security.API
{
   public class gamgeneratetoken : GXProcedure
   {
      public gamgeneratetoken( )
      {
         context = new GxContext( ) ;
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
                           out string aP3_Token )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV18TokenSize = aP1_TokenSize;
         this.AV14Now = aP2_Now;
         // Token starts empty, and that is the result for any size other than 15, 32, 64 or 100.
         this.AV12Token = "" ;
         initialize();
         executePrivate();
         aP2_Now=this.AV14Now;
         aP3_Token=this.AV12Token;
      }

      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                short aP1_TokenSize ,
                                ref DateTime aP2_Now )
      {
         execute(aP0_CacheRepository, aP1_TokenSize, ref aP2_Now, out aP3_Token);
         return AV12Token ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 short aP1_TokenSize ,
                                 ref DateTime aP2_Now ,
                                 out string aP3_Token )
      {
         gamgeneratetoken objgamgeneratetoken;
         objgamgeneratetoken = new gamgeneratetoken();
         objgamgeneratetoken.AV11CacheRepository = aP0_CacheRepository;
         objgamgeneratetoken.AV18TokenSize = aP1_TokenSize;
         objgamgeneratetoken.AV14Now = aP2_Now;
         objgamgeneratetoken.AV12Token = "" ;
         objgamgeneratetoken.context.SetSubmitInitialConfig(context);
         objgamgeneratetoken.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgeneratetoken);
         aP2_Now=this.AV14Now;
         aP3_Token=this.AV12Token;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgeneratetoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Returns a value in [0, 1) drawn from the system cryptographic random number generator. A
      /// new generator is created and disposed on each call.
      /// </summary>
      private static decimal SecureRandom( )
      {
         byte[] bytes = new byte[8];
         using ( System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create( ) )
         {
            rng.GetBytes( bytes);
         }
         // Shifting right by 11 keeps the top 53 bits, which is the precision of a double
         // mantissa. Dividing by 2^53 maps them into [0, 1): an all-ones input gives
         // (2^53-1)/2^53, just below 1, and zero gives 0.
         return (decimal)((BitConverter.ToUInt64( bytes, 0) >> 11) / (double)(1UL << 53));
      }

      void executePrivate( )
      {
         // Tracing is on when Enabletracing is positive. It echoes the repository as JSON and the
         // size formatted to three characters as status messages.
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++GAMGenerateToken ====== START  ---"+"") ;
            context.StatusMessage( "GAMTrace-"+"Parm1:"+AV11CacheRepository.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-"+"Parm2:"+StringUtil.Str( (decimal)(AV18TokenSize), 3, 0)) ;
         }
         if ( AV18TokenSize == 15 )
         {
            // DateTime.MinValue means no time was supplied. Only this branch reads or changes Now,
            // so every other size leaves it as the caller passed it.
            if ( DateTime.MinValue == AV14Now )
            {
               AV14Now = DateTimeUtil.Now( context);
            }
            AV8NumRandom = SecureRandom( );
            // Scaling by 100000000 and truncating gives an integer from 0 to 99999999; for
            // example, 0.4821337 becomes 48213370.
            AV9Token1 = (long)(AV8NumRandom*100000000);
            AV8NumRandom = SecureRandom( );
            AV10Token2 = (long)(AV8NumRandom*100000000);
            // The token is Token1's digits, then month, day, hour, minute and second, each run
            // through PadL with width 2 and fill "0", then Token2's digits. Token1 and Token2 are
            // trimmed and can have fewer than eight digits, so the total length is not fixed.
            AV12Token = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Token1), 12, 0)) + StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV14Now)), 10, 0), 2, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV14Now)), 10, 0), 2, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Hour( AV14Now)), 10, 0), 2, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Minute( AV14Now)), 10, 0), 2, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(DateTimeUtil.Second( AV14Now)), 10, 0), 2, "0") + StringUtil.Trim( StringUtil.Str( (decimal)(AV10Token2), 12, 0));
         }
         else if ( AV18TokenSize == 32 )
         {
            GXt_char1 = AV17GUID;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV17GUID = GXt_char1;
            // Hyphens are stripped from the generated GUID text, so a hyphenated 36-character GUID
            // gives 32 characters.
            AV12Token = StringUtil.StringReplace( AV17GUID, "-", "");
         }
         else if ( AV18TokenSize == 64 )
         {
            GXt_char1 = AV17GUID;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV17GUID = GXt_char1;
            AV12Token = StringUtil.StringReplace( AV17GUID, "-", "");
            GXt_char1 = AV17GUID;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV17GUID = GXt_char1;
            // A second GUID is generated, stripped the same way and appended after the first.
            AV12Token = AV12Token + StringUtil.StringReplace( AV17GUID, "-", "");
         }
         else if ( AV18TokenSize == 100 )
         {
            GXt_char1 = AV17GUID;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV17GUID = GXt_char1;
            AV17GUID = StringUtil.StringReplace( AV17GUID, "-", "");
            AV8NumRandom = SecureRandom( );
            AV9Token1 = (long)(AV8NumRandom*100000000);
            AV8NumRandom = SecureRandom( );
            AV10Token2 = (long)(AV8NumRandom*100000000);
            GXt_char1 = AV19GUID2;
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV19GUID2 = GXt_char1;
            AV19GUID2 = StringUtil.StringReplace( AV19GUID2, "-", "");
            // The hash input joins the first GUID, Token2, Token1 and the second GUID, in that
            // order, so two GUIDs and two random numbers feed SHA512.
            AV21String = StringUtil.Trim( AV17GUID) + StringUtil.Trim( StringUtil.Str( (decimal)(AV10Token2), 12, 0)) + StringUtil.Trim( StringUtil.Str( (decimal)(AV9Token1), 12, 0)) + StringUtil.Trim( AV19GUID2);
            AV23CryptoHash.Algorithm = "SHA512";
            AV22StringHash = AV23CryptoHash.Compute( AV21String, "");
            // Carriage returns, line feeds and the characters / \ = : & % + are removed one by
            // one, so none of them remain in the hash part of the token.
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, StringUtil.Chr( 13), "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, StringUtil.Chr( 10), "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "/", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "\\", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "=", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, ":", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "&", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "%", "");
            AV22StringHash = StringUtil.StringReplace( AV22StringHash, "+", "");
            // The trimmed repository GUID and a "!" separator come before the hash.
            AV12Token = StringUtil.Trim( AV11CacheRepository.gxTpr_Guid) + "!" + StringUtil.Trim( AV22StringHash);
            // Substring is 1-based here, so it keeps characters 1 through 115 and caps the token
            // at 115 characters.
            AV12Token = StringUtil.Substring( AV12Token, 1, 115);
         }
         // A final trim removes surrounding spaces from whichever branch produced the token.
         AV12Token = StringUtil.Trim( AV12Token);
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&Token.:"+AV12Token) ;
            context.StatusMessage( "GAMTrace-"+"==++-GAMGenerateToken ====== END !!!"+"") ;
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
      /// Resets the working strings and creates the hashing object that the size-100 branch sets to
      /// SHA512.
      /// </summary>
      public override void initialize( )
      {
         AV17GUID = "";
         AV19GUID2 = "";
         GXt_char1 = "";
         AV21String = "";
         AV23CryptoHash = new GXHashing();
         AV22StringHash = "";
         context.Gx_err = 0;
      }

      private short AV18TokenSize ;
      private long AV9Token1 ;
      private long AV10Token2 ;
      private decimal AV8NumRandom ;
      private string AV12Token ;
      private string AV17GUID ;
      private string AV19GUID2 ;
      private string GXt_char1 ;
      private string AV21String ;
      private string AV22StringHash ;
      private DateTime AV14Now ;
      private DateTime aP2_Now ;
      private string aP3_Token ;
      private GXHashing AV23CryptoHash ;
      private SdtCacheRepository AV11CacheRepository ;
   }

}
