/*
 * Appends every error of the second collection onto the first and hands the grown first collection
 * back through its ref parameter. The execute entry point copies both arguments into fields and
 * calls initialize. ExecuteImpl then reaches ExecutePrivate, which copies the items, and the field
 * is written back to the caller afterwards. executeSubmit does the same copy-in and copy-back
 * around SubmitImpl.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamconcaterrors : GXProcedure {
		public gamconcaterrors( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamconcaterrors( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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
			AV12GXV1 = 1;
			// GeneXus collections are 1-based, so the index runs from 1 to Count inclusive. An
			// empty second collection leaves the first unchanged. For example, with 3 items the
			// loop reads Item(1), Item(2) and Item(3), then stops when the index reaches 4.
			while ( AV12GXV1 <= AV11ErrorsConcat.Count )
			{
				AV10Error = ((SdtErrorSDT)AV11ErrorsConcat.Item(AV12GXV1));
				AV9Errors.Add(AV10Error, 0);
				AV12GXV1 = (int)(AV12GXV1+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// IsMain is true only with the parameterless constructor, which builds its own
			// context. Only then are connections closed, so a caller that shares its context keeps
			// its connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10Error = new SdtErrorSDT(context);
		}

		private int AV12GXV1 ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private GXBaseCollection<SdtErrorSDT> aP0_Errors;
		private GXBaseCollection<SdtErrorSDT> AV11ErrorsConcat ;
		private SdtErrorSDT AV10Error ;
	}

}
