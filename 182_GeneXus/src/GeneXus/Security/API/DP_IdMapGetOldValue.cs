/*
 * Finds, in a collection of SdtDP_IdMap_Map entries, the first one whose Newvalue equals a given
 * value and returns its Originalvalue, or 0 when none matches. execute stores the inputs, resets
 * the result, runs initialize and then ExecutePrivate, which scans the collection and calls
 * cleanup; executeUdp wraps execute to return the value directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.Security.API.Oracle;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
	public class dp_idmapgetoldvalue:GXProcedure
	{
		/// <summary>
		/// This instance creates and owns its context, so IsMain is true and cleanup also closes
		/// that context's connections.
		/// </summary>
		public dp_idmapgetoldvalue()
		{
			context=new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// With a borrowed context IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public dp_idmapgetoldvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9DP_IdMap_Map = new SdtDP_IdMap_Map(context);
		}

		public void execute( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
								long aP1_NewValue ,
								out long aP2_OriginalValue )
		{
			this.AV8DP_IdMap = aP0_DP_IdMap;
			this.AV10NewValue = aP1_NewValue;
			this.AV11OriginalValue = 0 ;
			initialize();
			ExecutePrivate();
			aP2_OriginalValue=this.AV11OriginalValue;
		}

		public long executeUdp( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
								long aP1_NewValue )
		{
			execute(aP0_DP_IdMap, aP1_NewValue, out aP2_OriginalValue);
			return AV11OriginalValue ;
		}

      public void executeSubmit( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
                                 long aP1_NewValue ,
                                 out long aP2_OriginalValue )
      {
         this.AV8DP_IdMap = aP0_DP_IdMap;
         this.AV10NewValue = aP1_NewValue;
         this.AV11OriginalValue = 0 ;
         SubmitImpl();
         aP2_OriginalValue=this.AV11OriginalValue;
      }

		protected override void ExecutePrivate( )
		{
			// Items are indexed from 1 up to Count inclusive; an empty collection skips the loop
			// and leaves the result at 0.
			AV12GXV1 = 1;
			while ( AV12GXV1 <= AV8DP_IdMap.Count )
			{
				AV9DP_IdMap_Map = ((SdtDP_IdMap_Map)AV8DP_IdMap.Item(AV12GXV1));
				if ( AV9DP_IdMap_Map.gxTpr_Newvalue == AV10NewValue )
				{
					AV11OriginalValue = AV9DP_IdMap_Map.gxTpr_Originalvalue;
					// The first match wins; later entries with the same Newvalue are ignored.
					break;
				}
				AV12GXV1 = (int)(AV12GXV1+1);
			}
			cleanup();
		}

		private int AV12GXV1 ;
		private long AV10NewValue ;
		private long AV11OriginalValue ;
		private GXBaseCollection<SdtDP_IdMap_Map> AV8DP_IdMap ;
		private SdtDP_IdMap_Map AV9DP_IdMap_Map ;
		private long aP2_OriginalValue ;
	}

}
