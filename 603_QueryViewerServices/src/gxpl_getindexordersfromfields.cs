/*
 * Derives index orderings from pivot fields. Each field on the Rows or Columns axis that has an
 * order yields an IndexOrder holding its data field and direction; when ascending sort is forced,
 * every such field does. The first qualifying field becomes FirstOrder. The rest go to
 * RemainingOrders in field order, with their directions expressed relative to the first. Fields on
 * other axes are ignored.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxpl_getindexordersfromfields : GXProcedure
	{
		public gxpl_getindexordersfromfields( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getindexordersfromfields( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                          bool aP1_SortAscendingForced ,
                          out Sdtgxpl_IndexOrder aP2_FirstOrder ,
                          out GXBaseCollection<Sdtgxpl_IndexOrder> aP3_RemainingOrders )
		{
			this.AV11Fields = aP0_Fields;
			this.AV16SortAscendingForced = aP1_SortAscendingForced;
			this.AV12FirstOrder = new Sdtgxpl_IndexOrder(context) ;
			this.AV15RemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "QueryViewerServices") ;
			initialize();
			executePrivate();
			aP2_FirstOrder=this.AV12FirstOrder;
			aP3_RemainingOrders=this.AV15RemainingOrders;
		}

		/// <summary>
		/// Does the same work as execute. The remaining orders are the return value, and the first
		/// order comes back through the out parameter.
		/// </summary>
		public GXBaseCollection<Sdtgxpl_IndexOrder> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                                             bool aP1_SortAscendingForced ,
                                                             out Sdtgxpl_IndexOrder aP2_FirstOrder )
		{
			this.AV11Fields = aP0_Fields;
			this.AV16SortAscendingForced = aP1_SortAscendingForced;
			this.AV12FirstOrder = new Sdtgxpl_IndexOrder(context) ;
			this.AV15RemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "QueryViewerServices") ;
			initialize();
			executePrivate();
			aP2_FirstOrder=this.AV12FirstOrder;
			aP3_RemainingOrders=this.AV15RemainingOrders;
			return AV15RemainingOrders ;
		}

		public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                bool aP1_SortAscendingForced ,
                                out Sdtgxpl_IndexOrder aP2_FirstOrder ,
                                out GXBaseCollection<Sdtgxpl_IndexOrder> aP3_RemainingOrders )
		{
			gxpl_getindexordersfromfields objgxpl_getindexordersfromfields;
			objgxpl_getindexordersfromfields = new gxpl_getindexordersfromfields();
			objgxpl_getindexordersfromfields.AV11Fields = aP0_Fields;
			objgxpl_getindexordersfromfields.AV16SortAscendingForced = aP1_SortAscendingForced;
			objgxpl_getindexordersfromfields.AV12FirstOrder = new Sdtgxpl_IndexOrder(context) ;
			objgxpl_getindexordersfromfields.AV15RemainingOrders = new GXBaseCollection<Sdtgxpl_IndexOrder>( context, "gxpl_IndexOrder", "QueryViewerServices") ;
			objgxpl_getindexordersfromfields.context.SetSubmitInitialConfig(context);
			objgxpl_getindexordersfromfields.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_getindexordersfromfields);
			aP2_FirstOrder=this.AV12FirstOrder;
			aP3_RemainingOrders=this.AV15RemainingOrders;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getindexordersfromfields)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// These resets make each run start with no first order chosen and an empty remaining
			// list.
			this.AV13FirstOrderFound = false;
			this.AV15RemainingOrders.Clear();
			AV19GXV1 = 1;
			while ( AV19GXV1 <= AV11Fields.Count )
			{
				AV10Field = ((Sdtgxpl_Field)AV11Fields.Item(AV19GXV1));
				// A field with order "None" qualifies only when AV16SortAscendingForced is set. It
				// then sorts ascending, because only "Descending" maps to a descending type.
				if ( ( ( StringUtil.StrCmp(AV10Field.gxTpr_Axis.gxTpr_Type, "Rows") == 0 ) || ( StringUtil.StrCmp(AV10Field.gxTpr_Axis.gxTpr_Type, "Columns") == 0 ) ) && ( ( StringUtil.StrCmp(AV10Field.gxTpr_Order.gxTpr_Type, "None") != 0 ) || AV16SortAscendingForced ) )
				{
					AV14Order = new Sdtgxpl_IndexOrder(context);
					AV14Order.gxTpr_Datafield = AV10Field.gxTpr_Datafield;
					AV14Order.gxTpr_Type = ((StringUtil.StrCmp(AV10Field.gxTpr_Order.gxTpr_Type, "Descending")==0) ? "Descending" : "Ascending");
					if ( ! AV13FirstOrderFound )
					{
						// If no field qualifies, FirstOrder stays the empty IndexOrder created on
						// entry and RemainingOrders stays empty.
						AV12FirstOrder = AV14Order;
						this.AV13FirstOrderFound = true;
					}
					else
					{
						// When the first order is descending, each later direction is flipped.
						// Example: X Descending, Y Ascending and Z Descending give FirstOrder X
						// Descending and remaining orders Y Descending and Z Ascending. If X were
						// ascending, Y and Z would keep their own directions.
						if ( StringUtil.StrCmp(AV12FirstOrder.gxTpr_Type, "Descending") == 0 )
						{
							AV14Order.gxTpr_Type = ((StringUtil.StrCmp(AV14Order.gxTpr_Type, "Ascending")==0) ? "Descending" : "Ascending");
						}
						// Later orders keep the field order of Fields, after the first.
						AV15RemainingOrders.Add(AV14Order, 0);
					}
				}
				AV19GXV1 = (int)(AV19GXV1+1);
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
			AV10Field = new Sdtgxpl_Field(context);
			AV14Order = new Sdtgxpl_IndexOrder(context);
			context.Gx_err = 0;
		}

		private int AV19GXV1 ;
		private bool AV16SortAscendingForced ;
		private bool AV13FirstOrderFound ;
		private Sdtgxpl_IndexOrder aP2_FirstOrder ;
		private GXBaseCollection<Sdtgxpl_IndexOrder> aP3_RemainingOrders ;
		private GXBaseCollection<Sdtgxpl_Field> AV11Fields ;
		private GXBaseCollection<Sdtgxpl_IndexOrder> AV15RemainingOrders ;
		private Sdtgxpl_Field AV10Field ;
		private Sdtgxpl_IndexOrder AV14Order ;
		private Sdtgxpl_IndexOrder AV12FirstOrder ;
	}

}
