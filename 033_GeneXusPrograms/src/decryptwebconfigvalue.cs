/*
 * Decrypts a Base64 value with the server key and checks a six-character trailing checksum,
 * returning the payload without it or, on a mismatch, the input unchanged. There are three entry
 * points: execute hands the result back through an out parameter, executeUdp returns it, and
 * executeSubmit queues a fresh instance on the thread pool. Each one stores the input, resets the
 * work fields through initialize and runs executePrivate, which ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Threading;
namespace GeneXus.Programs {
	public class decryptwebconfigvalue : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and marks the instance as main, so
		/// cleanup closes the connections of that context.
		/// </summary>
		public decryptwebconfigvalue( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Constructor for calls from another program: it shares the caller's context and leaves
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// </summary>
		public decryptwebconfigvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Encrypted ,
                            out string aP1_Decrypted )
		{
			this.AV9Encrypted = aP0_Encrypted;
			this.AV10Decrypted = "" ;
			initialize();
			executePrivate();
			aP1_Decrypted=this.AV10Decrypted;
		}

		public string executeUdp(  string aP0_Encrypted )
		{
			this.AV9Encrypted = aP0_Encrypted;
			this.AV10Decrypted = "" ;
			initialize();
			executePrivate();
			aP1_Decrypted=this.AV10Decrypted;
			return AV10Decrypted ;
		}

		public void executeSubmit( string aP0_Encrypted ,
                                  out string aP1_Decrypted )
		{
			decryptwebconfigvalue objdecryptwebconfigvalue;
			objdecryptwebconfigvalue = new decryptwebconfigvalue();
			objdecryptwebconfigvalue.AV9Encrypted = aP0_Encrypted;
			objdecryptwebconfigvalue.AV10Decrypted = "" ;
			// The queued instance gets its own context, seeded from this one.
			objdecryptwebconfigvalue.context.SetSubmitInitialConfig(context);
			objdecryptwebconfigvalue.initialize();
			// QueueUserWorkItem returns without waiting for the queued run.
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objdecryptwebconfigvalue);
			aP1_Decrypted=this.AV10Decrypted;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((decryptwebconfigvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8ServerKey = Encryption.Crypto.GetServerKey();
			AV10Decrypted = Encryption.Crypto.Decrypt64( AV9Encrypted, AV8ServerKey);
			// Substring is 1-based: for a decrypted length of 10, start 5 with length 6 takes
			// characters 5 to 10, the last six, as the stored checksum.
			AV11Checksum = StringUtil.Substring( AV10Decrypted, StringUtil.Len( AV10Decrypted) - 5, 6);
			// Keeps the first Len minus 6 characters as the payload, which is 4 in that example.
			AV10Decrypted = StringUtil.Substring( AV10Decrypted, 1, StringUtil.Len( AV10Decrypted) - 6);
			GXt_char1 = AV12NewChecksum;
			new calculatechecksum(context ).execute( AV10Decrypted, out  GXt_char1) ;
			AV12NewChecksum = GXt_char1;
			// On a mismatch the original input is returned as it is, not the decrypted text.
			if ( StringUtil.StrCmp(AV11Checksum, AV12NewChecksum) != 0 )
			{
				AV10Decrypted = AV9Encrypted;
			}
			cleanup();
		}

		public void cleanup( )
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
			AV8ServerKey = "";
			AV11Checksum = "";
			AV12NewChecksum = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9Encrypted ;
		private string AV10Decrypted ;
		private string AV8ServerKey ;
		private string AV11Checksum ;
		private string AV12NewChecksum ;
		private string GXt_char1 ;
		private string aP1_Decrypted ;
	}

}
