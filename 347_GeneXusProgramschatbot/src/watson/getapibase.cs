/*
 * Resolves the assistant API base address for a region name. The caller passes an authentication
 * type and a region, and gets back a host built by putting a region prefix into a fixed template.
 * execute stores the inputs, resets the working fields through initialize, runs ExecutePrivate to
 * pick the prefix, then copies the result to the out parameter. executeUdp returns that same
 * result instead. The authentication type is stored, but the address depends only on the region,
 * and any unmatched region falls back to the Dallas prefix.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
namespace GeneXus.Programs.chatbot.watson {
	public class getapibase : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores, and sets IsMain so that cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public getapibase( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain stays false so that cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public getapibase( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AuthenticationType ,
							 string aP1_Region ,
							 out string aP2_Url )
		{
			this.AV8AuthenticationType = aP0_AuthenticationType;
			this.AV12Region = aP1_Region;
			this.AV14Url = "" ;
			initialize();
			ExecutePrivate();
			aP2_Url=this.AV14Url;
		}

		public string executeUdp( string aP0_AuthenticationType ,
								  string aP1_Region )
		{
			// The out value lands in the aP2_Url field only to satisfy the signature; the method
			// returns AV14Url, which holds the same string.
			execute(aP0_AuthenticationType, aP1_Region, out aP2_Url);
			return AV14Url ;
		}

		public void executeSubmit( string aP0_AuthenticationType ,
								   string aP1_Region ,
								   out string aP2_Url )
		{
			this.AV8AuthenticationType = aP0_AuthenticationType;
			this.AV12Region = aP1_Region;
			this.AV14Url = "" ;
			// Unlike execute, this does not call initialize and ExecutePrivate directly; the
			// result read back is whatever SubmitImpl leaves in AV14Url, which starts empty.
			SubmitImpl();
			aP2_Url=this.AV14Url;
		}

		protected override void ExecutePrivate( )
		{
			AV9DallasPrefix = "us-south";
			AV15WashingtonPrefix = "us-east";
			AV10FrankfurtPrefix = "eu-de";
			AV13SydneyPrefix = "au-syd";
			AV11LondonPrefix = "eu-gb";
			AV17TokyoPrefix = "jp-tok";
			AV16SeoulPrefix = "kr-seo";
			// Region names are compared one at a time in this chain; for example "London" selects
			// "eu-gb", which replaces %1 in the host template.
			if ( StringUtil.StrCmp(AV12Region, "Dallas") == 0 )
			{
				AV14Url = StringUtil.Format( "https://api.%1.assistant.watson.cloud.ibm.com", AV9DallasPrefix, "", "", "", "", "", "", "", "");
			}
			else
			{
				if ( StringUtil.StrCmp(AV12Region, "WashingtonDC") == 0 )
				{
					AV14Url = StringUtil.Format( "https://api.%1.assistant.watson.cloud.ibm.com", AV15WashingtonPrefix, "", "", "", "", "", "", "", "");
				}
				else
				{
					if ( StringUtil.StrCmp(AV12Region, "Frankfurt") == 0 )
					{
						AV14Url = StringUtil.Format( "https://api.%1.assistant.watson.cloud.ibm.com", AV10FrankfurtPrefix, "", "", "", "", "", "", "", "");
					}
					else
					{
						if ( StringUtil.StrCmp(AV12Region, "Sydney") == 0 )
						{
							AV14Url = StringUtil.Format( "https://api.%1.assistant.watson.cloud.ibm.com", AV13SydneyPrefix, "", "", "", "", "", "", "", "");
						}
						else
						{
							if ( StringUtil.StrCmp(AV12Region, "London") == 0 )
							{
								AV14Url = StringUtil.Format( "https://api.%1.assistant.watson.cloud.ibm.com", AV11LondonPrefix, "", "", "", "", "", "", "", "");
							}
							else
							{
								if ( StringUtil.StrCmp(AV12Region, "Tokyo") == 0 )
								{
									AV14Url = StringUtil.Format( "https://api.%1.assistant.watson.cloud.ibm.com", AV17TokyoPrefix, "", "", "", "", "", "", "", "");
								}
								else
								{
									if ( StringUtil.StrCmp(AV12Region, "Seoul") == 0 )
									{
										AV14Url = StringUtil.Format( "https://api.%1.assistant.watson.cloud.ibm.com", AV16SeoulPrefix, "", "", "", "", "", "", "", "");
									}
									else
									{
										// Any other name, including an empty one, also yields the
										// Dallas host.
										AV14Url = StringUtil.Format( "https://api.%1.assistant.watson.cloud.ibm.com", AV9DallasPrefix, "", "", "", "", "", "", "", "");
									}
								}
							}
						}
					}
				}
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

		public override void initialize( )
		{
			AV14Url = "";
			AV9DallasPrefix = "";
			AV15WashingtonPrefix = "";
			AV10FrankfurtPrefix = "";
			AV13SydneyPrefix = "";
			AV11LondonPrefix = "";
			AV17TokyoPrefix = "";
			AV16SeoulPrefix = "";
		}

		private string AV8AuthenticationType ;
		private string AV12Region ;
		private string AV14Url ;
		private string AV9DallasPrefix ;
		private string AV15WashingtonPrefix ;
		private string AV10FrankfurtPrefix ;
		private string AV13SydneyPrefix ;
		private string AV11LondonPrefix ;
		private string AV17TokyoPrefix ;
		private string AV16SeoulPrefix ;
		private string aP2_Url ;
	}

}
