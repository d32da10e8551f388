/*
 * Derives a chained HMAC signature from an ordered list of strings. The UTF-8 bytes of the first
 * value are the initial key, and each later value is HMACed with the previous result as its key,
 * so the output depends on both the values and their order. The algorithm name is looked up in a
 * map filled by S111 and passed to KeyedHashAlgorithm.Create. The final digest comes back as
 * lowercase hex or Base64; any exception in the chain becomes a GXAI5003 message and leaves the
 * signature "".
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using GeneXus.AI.dravador.zcommon.sign;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.encoding;
using GeneXus.AI.dravador.zcommon.strings;
using GeneXus.AI.dravador.zcommon.jwt;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zcommon.sign
{
	public class signdigest : GXProcedure
	{
		public signdigest( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public signdigest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Returns the signature through the out parameter, with any error message in the message
		/// list.
		/// </summary>
		public void execute( GxSimpleCollection<String> aP0_sortedValues ,
							 String aP1_algorithm ,
							 bool aP2_inHex ,
							 out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
							 out String aP4_gxSignature )
		{
			this.AV19sortedValues = aP0_sortedValues;
			this.AV9algorithm = aP1_algorithm;
			this.AV14inHex = aP2_inHex;
			this.AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13gxSignature = "" ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV17Messages;
			aP4_gxSignature=this.AV13gxSignature;
		}

		public String executeUdp( GxSimpleCollection<String> aP0_sortedValues ,
								  String aP1_algorithm ,
								  bool aP2_inHex ,
								  out GXBaseCollection<SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_sortedValues, aP1_algorithm, aP2_inHex, out aP3_Messages, out aP4_gxSignature);
			return AV13gxSignature ;
		}

		public void executeSubmit( GxSimpleCollection<String> aP0_sortedValues ,
								   String aP1_algorithm ,
								   bool aP2_inHex ,
								   out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
								   out String aP4_gxSignature )
		{
			this.AV19sortedValues = aP0_sortedValues;
			this.AV9algorithm = aP1_algorithm;
			this.AV14inHex = aP2_inHex;
			this.AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13gxSignature = "" ;
			SubmitImpl();
			aP3_Messages=this.AV17Messages;
			aP4_gxSignature=this.AV13gxSignature;
		}

		protected override void ExecutePrivate()
		{
			// Works on a clone because items are removed below.
			AV20values = (GxSimpleCollection<String>)(AV19sortedValues.Clone());
			// With fewer than two values there is nothing to sign: the signature is "" and no
			// message is added.
			if ( AV20values.Count < 2 )
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'ADD JAVA' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// S111 maps "HMACSHA256" and "HMACSHA1" to the same names, so the caller's name is
			// passed through unchanged.
			AV8alg = AV10AlgorithmMap.Get(AV9algorithm);
			try
			{
				byte[] aBuffer = null;
				byte[] bBuffer = null;
				// Collection items are 1-based; the first value becomes the key and is removed, so
				// the loop starts at the first message.
				this.AV18prevVal = AV20values.Item(1);
				AV20values.RemoveItem(1);
				aBuffer = System.Text.Encoding.UTF8.GetBytes( this.AV18prevVal.ToCharArray());
				AV21GXV1 = 1;
				// Example with ["k","a","b"]: the key is UTF8("k"), step 1 computes HMAC(key,
				// "a"), step 2 computes HMAC(step 1 result, "b"), and that last result is the
				// signature.
				while ( AV21GXV1 <= AV20values.Count )
				{
					this.AV11currVal = AV20values.Item(AV21GXV1);
					bBuffer = this.sign(this.AV11currVal,aBuffer);
					this.AV18prevVal = this.AV11currVal;
					aBuffer = bBuffer;
					AV21GXV1 = (int)(AV21GXV1+1);
				}
				string finalValue = null;
				if(AV14inHex)
				{
					// HMAC-SHA256 gives 32 bytes, which is 64 hex characters or 44 Base64
					// characters.
					finalValue = GeneXus.Cryptography.GXHashing.ToHexString(bBuffer).ToLower();
				}
				else
				{
					finalValue = Convert.ToBase64String(bBuffer);
				}
				AV13gxSignature = finalValue;
			}
			catch ( System.Exception e )
			{
				// The exception text goes only to the console; the caller sees a GXAI5003 message
				// and an empty signature.
				Console.WriteLine( e.ToString());
				AV12Exception = "GXAI5003";
				AV16message = new SdtMessages_Message(context);
				AV16message.gxTpr_Type = 1;
				AV16message.gxTpr_Id = AV12Exception;
				AV16message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV12Exception), "");
				AV16message.gxTpr_Description = AV16message.gxTpr_Description + ". Reason '%1'";
				AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%1", "Unable to ge the signature");
				AV17Messages.Add(AV16message, 0);
			}
			cleanup();
		}

		/// <summary>
		/// Creates a new keyed hash per step from the name in AV8alg, sets the given key, and
		/// hashes the UTF-8 bytes of msg.
		/// </summary>
		private byte[] sign( string msg ,
							 byte[] key )
		{
			System.Security.Cryptography.KeyedHashAlgorithm hashAlgorithm = System.Security.Cryptography.KeyedHashAlgorithm.Create(AV8alg);
			hashAlgorithm.Key = key;
			byte[] srcBytes = System.Text.Encoding.UTF8.GetBytes( msg );
			byte[] signature = hashAlgorithm.ComputeHash(srcBytes);
			return signature;
		}

		/// <summary>
		/// With the flag set to false just before the test, the else branch fills the map with the
		/// uppercase names that go unchanged to KeyedHashAlgorithm.Create.
		/// </summary>
		protected void S111( )
		{
			/* 'ADD JAVA' Routine */
			returnInSub = false;
			AV15isJava = false;
			if ( AV15isJava )
			{
				AV10AlgorithmMap.Set("HMACSHA256", "HmacSHA256");
				AV10AlgorithmMap.Set("HMACSHA1", "HmacSHA1");
			}
			else
			{
				AV10AlgorithmMap.Set("HMACSHA256", "HMACSHA256");
				AV10AlgorithmMap.Set("HMACSHA1", "HMACSHA1");
			}
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV13gxSignature = "";
			AV20values = new GxSimpleCollection<String>();
			AV8alg = "";
			AV10AlgorithmMap = new PrireNor();
			AV18prevVal = "";
			AV11currVal = "";
			AV12Exception = "";
			AV16message = new SdtMessages_Message(context);
		}

		private int AV21GXV1 ;
		private String AV9algorithm ;
		private bool AV14inHex ;
		private bool returnInSub ;
		private bool AV15isJava ;
		private String AV13gxSignature ;
		private String AV8alg ;
		private String AV18prevVal ;
		private String AV11currVal ;
		private String AV12Exception ;
		private PrireNor AV10AlgorithmMap ;
		private GxSimpleCollection<String> AV19sortedValues ;
		private GXBaseCollection<SdtMessages_Message> AV17Messages ;
		private GxSimpleCollection<String> AV20values ;
		private SdtMessages_Message AV16message ;
		private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
		private String aP4_gxSignature ;
	}

}
