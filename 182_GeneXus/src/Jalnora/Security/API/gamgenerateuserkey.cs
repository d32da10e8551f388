/*
 * Builds a key string from a random number, a GUID with its hyphens removed, and a second random
 * number. Both numbers come from RandomFraction, which draws from the system cryptographic
 * generator, and the GUID comes from gamgenerateguid. execute, executeUdp and executeSubmit all
 * run executePrivate; executeSubmit does so on a thread-pool thread with its own instance.
 */
using System;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	public class gamgenerateuserkey : GXProcedure
	{
		public gamgenerateuserkey( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamgenerateuserkey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_Key )
		{
			this.AV8Key = "" ;
			initialize();
			executePrivate();
			aP0_Key=this.AV8Key;
		}

		public string executeUdp( )
		{
			this.AV8Key = "" ;
			initialize();
			executePrivate();
			aP0_Key=this.AV8Key;
			return AV8Key ;
		}

		public void executeSubmit( out string aP0_Key )
		{
			gamgenerateuserkey objgamgenerateuserkey;
			objgamgenerateuserkey = new gamgenerateuserkey();
			objgamgenerateuserkey.AV8Key = "" ;
			objgamgenerateuserkey.context.SetSubmitInitialConfig(context);
			objgamgenerateuserkey.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgamgenerateuserkey );
			aP0_Key=this.AV8Key;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgenerateuserkey)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV13NumRandom = RandomFraction( );
			// The fraction lies in [0, 1), so each token is 0 to 99999999. For example, 0.5 gives
			// 50000000 and 0.00001 gives 1000, so the token length varies.
			AV14Token1 = (long)(AV13NumRandom*100000000);
			AV13NumRandom = RandomFraction( );
			AV15Token2 = (long)(AV13NumRandom*100000000);
			GXt_char1 = AV16GUID;
			new gamgenerateguid(context ).execute( out  GXt_char1) ;
			AV16GUID = GXt_char1;
			AV10Key2 = StringUtil.StringReplace( AV16GUID, "-", "");
			// Str pads to width 12 with spaces and Trim removes them, so the three parts join with
			// no separators.
			AV8Key = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Token1), 12, 0)) + StringUtil.Trim( AV10Key2) + StringUtil.Trim( StringUtil.Str( (decimal)(AV15Token2), 12, 0));
			cleanup();
		}

		/// <summary>
		/// Reads 8 random bytes as a 64-bit integer and shifts right by 11 to keep 53 bits, 0 to
		/// 2^53 - 1. Dividing by 2^53 then gives a value in [0, 1) that never reaches 1.
		/// </summary>
		private static decimal RandomFraction( )
		{
			byte[] bytes = new byte[8];
			using ( RandomNumberGenerator rng = RandomNumberGenerator.Create( ) )
			{
				rng.GetBytes( bytes);
			}
			ulong value = BitConverter.ToUInt64( bytes, 0) >> 11;
			return (decimal)value / (decimal)(1UL << 53);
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
			AV16GUID = "";
			GXt_char1 = "";
			AV10Key2 = "";
			context.Gx_err = 0;
		}

		private long AV14Token1 ;
		private long AV15Token2 ;
		private decimal AV13NumRandom ;
		private string AV8Key ;
		private string AV16GUID ;
		private string GXt_char1 ;
		private string AV10Key2 ;
		private string aP0_Key ;
	}

}
