/*
 * Turns property items into application language entries. Each property's Value is split on ":".
 * When the split gives exactly three parts, the entry takes its culture from the property's Token,
 * and its online flag, name and description from the three parts in order. The output is a new
 * collection on every call. Properties that do not split into three parts add nothing.
 */
using System;
using System.Data.SqlClient;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
namespace GeneXus.Security.API
{
	public class gamlanguage_convertpropertytolanguage : GXProcedure
	{
		public gamlanguage_convertpropertytolanguage( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamlanguage_convertpropertytolanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtPropertySDT> aP0_Properties ,
                           out GXBaseCollection<SdtApplicationLanguageSDT> aP1_ApplicationLanguages )
		{
			this.AV10Properties = aP0_Properties;
			// initialize, which runs next, replaces this collection. The one returned is the
			// collection initialize creates.
			this.AV8ApplicationLanguages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_ApplicationLanguages=this.AV8ApplicationLanguages;
		}

		public GXBaseCollection<SdtApplicationLanguageSDT> executeUdp( GXBaseCollection<SdtPropertySDT> aP0_Properties )
		{
			execute(aP0_Properties, out aP1_ApplicationLanguages);
			return AV8ApplicationLanguages ;
		}

		public void executeSubmit( GXBaseCollection<SdtPropertySDT> aP0_Properties ,
                                 out GXBaseCollection<SdtApplicationLanguageSDT> aP1_ApplicationLanguages )
		{
			gamlanguage_convertpropertytolanguage objgamlanguage_convertpropertytolanguage;
			objgamlanguage_convertpropertytolanguage = new gamlanguage_convertpropertytolanguage();
			objgamlanguage_convertpropertytolanguage.AV10Properties = aP0_Properties;
			objgamlanguage_convertpropertytolanguage.AV8ApplicationLanguages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security") ;
			objgamlanguage_convertpropertytolanguage.context.SetSubmitInitialConfig(context);
			objgamlanguage_convertpropertytolanguage.initialize();
			Submit( executePrivateCatch,objgamlanguage_convertpropertytolanguage);
			aP1_ApplicationLanguages=this.AV8ApplicationLanguages;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamlanguage_convertpropertytolanguage)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV13GXV1 = 1;
			// GeneXus collections are 1-based, so the loop runs from 1 through Count and Item(1)
			// is the first property.
			while ( AV13GXV1 <= AV10Properties.Count )
			{
				AV11PropertySDT = ((SdtPropertySDT)AV10Properties.Item(AV13GXV1));
				// For example, Value "x:Spanish:Spanish text" splits into three parts. Name
				// becomes "Spanish", Description "Spanish text", and Online is BooleanUtil.Val of
				// "x".
				AV12aVar = GxRegex.Split( AV11PropertySDT.gxTpr_Value, ":");
				// Values with more or fewer than three parts are skipped without notice. A
				// description that itself contains ":" splits into four parts and drops the entry.
				if ( AV12aVar.Count == 3 )
				{
					AV9ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
					AV9ApplicationLanguageSDT.gxTpr_Online = BooleanUtil.Val( ((string)AV12aVar.Item(1)));
					AV9ApplicationLanguageSDT.gxTpr_Culture = StringUtil.Trim( AV11PropertySDT.gxTpr_Token);
					AV9ApplicationLanguageSDT.gxTpr_Name = StringUtil.Trim( ((string)AV12aVar.Item(2)));
					AV9ApplicationLanguageSDT.gxTpr_Description = StringUtil.Trim( ((string)AV12aVar.Item(3)));
					AV8ApplicationLanguages.Add(AV9ApplicationLanguageSDT, 0);
				}
				// The counter advances whether or not the property produced an entry.
				AV13GXV1 = (int)(AV13GXV1+1);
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
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// This is the collection that execute finally returns through its out parameter.
			AV8ApplicationLanguages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security");
			AV11PropertySDT = new SdtPropertySDT(context);
			AV12aVar = new GxSimpleCollection<string>();
			AV9ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
		}

		private int AV13GXV1 ;
		private GXBaseCollection<SdtApplicationLanguageSDT> aP1_ApplicationLanguages ;
		private GxSimpleCollection<string> AV12aVar ;
		private GXBaseCollection<SdtApplicationLanguageSDT> AV8ApplicationLanguages ;
		private GXBaseCollection<SdtPropertySDT> AV10Properties ;
		private SdtApplicationLanguageSDT AV9ApplicationLanguageSDT ;
		private SdtPropertySDT AV11PropertySDT ;
	}

}
