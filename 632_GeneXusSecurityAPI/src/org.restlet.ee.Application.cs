/*
 * Appends every error of a second list to the end of the caller's list, keeping their order; the
 * second list is only read.
 */
using System;
using System.Net.Mail;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamconcaterrors : GXProcedure
	{
		private int AV12GXV1 ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11ErrorsConcat ;
		private SdtErrorSDT AV10Error ;
		public gamconcaterrors( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public gamconcaterrors( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The first list grows in place and is handed back through ref.
		/// </summary>
		public void execute( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
							 GXBaseCollection<SdtErrorSDT> aP1_ErrorsConcat )
		{
			this.AV9Errors = aP0_Errors;
			this.AV11ErrorsConcat = aP1_ErrorsConcat;
			initialize();
			ExecuteImpl();
			aP0_Errors=this.AV9Errors;
		}

		public void executeSubmit( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
								   GXBaseCollection<SdtErrorSDT> aP1_ErrorsConcat )
		{
			this.AV9Errors = aP0_Errors;
			this.AV11ErrorsConcat = aP1_ErrorsConcat;
			SubmitImpl();
			aP0_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			AV12GXV1 = 1 ;
			// Items are indexed from 1 to Count inclusive: with 2 errors present and 3 to append,
			// the loop runs for indexes 1, 2 and 3 and the first list ends with 5. An empty second
			// list leaves the first unchanged.
			while ( AV12GXV1 <= AV11ErrorsConcat.Count )
			{
				AV10Error = ((SdtErrorSDT)AV11ErrorsConcat.Item(AV12GXV1));
				AV9Errors.Add(AV10Error, 0);
				AV12GXV1 = (int)(AV12GXV1+1) ;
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
			AV10Error = new SdtErrorSDT(context) ;
		}

	}

}
