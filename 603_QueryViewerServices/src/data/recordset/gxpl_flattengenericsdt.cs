/*
 * Flattens a collection of nested structures into the rows of one recordset by listing every
 * combination of the values held in each structure's collection items. executePrivate walks the
 * structures in order. For each structure, S111 sets up one index pointer per item and steps
 * through all combinations of those pointers. S121 builds one row from the current pointer
 * positions and appends it. S111 and S121 share the pointer list, the counter AV12i and
 * returnInSub, so they depend on that call order. An error text on the input, or a nested item
 * that is itself a collection or structure, ends the work and leaves only an error description on
 * the recordset.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_flattengenericsdt : GXProcedure
	{
		/// <summary>
		/// Creating its own context marks the instance as main, so cleanup closes that context's
		/// connections. The constructor that takes a context shares the caller's context and leaves
		/// its connections open.
		/// </summary>
		public gxpl_flattengenericsdt( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_flattengenericsdt( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( Sdtgxpl_SDTStructCol aP0_SDTStructCol ,
                          out Sdtgxpl_Recordset aP1_Recordset )
		{
			this.AV20SDTStructCol = aP0_SDTStructCol;
			this.AV14Recordset = new Sdtgxpl_Recordset(context) ;
			initialize();
			executePrivate();
			aP1_Recordset=this.AV14Recordset;
		}

		public Sdtgxpl_Recordset executeUdp( Sdtgxpl_SDTStructCol aP0_SDTStructCol )
		{
			this.AV20SDTStructCol = aP0_SDTStructCol;
			this.AV14Recordset = new Sdtgxpl_Recordset(context) ;
			initialize();
			executePrivate();
			aP1_Recordset=this.AV14Recordset;
			return AV14Recordset ;
		}

		/// <summary>
		/// Runs the work on a thread pool thread, using a separate instance whose context is seeded
		/// from this one's configuration. The call returns without waiting.
		/// </summary>
		public void executeSubmit( Sdtgxpl_SDTStructCol aP0_SDTStructCol ,
                                out Sdtgxpl_Recordset aP1_Recordset )
		{
			gxpl_flattengenericsdt objgxpl_flattengenericsdt;
			objgxpl_flattengenericsdt = new gxpl_flattengenericsdt();
			objgxpl_flattengenericsdt.AV20SDTStructCol = aP0_SDTStructCol;
			objgxpl_flattengenericsdt.AV14Recordset = new Sdtgxpl_Recordset(context) ;
			objgxpl_flattengenericsdt.context.SetSubmitInitialConfig(context);
			objgxpl_flattengenericsdt.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_flattengenericsdt);
			aP1_Recordset=this.AV14Recordset;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_flattengenericsdt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw e;
			}
		}

		/// <summary>
		/// A non-empty error description on the input is copied through and no rows are produced.
		/// Otherwise, rows from all structures accumulate in the same recordset, in structure
		/// order.
		/// </summary>
		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV20SDTStructCol.gxTpr_Errdsc, "") != 0 )
			{
				AV14Recordset.gxTpr_Errdsc = AV20SDTStructCol.gxTpr_Errdsc;
			}
			else
			{
				AV24GXV1 = 1;
				while ( AV24GXV1 <= AV20SDTStructCol.gxTpr_Sdtstructs.Count )
				{
					AV18SDTStruct = ((Sdtgxpl_SDTStruct)AV20SDTStructCol.gxTpr_Sdtstructs.Item(AV24GXV1));
					S111 ();
					// S121 sets returnInSub after clearing the rows, so the remaining structures
					// are skipped.
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV24GXV1 = (int)(AV24GXV1+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Each pointer starts at Index 1. Its Max is 1 for a single item, or the element count of
		/// the item's collection. The pointers then work like an odometer with item 1 as the
		/// fastest digit: after each row, the first pointer below its Max is advanced and every
		/// pointer before it is reset to 1. Example: items A single, B with 2 values and C with 3
		/// structures give 1×2×3 = 6 rows, with B changing on every row and C on every second row.
		/// </summary>
		protected void S111( )
		{
			AV9ColPointers = new GXBaseCollection<Sdtgxpl_SDTColPointer>( context, "gxpl_SDTColPointer", "QueryViewerServices");
			AV25GXV2 = 1;
			while ( AV25GXV2 <= AV18SDTStruct.gxTpr_Items.Count )
			{
				AV16SDTItem = ((Sdtgxpl_SDTItem)AV18SDTStruct.gxTpr_Items.Item(AV25GXV2));
				AV8ColPointer = new Sdtgxpl_SDTColPointer(context);
				AV8ColPointer.gxTpr_Index = 1;
				if ( ! AV16SDTItem.gxTpr_Iscollection )
				{
					AV8ColPointer.gxTpr_Max = 1;
				}
				else
				{
					if ( AV16SDTItem.gxTpr_Issimpleitem )
					{
						AV8ColPointer.gxTpr_Max = AV16SDTItem.gxTpr_Simplecol.Count;
					}
					else
					{
						AV8ColPointer.gxTpr_Max = AV16SDTItem.gxTpr_Structcol.Count;
					}
				}
				AV9ColPointers.Add(AV8ColPointer, 0);
				AV25GXV2 = (int)(AV25GXV2+1);
			}
			AV11Fin = false;
			while ( ! AV11Fin )
			{
				S121 ();
				if (returnInSub) return;
				// S121 also uses AV12i and leaves it past the last item, so it must be reset here,
				// after the row is built.
				AV12i = 1;
				while ( AV12i <= AV18SDTStruct.gxTpr_Items.Count )
				{
					if ( ((Sdtgxpl_SDTColPointer)AV9ColPointers.Item(AV12i)).gxTpr_Index < ((Sdtgxpl_SDTColPointer)AV9ColPointers.Item(AV12i)).gxTpr_Max )
					{
						((Sdtgxpl_SDTColPointer)AV9ColPointers.Item(AV12i)).gxTpr_Index = (int)(((Sdtgxpl_SDTColPointer)AV9ColPointers.Item(AV12i)).gxTpr_Index+1);
						break;
					}
					else
					{
						((Sdtgxpl_SDTColPointer)AV9ColPointers.Item(AV12i)).gxTpr_Index = 1;
						// Only a wrap of the last pointer ends the loop. A wrap of an earlier
						// pointer carries over into the next one.
						if ( AV12i == AV18SDTStruct.gxTpr_Items.Count )
						{
							AV11Fin = true;
						}
					}
					AV12i = (int)(AV12i+1);
				}
			}
		}

		/// <summary>
		/// A simple item adds one column: the value at its pointer's index. A structure item adds
		/// one column per item of the nested structure its pointer selects, each taken from the
		/// first value of that item's simple list. Every value is marked non-null.
		/// </summary>
		protected void S121( )
		{
			AV15Row = new Sdtgxpl_Row(context);
			AV12i = 1;
			while ( AV12i <= AV18SDTStruct.gxTpr_Items.Count )
			{
				AV16SDTItem = ((Sdtgxpl_SDTItem)AV18SDTStruct.gxTpr_Items.Item(AV12i));
				if ( AV16SDTItem.gxTpr_Issimpleitem )
				{
					AV21Value = new Sdtgxpl_Value(context);
					AV21Value.gxTpr_Value = AV16SDTItem.gxTpr_Simplecol.GetString(((Sdtgxpl_SDTColPointer)AV9ColPointers.Item(AV12i)).gxTpr_Index);
					AV21Value.gxTpr_Isnull = false;
					AV15Row.gxTpr_Columns.Add(AV21Value, 0);
				}
				else
				{
					AV19SDTStructAux = ((Sdtgxpl_SDTStruct)AV16SDTItem.gxTpr_Structcol.Item(((Sdtgxpl_SDTColPointer)AV9ColPointers.Item(AV12i)).gxTpr_Index));
					AV13j = 1;
					while ( AV13j <= AV19SDTStructAux.gxTpr_Items.Count )
					{
						AV17SDTItemAux = ((Sdtgxpl_SDTItem)AV19SDTStructAux.gxTpr_Items.Item(AV13j));
						// Only one level of nesting is flattened. A deeper item clears every row
						// produced so far, including rows from earlier structures, and sets the
						// error text looked up for the key "SDTTooComplex".
						if ( AV17SDTItemAux.gxTpr_Iscollection || ! AV17SDTItemAux.gxTpr_Issimpleitem )
						{
							AV14Recordset.gxTpr_Rows.Clear();
                     GXt_char1 = "";
                     new gxpl_getmessage(context ).execute( "SDTTooComplex", out  GXt_char1) ;
                     AV14Recordset.gxTpr_Errdsc = GXt_char1;
							returnInSub = true;
							if (true) return;
						}
						AV21Value = new Sdtgxpl_Value(context);
						AV21Value.gxTpr_Value = AV17SDTItemAux.gxTpr_Simplecol.GetString(1);
						AV21Value.gxTpr_Isnull = false;
						AV15Row.gxTpr_Columns.Add(AV21Value, 0);
						AV13j = (int)(AV13j+1);
					}
				}
				AV12i = (int)(AV12i+1);
			}
			AV14Recordset.gxTpr_Rows.Add(AV15Row, 0);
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
			AV18SDTStruct = new Sdtgxpl_SDTStruct(context);
			AV9ColPointers = new GXBaseCollection<Sdtgxpl_SDTColPointer>( context, "gxpl_SDTColPointer", "QueryViewerServices");
			AV16SDTItem = new Sdtgxpl_SDTItem(context);
			AV8ColPointer = new Sdtgxpl_SDTColPointer(context);
			AV15Row = new Sdtgxpl_Row(context);
			AV21Value = new Sdtgxpl_Value(context);
			AV19SDTStructAux = new Sdtgxpl_SDTStruct(context);
			AV17SDTItemAux = new Sdtgxpl_SDTItem(context);
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private int AV24GXV1 ;
		private int AV25GXV2 ;
		private int AV12i ;
		private int AV13j ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private bool AV11Fin ;
		private Sdtgxpl_Recordset aP1_Recordset ;
		private GXBaseCollection<Sdtgxpl_SDTColPointer> AV9ColPointers ;
		private Sdtgxpl_SDTColPointer AV8ColPointer ;
		private Sdtgxpl_Recordset AV14Recordset ;
		private Sdtgxpl_Row AV15Row ;
		private Sdtgxpl_Value AV21Value ;
		private Sdtgxpl_SDTItem AV16SDTItem ;
		private Sdtgxpl_SDTItem AV17SDTItemAux ;
		private Sdtgxpl_SDTStruct AV18SDTStruct ;
		private Sdtgxpl_SDTStruct AV19SDTStructAux ;
		private Sdtgxpl_SDTStructCol AV20SDTStructCol ;
	}

}
