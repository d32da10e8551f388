/*
 * Decides whether two value objects count as equal, taking their null flags into account, and
 * returns the answer as a boolean through execute or executeUdp. execute stores both values, runs
 * executePrivate to compute the result, and copies it out.
 */
using System;

using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace QueryViewer.Services.data.lineset
{
	public class gxpl_samevalue : GXProcedure
	{
		public gxpl_samevalue( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		/// <summary>
		/// Used when called from another procedure: shares that caller's context, and IsMain stays
		/// false so its connections stay open.
		/// </summary>
		public gxpl_samevalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_Value aP0_Value1 ,
							 Sdtgxpl_Value aP1_Value2 ,
							 out bool aP2_SameValue )
		{
			this.AV8Value1 = aP0_Value1;
			this.AV9Value2 = aP1_Value2;
			this.AV10SameValue = false ;
			initialize();
			executePrivate();
			aP2_SameValue=this.AV10SameValue;
		}

		public bool executeUdp( Sdtgxpl_Value aP0_Value1 ,
								Sdtgxpl_Value aP1_Value2 )
		{
			execute(aP0_Value1, aP1_Value2, out aP2_SameValue);
			return AV10SameValue ;
		}

		public void executeSubmit( Sdtgxpl_Value aP0_Value1 ,
									Sdtgxpl_Value aP1_Value2 ,
									out bool aP2_SameValue )
		{
			gxpl_samevalue executeWorker = new gxpl_samevalue();
			executeWorker.AV8Value1 = aP0_Value1;
			executeWorker.AV9Value2 = aP1_Value2;
			executeWorker.AV10SameValue = false ;
			executeWorker.context.SetSubmitInitialConfig(context);
			executeWorker.initialize();
			Submit( executePrivateCatch, executeWorker );
			aP2_SameValue=this.AV10SameValue;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_samevalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Because && binds tighter than ||, this is true when both values are null, or when
			// their null flags agree and their Value strings compare equal. For example, both null
			// with values "a" and "b" gives true, one null and one not gives false, and neither
			// null gives true only when the strings match.
			AV10SameValue = ((AV8Value1.gxTpr_Isnull && AV9Value2.gxTpr_Isnull) || (AV8Value1.gxTpr_Isnull==AV9Value2.gxTpr_Isnull) && (StringUtil.StrCmp(AV8Value1.gxTpr_Value, AV9Value2.gxTpr_Value)==0));
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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
		}

		private bool AV10SameValue ;
		private bool aP2_SameValue ;
		private Sdtgxpl_Value AV8Value1 ;
		private Sdtgxpl_Value AV9Value2 ;
	}

}
