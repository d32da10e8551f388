/*
 * Turns a collection of property records into application language records. Each property's Value
 * is split on colons and must give exactly three parts: the Token becomes the culture, and the
 * three parts become the online flag, the name and the description. execute and executeUdp reset
 * state in initialize, run the conversion loop in ExecutePrivate and return the filled collection.
 * cleanup runs when the loop ends.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamlanguage_convertpropertytolanguage : GXProcedure
	{
		public gamlanguage_convertpropertytolanguage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamlanguage_convertpropertytolanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize replaces the collection created here, so the result always starts empty and
		/// holds only what ExecutePrivate adds.
		/// </summary>
		public void execute( GXBaseCollection<SdtPropertySDT> aP0_Properties ,
			out GXBaseCollection<SdtApplicationLanguageSDT> aP1_ApplicationLanguages )
		{
			this.AV10Properties = aP0_Properties;
			this.AV8ApplicationLanguages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_ApplicationLanguages=this.AV8ApplicationLanguages;
		}

		/// <summary>
		/// Returns the same collection that execute writes to its out parameter.
		/// </summary>
		public GXBaseCollection<SdtApplicationLanguageSDT> executeUdp( GXBaseCollection<SdtPropertySDT> aP0_Properties )
		{
			execute(aP0_Properties, out aP1_ApplicationLanguages);
			return AV8ApplicationLanguages ;
		}

		public void executeSubmit( GXBaseCollection<SdtPropertySDT> aP0_Properties ,
			out GXBaseCollection<SdtApplicationLanguageSDT> aP1_ApplicationLanguages )
		{
			this.AV10Properties = aP0_Properties;
			this.AV8ApplicationLanguages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security") ;
			SubmitImpl();
			aP1_ApplicationLanguages=this.AV8ApplicationLanguages;
		}

		protected override void ExecutePrivate( )
		{
			// The collection uses 1-based indexes, so the counter runs from 1 to Count inclusive.
			AV13GXV1 = 1;
			while ( AV13GXV1 <= AV10Properties.Count )
			{
				AV11PropertySDT = ((SdtPropertySDT)AV10Properties.Item(AV13GXV1));
				AV12aVar = GxRegex.Split(AV11PropertySDT.gxTpr_Value, ":");
				// A value such as "a:b:c" gives three parts and produces a language. "a:b" or
				// "a:b:c:d" gives a different count, and that property is skipped without any
				// error.
				if ( AV12aVar.Count == 3 )
				{
					AV9ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
					// Part 1 is converted with BooleanUtil.Val for Online, part 2 is trimmed into
					// Name and part 3 is trimmed into Description.
					AV9ApplicationLanguageSDT.gxTpr_Online = BooleanUtil.Val( ((string)AV12aVar.Item(1)));
					AV9ApplicationLanguageSDT.gxTpr_Culture = StringUtil.Trim( AV11PropertySDT.gxTpr_Token);
					AV9ApplicationLanguageSDT.gxTpr_Name = StringUtil.Trim( (string)(AV12aVar.Item(2)));
					AV9ApplicationLanguageSDT.gxTpr_Description = StringUtil.Trim( (string)(AV12aVar.Item(3)));
					AV8ApplicationLanguages.Add(AV9ApplicationLanguageSDT, 0);
				}
				AV13GXV1 = (int)(AV13GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance built its own context in the
			// parameterless constructor. A context passed in by the caller stays open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8ApplicationLanguages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security");
			AV11PropertySDT = new SdtPropertySDT(context);
			AV12aVar = new GxSimpleCollection<string>();
			AV9ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
		}

		private int AV13GXV1 ;
		private GXBaseCollection<SdtPropertySDT> AV10Properties ;
		private GXBaseCollection<SdtApplicationLanguageSDT> AV8ApplicationLanguages ;
		private SdtPropertySDT AV11PropertySDT ;
		private GxSimpleCollection<string> AV12aVar ;
		private SdtApplicationLanguageSDT AV9ApplicationLanguageSDT ;
		private GXBaseCollection<SdtApplicationLanguageSDT> aP1_ApplicationLanguages ;
	}

}
