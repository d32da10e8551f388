/*
 * Decodes in place every Expanded and Collapsed string under NotNullValues in each item of an
 * expand/collapse info collection. For each item it walks the Expanded list and then the Collapsed
 * list, passes each string through the decode method of a Sdtgxpl_URI helper, and writes the
 * result back at the same position. The collection is taken by reference and returned with the
 * decoded values. No other part of the items is changed, and an empty collection or empty list is
 * simply skipped.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxpl_decodeexpandcollapseinfo : GXProcedure
	{
		public gxpl_decodeexpandcollapseinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_decodeexpandcollapseinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP0_ExpandCollapseInfoCol )
		{
			this.AV13ExpandCollapseInfoCol = aP0_ExpandCollapseInfoCol;
			initialize();
			executePrivate();
			aP0_ExpandCollapseInfoCol=this.AV13ExpandCollapseInfoCol;
		}

		public GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> executeUdp( )
		{
			execute(ref aP0_ExpandCollapseInfoCol);
			return AV13ExpandCollapseInfoCol ;
		}

		public void executeSubmit( ref GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP0_ExpandCollapseInfoCol )
		{
			gxpl_decodeexpandcollapseinfo objgxpl_decodeexpandcollapseinfo;
			objgxpl_decodeexpandcollapseinfo = new gxpl_decodeexpandcollapseinfo();
			objgxpl_decodeexpandcollapseinfo.AV13ExpandCollapseInfoCol = aP0_ExpandCollapseInfoCol;
			objgxpl_decodeexpandcollapseinfo.context.SetSubmitInitialConfig(context);
			objgxpl_decodeexpandcollapseinfo.initialize();
			Submit( executePrivateCatch,objgxpl_decodeexpandcollapseinfo);
			aP0_ExpandCollapseInfoCol=this.AV13ExpandCollapseInfoCol;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_decodeexpandcollapseinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Start For Each Line */
			AV14GXV1 = 1;
			// The outer loop is 1-based, matching the collection's Item indexing.
			while ( AV14GXV1 <= AV13ExpandCollapseInfoCol.Count )
			{
				AV12ExpandCollapseInfo = ((Sdtgxpl_ExpandCollapseInfo)AV13ExpandCollapseInfoCol.Item(AV14GXV1));
				// The count is read once before the loop; the remove-then-add below keeps the list
				// length unchanged, so the count stays valid.
				AV9Total = AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Expanded.Count;
				AV8i = 1;
				while ( AV8i <= AV9Total )
				{
					AV11Value = AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Expanded.GetString(AV8i);
					AV11Value = AV10URI.decode( AV11Value);
					// Removing the value at AV8i and adding the decoded one at the same index
					// replaces it in place and keeps the list order. For example, in a three-value
					// list, position 2 ends up holding the decoded second value while positions 1
					// and 3 are unchanged by this step.
					AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Expanded.RemoveItem(AV8i);
					AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Expanded.Add(AV11Value, AV8i);
					AV8i = (int)(AV8i+1);
				}
				// The Collapsed list gets the same in-place replacement as Expanded.
				AV9Total = AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Collapsed.Count;
				AV8i = 1;
				while ( AV8i <= AV9Total )
				{
					AV11Value = AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Collapsed.GetString(AV8i);
					AV11Value = AV10URI.decode( AV11Value);
					AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Collapsed.RemoveItem(AV8i);
					AV12ExpandCollapseInfo.gxTpr_Notnullvalues.gxTpr_Collapsed.Add(AV11Value, AV8i);
					AV8i = (int)(AV8i+1);
				}
				AV14GXV1 = (int)(AV14GXV1+1);
			}
			/* End For Each Line */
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV12ExpandCollapseInfo = new Sdtgxpl_ExpandCollapseInfo(context);
			AV11Value = "";
			// One helper instance decodes every value across all items.
			AV10URI = new Sdtgxpl_URI(context);
		}

		private int AV14GXV1 ;
		private int AV9Total ;
		private int AV8i ;
		private string AV11Value ;
		private Sdtgxpl_URI AV10URI ;
		private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP0_ExpandCollapseInfoCol ;
		private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV13ExpandCollapseInfoCol ;
		private Sdtgxpl_ExpandCollapseInfo AV12ExpandCollapseInfo ;
	}

}
