/*
 * Computes the MD5 digest of a text and returns it either as the hex string that GXHashing gives
 * or, when inHex is false, as Base64 of the raw digest bytes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.AI.dravador.zcommon.sign;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.encoding;
using GeneXus.AI.dravador.zcommon.strings;
using GeneXus.AI.dravador.zcommon.jwt;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zcommon.sign
{
	public class md5 : GXProcedure
	{
		public md5( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public md5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_content ,
							 bool aP1_inHex ,
							 out String aP2_md5 )
		{
			this.AV8content = aP0_content;
			this.AV10inHex = aP1_inHex;
			this.AV11md5 = "" ;
			initialize();
			ExecutePrivate();
			aP2_md5=this.AV11md5;
		}

		public String executeUdp( String aP0_content ,
								  bool aP1_inHex )
		{
			execute(aP0_content, aP1_inHex, out aP2_md5);
			return AV11md5 ;
		}

		public void executeSubmit( String aP0_content ,
								   bool aP1_inHex ,
								   out String aP2_md5 )
		{
			this.AV8content = aP0_content;
			this.AV10inHex = aP1_inHex;
			this.AV11md5 = "" ;
			SubmitImpl();
			aP2_md5=this.AV11md5;
		}

		protected override void ExecutePrivate()
		{
			AV9cryptoHash.Algorithm = "MD5";
			AV11md5 = AV9cryptoHash.Compute(AV8content, "");
			// Hex output is returned exactly as Compute produced it.
			if ( AV10inHex )
			{
				cleanup();
				if (true) return;
			}
			// Each pair of hex characters becomes one byte: a 32-character digest gives 16 bytes,
			// and Base64 of 16 bytes is 24 characters ending in "==". Convert.ToByte with base 16
			// accepts either letter case.
			byte[] buffer = new byte[AV11md5.Length/2];
			int i = 0;
			while ( i < buffer.Length )
			{
				buffer[i] = Convert.ToByte(AV11md5.Substring(i * 2, 2), 16);
				i++;
			}
			AV11md5 = Convert.ToBase64String(buffer);
			cleanup();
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
			AV11md5 = "";
			AV9cryptoHash = new GeneXus.Cryptography.GXHashing();
		}

		private bool AV10inHex ;
		private String AV8content ;
		private String AV11md5 ;
		private GeneXus.Cryptography.GXHashing AV9cryptoHash ;
		private String aP2_md5 ;
	}

}
