/*
 * Appends every SdtErrorSDT from a second collection onto the first, which is passed by reference
 * and handed back to the caller. execute stores both arguments in fields, runs initialize and then
 * ExecuteImpl, whose ExecutePrivate walks the source list. After that, the field is copied back
 * into the ref argument.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.Dynamo;
using GeneXus.Deploy;
using GeneXus.Mime;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Resources;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Data.Common;
namespace GeneXus.Security.API
{
	public class gamconcaterrors : GXProcedure
	{
		/// <summary>
		/// Used when run as a main program: it creates its own context and sets IsMain, so cleanup
		/// also closes that context's connections.
		/// </summary>
		public gamconcaterrors( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from another procedure: it shares the caller's context, and cleanup
		/// leaves those connections open.
		/// </summary>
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
			// Collection indexes here are 1-based, so with 3 source items Item is read at 1, 2 and
			// 3. An empty source leaves AV9Errors unchanged.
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
		private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11ErrorsConcat ;
		private SdtErrorSDT AV10Error ;
	}

}
