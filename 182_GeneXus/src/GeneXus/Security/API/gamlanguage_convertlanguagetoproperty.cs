/*
 * Turns a collection of application languages into property entries, one per distinct culture.
 * ExecutePrivate walks the input in order. For each language it scans the properties built so far
 * for a token equal to the language's lowercased culture. Only a language whose culture is not yet
 * present adds a new entry with id ApplicationLanguage. execute and executeUdp fill the collection
 * through initialize and ExecutePrivate, while executeSubmit goes through SubmitImpl instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamlanguage_convertlanguagetoproperty : GXProcedure
	{
		public gamlanguage_convertlanguagetoproperty( )
		{
			this.context = (IGxContext) (new GxContext( ));
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamlanguage_convertlanguagetoproperty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtApplicationLanguageSDT> aP0_ApplicationLanguages ,
							 out GXBaseCollection<SdtPropertySDT> aP1_Properties )
		{
			this.AV8ApplicationLanguages = aP0_ApplicationLanguages;
			this.AV10Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
			// initialize replaces the collection created on the line above with a new empty one,
			// and that new collection is the one filled and returned.
			initialize();
			ExecutePrivate();
			aP1_Properties=this.AV10Properties;
		}

		public GXBaseCollection<SdtPropertySDT> executeUdp( GXBaseCollection<SdtApplicationLanguageSDT> aP0_ApplicationLanguages )
		{
			execute(aP0_ApplicationLanguages, out aP1_Properties);
			return AV10Properties ;
		}

		public void executeSubmit( GXBaseCollection<SdtApplicationLanguageSDT> aP0_ApplicationLanguages ,
								   out GXBaseCollection<SdtPropertySDT> aP1_Properties )
		{
			this.AV8ApplicationLanguages = aP0_ApplicationLanguages;
			this.AV10Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
			SubmitImpl();
			aP1_Properties=this.AV10Properties;
		}

		protected override void ExecutePrivate( )
		{
			AV14GXV1 = 1;
			// The collections are read from index 1, so the loop runs from 1 to Count; a null
			// input collection throws here when Count is read.
			while ( AV14GXV1 <= AV8ApplicationLanguages.Count )
			{
				AV9ApplicationLanguageSDT = ((SdtApplicationLanguageSDT)AV8ApplicationLanguages.Item(AV14GXV1));
				AV13AddProperty = true;
				// The stored token is already lowercased, so "en-US" arriving after "EN-us" is
				// skipped, and the first occurrence keeps its online flag, name and description.
				if ( AV10Properties.Count > 0 )
				{
					AV15GXV2 = 1;
					while ( AV15GXV2 <= AV10Properties.Count )
					{
						AV12Property = ((SdtPropertySDT)AV10Properties.Item(AV15GXV2));
						if ( StringUtil.StrCmp(AV12Property.gxTpr_Token, StringUtil.Lower( AV9ApplicationLanguageSDT.gxTpr_Culture)) == 0 )
						{
							AV13AddProperty = false;
							if (true) break;
						}
						AV15GXV2 = (int)(AV15GXV2+1);
					}
				}
				if ( AV13AddProperty )
				{
					AV11PropertySDT = new SdtPropertySDT(context);
					AV11PropertySDT.gxTpr_Id = "ApplicationLanguage";
					AV11PropertySDT.gxTpr_Token = StringUtil.Lower( AV9ApplicationLanguageSDT.gxTpr_Culture);
					// Value joins the trimmed online flag text, name and description with colons,
					// so name "English" and description "English (US)" give
					// "<flag>:English:English (US)".
					AV11PropertySDT.gxTpr_Value = StringUtil.Format( "%1:%2:%3", StringUtil.Trim( StringUtil.BoolToStr( AV9ApplicationLanguageSDT.gxTpr_Online)), StringUtil.Trim( AV9ApplicationLanguageSDT.gxTpr_Name), StringUtil.Trim( AV9ApplicationLanguageSDT.gxTpr_Description), "", "", "", "", "", "");
					AV10Properties.Add(AV11PropertySDT, 0);
				}
				AV14GXV1 = (int)(AV14GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this procedure created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			AV9ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
			AV12Property = new SdtPropertySDT(context);
			AV11PropertySDT = new SdtPropertySDT(context);
		}

		private int AV14GXV1 ;
		private int AV15GXV2 ;
		private bool AV13AddProperty ;
		private GXBaseCollection<SdtApplicationLanguageSDT> AV8ApplicationLanguages ;
		private GXBaseCollection<SdtPropertySDT> AV10Properties ;
		private SdtApplicationLanguageSDT AV9ApplicationLanguageSDT ;
		private SdtPropertySDT AV12Property ;
		private SdtPropertySDT AV11PropertySDT ;
		private GXBaseCollection<SdtPropertySDT> aP1_Properties ;
	}

}
