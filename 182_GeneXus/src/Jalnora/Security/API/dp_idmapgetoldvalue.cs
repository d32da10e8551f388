/*
 * Looks up, in a list of id mappings, the first entry whose new value equals a given value and
 * returns that entry's original value, or 0 when no entry matches. execute and executeUdp store
 * the inputs in fields, call initialize, then run executePrivate, whose scan writes the result
 * field before cleanup runs. executeSubmit instead runs the same scan on a thread-pool thread,
 * using a fresh instance.
 */
using GeneXus.Cryptography;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using Jalnora.Security.API.Oracle;
namespace Jalnora.Security.API
{
	public class dp_idmapgetoldvalue : GeneXus.Procedure.GXProcedure
	{
		private int AV14GXV1;
		private long AV10NewValue;
		private long AV11OriginalValue;
		private long aP2_OriginalValue;
		private GXBaseCollection<SdtDP_IdMap_Map> AV8DP_IdMap;
		private SdtDP_IdMap_Map AV9DP_IdMap_Map;
		/// <summary>
		/// Standalone use: owns a new context, so cleanup closes its connections.
		/// </summary>
		public dp_idmapgetoldvalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Modern");
			IsMain = true;
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves its connections open.
		/// </summary>
		public dp_idmapgetoldvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( GXBaseCollection<SdtDP_IdMap_Map> aP0_DP_IdMap ,
							 long aP1_NewValue ,
							 out long aP2_OriginalValue )
		{
			this.AV8DP_IdMap = aP0_DP_IdMap;
			this.AV10NewValue = aP1_NewValue;
			// Reset so that a lookup with no match yields 0 rather than a previous result.
			this.AV11OriginalValue = 0 ;
			initialize();
			executePrivate();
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
			dp_idmapgetoldvalue objdp_idmapgetoldvalue;
			objdp_idmapgetoldvalue = new dp_idmapgetoldvalue();
			objdp_idmapgetoldvalue.AV8DP_IdMap = aP0_DP_IdMap;
			objdp_idmapgetoldvalue.AV10NewValue = aP1_NewValue;
			objdp_idmapgetoldvalue.AV11OriginalValue = 0 ;
			objdp_idmapgetoldvalue.context.SetSubmitInitialConfig(context);
			objdp_idmapgetoldvalue.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdp_idmapgetoldvalue);
			aP2_OriginalValue=this.AV11OriginalValue;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((dp_idmapgetoldvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Positions run from 1 to Count, so with an empty list the body never runs and the
			// result stays 0.
			AV14GXV1 = 1;
			while ( AV14GXV1 <= AV8DP_IdMap.Count )
			{
				AV9DP_IdMap_Map = ((SdtDP_IdMap_Map)AV8DP_IdMap.Item(AV14GXV1));
				if ( ( AV9DP_IdMap_Map.gxTpr_Newvalue == AV10NewValue ) )
				{
					AV11OriginalValue = AV9DP_IdMap_Map.gxTpr_Originalvalue;
					// Stop at the first match, so with duplicate new values the earliest entry
					// wins; for example, entries (5→2) and (5→9) with NewValue 5 give 2.
					if (true) break;
				}
				AV14GXV1 = (int)(AV14GXV1+1);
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9DP_IdMap_Map = new SdtDP_IdMap_Map(context);
			context.Gx_err = 0;
		}

	}

}
