/*
 * Estimates the UTF-8 byte length of a string from each character's code. It also reports the last
 * 1-based character position at which the running length is still below a given limit.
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
using GeneXus.AI.dravador.zcommon.strings;
using GeneXus.AI.dravador.zcommon.jwt;
using GeneXus.AI.dravador.zcommon.sign;
using GeneXus.AI.dravador.zcommon.encoding;
using GeneXus.AI.dravador.zcommon;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zcommon.strings
{
	public class bytelen : GXProcedure
	{
		public bytelen( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public bytelen( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_value ,
							 long aP1_max ,
							 out long aP2_index ,
							 out long aP3_len )
		{
			this.AV13value = aP0_value;
			this.AV12max = aP1_max;
			this.AV10index = 0 ;
			this.AV11len = 0 ;
			initialize();
			ExecutePrivate();
			aP2_index=this.AV10index;
			aP3_len=this.AV11len;
		}

		/// <summary>
		/// Returns the estimated length; the position comes back through the out parameter.
		/// </summary>
		public long executeUdp( String aP0_value ,
								long aP1_max ,
								out long aP2_index )
		{
			execute(aP0_value, aP1_max, out aP2_index, out aP3_len);
			return AV11len ;
		}

		public void executeSubmit( String aP0_value ,
								   long aP1_max ,
								   out long aP2_index ,
								   out long aP3_len )
		{
			this.AV13value = aP0_value;
			this.AV12max = aP1_max;
			this.AV10index = 0 ;
			this.AV11len = 0 ;
			SubmitImpl();
			aP2_index=this.AV10index;
			aP3_len=this.AV11len;
		}

		protected override void ExecutePrivate()
		{
			// index starts at 1, so it stays 1 for an empty string or when the first character
			// already reaches max; len is 0 for an empty string.
			AV11len = 0;
			AV10index = 1;
			AV9i = 0;
			while ( AV9i < StringUtil.Len( AV13value) )
			{
				AV9i = (long)(AV9i+1);
				AV8char = StringUtil.CharAt( AV13value, (int)(AV9i));
				// Codes below 127 count as 1 byte, below 2047 as 2, below 65535 as 3, and anything
				// else as 4.
				if ( StringUtil.Asc( AV8char) < 127 )
				{
					AV11len = (long)(AV11len+1);
				}
				else
				{
					if ( StringUtil.Asc( AV8char) < 2047 )
					{
						AV11len = (long)(AV11len+2);
					}
					else
					{
						if ( StringUtil.Asc( AV8char) < 65535 )
						{
							AV11len = (long)(AV11len+3);
						}
						else
						{
							AV11len = (long)(AV11len+4);
						}
					}
				}
				// Example "aé" with max 3: 'a' makes len 1, which is below 3, so index becomes 1;
				// 'é' (233) makes len 3, which is not below 3, so the result is len 3 and index 1.
				if ( AV11len < AV12max )
				{
					AV10index = AV9i;
				}
			}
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
			AV8char = "";
		}

		private long AV12max ;
		private long AV10index ;
		private long AV11len ;
		private long AV9i ;
		private String AV13value ;
		private String AV8char ;
		private long aP2_index ;
		private long aP3_len ;
	}

}
