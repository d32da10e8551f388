/*
 * Puts query fields in order by a sortable key taken from each field's axis, then renumbers their
 * axis positions. Each field becomes a key/value pair: the key comes from
 * gxpl_getsortableposition, and the value is the field's index in the input list. If the keys are
 * not already ascending, gxpl_bubblesort sorts the pairs. The pairs are then read back in order,
 * each value is parsed to find its field, and each field on the Rows, Columns, Pages, Hidden or
 * Data axis gets the next number for that axis. The result holds the fields in the new order.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// Remote Procedure gxpl_SortFields
	/// </summary>
	public class gxpl_sortfields : GXProcedure
	{
		public gxpl_sortfields( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_sortfields( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn ,
							 out GXBaseCollection<Sdtgxpl_Field> aP1_FieldsOut )
		{
			this.AV18FieldsIn = aP0_FieldsIn;
			this.AV19FieldsOut = new GXBaseCollection<Sdtgxpl_Field>(context, "gxpl_Field", "QueryViewerServices") ;
			initialize();
			executePrivate();
			aP1_FieldsOut=this.AV19FieldsOut;
		}

		public GXBaseCollection<Sdtgxpl_Field> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn )
		{
			this.AV18FieldsIn = aP0_FieldsIn;
			this.AV19FieldsOut = new GXBaseCollection<Sdtgxpl_Field>(context, "gxpl_Field", "QueryViewerServices") ;
			initialize();
			executePrivate();
			aP1_FieldsOut=this.AV19FieldsOut;
			return AV19FieldsOut ;
		}

		public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_FieldsIn ,
								   out GXBaseCollection<Sdtgxpl_Field> aP1_FieldsOut )
		{
			gxpl_sortfields objgxpl_sortfields;
			objgxpl_sortfields = new gxpl_sortfields();
			objgxpl_sortfields.AV18FieldsIn = aP0_FieldsIn;
			objgxpl_sortfields.AV19FieldsOut = new GXBaseCollection<Sdtgxpl_Field>(context, "gxpl_Field", "QueryViewerServices") ;
			objgxpl_sortfields.context.SetSubmitInitialConfig(context);
			objgxpl_sortfields.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_sortfields);
			aP1_FieldsOut=this.AV19FieldsOut;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gxpl_sortfields)stateInfo).executePrivate();
			}
			catch (Exception ex)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// The list is treated as sorted until a key is found that is smaller than the key
			// before it.
			AV17Sorted = true;
			AV15KeyValuePairList.Clear();
			AV10FieldNumber = 1;
			while ( AV10FieldNumber <= AV18FieldsIn.Count )
			{
				AV9Field = ((Sdtgxpl_Field)AV18FieldsIn.Item(AV10FieldNumber));
				AV14KeyValuePair = new Sdtgxpl_KeyValuePair(context);
				GXt_char1 = "";
				new gxpl_getsortableposition(context ).execute( AV9Field.gxTpr_Axis, out  GXt_char1) ;
				AV14KeyValuePair.gxTpr_Key = GXt_char1;
				// The value holds the field's 1-based input index as padded text, so the index can
				// pass through the string sort and be parsed back afterwards.
				AV14KeyValuePair.gxTpr_Value = StringUtil.PadL( StringUtil.Str( (decimal)(AV10FieldNumber), 8, 0), 10, "0");
				AV15KeyValuePairList.Add(AV14KeyValuePair, 0);
				// AV21LastKey starts empty, so the first key cannot clear the flag, and equal
				// neighbouring keys still count as sorted.
				if ( StringUtil.StrCmp(AV14KeyValuePair.gxTpr_Key, AV21LastKey) < 0 )
				{
					AV17Sorted = false;
				}
				AV21LastKey = AV14KeyValuePair.gxTpr_Key;
				AV10FieldNumber = (int)(AV10FieldNumber+1);
			}
			// When the keys are already in order, the sort is skipped and the input order is kept
			// as it is.
			if ( ! AV17Sorted )
			{
				AV8Ascending = true;
				// The pair list is passed by ref and comes back in ascending key order.
				new gxpl_bubblesort(context ).execute( AV8Ascending, "C", ref  AV15KeyValuePairList) ;
			}
			AV19FieldsOut.Clear();
			AV13i = 1;
			while ( AV13i <= AV15KeyValuePairList.Count )
			{
				AV14KeyValuePair = ((Sdtgxpl_KeyValuePair)AV15KeyValuePairList.Item(AV13i));
				// NumberUtil.Val turns the stored value back into the input index, and the field
				// at that index is taken from the input list.
				AV9Field = ((Sdtgxpl_Field)AV18FieldsIn.Item((int)(NumberUtil.Val( AV14KeyValuePair.gxTpr_Value, "."))));
				// Example: if the sorted fields are on Rows, Columns, Rows, they get positions 1,
				// 1 and 2. A field whose axis type matches none of the five keeps its position but
				// is still added.
				if ( StringUtil.StrCmp(AV9Field.gxTpr_Axis.gxTpr_Type, "Rows") == 0 )
				{
					AV22LastRowPosition = (int)(AV22LastRowPosition+1);
					AV9Field.gxTpr_Axis.gxTpr_Position = AV22LastRowPosition;
				}
				else if ( StringUtil.StrCmp(AV9Field.gxTpr_Axis.gxTpr_Type, "Columns") == 0 )
				{
					AV23LastColumnPosition = (int)(AV23LastColumnPosition+1);
					AV9Field.gxTpr_Axis.gxTpr_Position = AV23LastColumnPosition;
				}
				else if ( StringUtil.StrCmp(AV9Field.gxTpr_Axis.gxTpr_Type, "Pages") == 0 )
				{
					AV24LastPagePosition = (int)(AV24LastPagePosition+1);
					AV9Field.gxTpr_Axis.gxTpr_Position = AV24LastPagePosition;
				}
				else if ( StringUtil.StrCmp(AV9Field.gxTpr_Axis.gxTpr_Type, "Hidden") == 0 )
				{
					AV25LastHiddenPosition = (int)(AV25LastHiddenPosition+1);
					AV9Field.gxTpr_Axis.gxTpr_Position = AV25LastHiddenPosition;
				}
				else if ( StringUtil.StrCmp(AV9Field.gxTpr_Axis.gxTpr_Type, "Data") == 0 )
				{
					AV26LastDataPosition = (int)(AV26LastDataPosition+1);
					AV9Field.gxTpr_Axis.gxTpr_Position = AV26LastDataPosition;
				}
				AV19FieldsOut.Add(AV9Field, 0);
				AV13i = (int)(AV13i+1);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV15KeyValuePairList = new GXBaseCollection<Sdtgxpl_KeyValuePair>( context, "gxpl_KeyValuePair", "QueryViewerServices");
			AV9Field = new Sdtgxpl_Field(context);
			AV14KeyValuePair = new Sdtgxpl_KeyValuePair(context);
			GXt_char1 = "";
			// Starts empty so that the first comparison in the loop cannot mark the list as
			// unsorted.
			AV21LastKey = "";
			context.Gx_err = 0;
		}

		private int AV10FieldNumber ;
		private int AV13i ;
		/// <summary>
		/// Each per-axis counter holds the last position given out on its axis and is increased
		/// before each assignment, so numbering on an axis starts at 1.
		/// </summary>
		private int AV22LastRowPosition ;
		private int AV23LastColumnPosition ;
		private int AV24LastPagePosition ;
		private int AV25LastHiddenPosition ;
		private int AV26LastDataPosition ;
		private String GXt_char1 ;
		private String AV21LastKey ;
		private bool AV17Sorted ;
		private bool AV8Ascending ;
		private GXBaseCollection<Sdtgxpl_Field> aP1_FieldsOut ;
		private GXBaseCollection<Sdtgxpl_Field> AV18FieldsIn ;
		private GXBaseCollection<Sdtgxpl_Field> AV19FieldsOut ;
		private GXBaseCollection<Sdtgxpl_KeyValuePair> AV15KeyValuePairList ;
		private Sdtgxpl_Field AV9Field ;
		private Sdtgxpl_KeyValuePair AV14KeyValuePair ;
	}

}
