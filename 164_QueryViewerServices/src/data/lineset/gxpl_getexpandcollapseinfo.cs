/*
 * Looks up, in a list of expand/collapse entries, the first entry whose Datafield string equals a
 * given data field. It reports whether one matched and which entry it was. execute copies its
 * arguments into fields, runs initialize and then executePrivate, and finally copies Found and the
 * entry out. executePrivate scans the collection from position 1 to Count and stops at the first
 * match. It ends by calling cleanup, which closes connections only when the instance created its
 * own context.
 */
using System;

using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace QueryViewer.Services.data.lineset
{
	public class gxpl_getexpandcollapseinfo : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup will
		/// close the connections this instance opened.
		/// </summary>
		public gxpl_getexpandcollapseinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup does not
		/// close the caller's connections.
		/// </summary>
		public gxpl_getexpandcollapseinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_DataField ,
							 GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP1_ExpandCollapseInfoCol ,
							 out bool aP2_Found ,
							 out Sdtgxpl_ExpandCollapseInfo aP3_ExpandCollapseInfo )
		{
			this.AV8DataField = aP0_DataField;
			this.AV11ExpandCollapseInfoCol = aP1_ExpandCollapseInfoCol;
			this.AV9Found = false ;
			this.AV10ExpandCollapseInfo = new Sdtgxpl_ExpandCollapseInfo(context) ;
			initialize();
			executePrivate();
			aP2_Found=this.AV9Found;
			aP3_ExpandCollapseInfo=this.AV10ExpandCollapseInfo;
		}

		public Sdtgxpl_ExpandCollapseInfo executeUdp( string aP0_DataField ,
													   GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP1_ExpandCollapseInfoCol ,
													   out bool aP2_Found )
		{
			execute(aP0_DataField, aP1_ExpandCollapseInfoCol, out aP2_Found, out aP3_ExpandCollapseInfo);
			return AV10ExpandCollapseInfo ;
		}

		public void executeSubmit( string aP0_DataField ,
									GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> aP1_ExpandCollapseInfoCol ,
									out bool aP2_Found ,
									out Sdtgxpl_ExpandCollapseInfo aP3_ExpandCollapseInfo )
		{
			// Runs the search on a separate worker instance whose context is configured from this
			// one, and hands it to Submit.
			gxpl_getexpandcollapseinfo executeWorker = new gxpl_getexpandcollapseinfo();
			executeWorker.AV8DataField = aP0_DataField;
			executeWorker.AV11ExpandCollapseInfoCol = aP1_ExpandCollapseInfoCol;
			executeWorker.AV9Found = false ;
			executeWorker.AV10ExpandCollapseInfo = new Sdtgxpl_ExpandCollapseInfo(context) ;
			executeWorker.context.SetSubmitInitialConfig(context);
			executeWorker.initialize();
			Submit( executePrivateCatch, executeWorker );
			aP2_Found=this.AV9Found;
			aP3_ExpandCollapseInfo=this.AV10ExpandCollapseInfo;
		}

		/// <summary>
		/// Body that Submit runs on the worker; any exception is written to the event log and then
		/// rethrown, so it still reaches the caller.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_getexpandcollapseinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9Found = false;
			AV12GXV1 = 1;
			// When nothing matches, AV10ExpandCollapseInfo is left holding the last item examined,
			// or the empty instance from initialize if the collection has no items, so only Found
			// tells whether a match exists.
			while ( AV12GXV1 <= AV11ExpandCollapseInfoCol.Count )
			{
				AV10ExpandCollapseInfo = ((Sdtgxpl_ExpandCollapseInfo)AV11ExpandCollapseInfoCol.Item(AV12GXV1));
				if ( StringUtil.StrCmp(AV10ExpandCollapseInfo.gxTpr_Datafield, AV8DataField) == 0 )
				{
					AV9Found = true;
					if (true) break;
				}
				AV12GXV1 = (int)(AV12GXV1+1);
			}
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
			AV10ExpandCollapseInfo = new Sdtgxpl_ExpandCollapseInfo(context);
		}

		private int AV12GXV1 ;
		private string AV8DataField ;
		private bool AV9Found ;
		private bool aP2_Found ;
		private Sdtgxpl_ExpandCollapseInfo aP3_ExpandCollapseInfo ;
		private GXBaseCollection<Sdtgxpl_ExpandCollapseInfo> AV11ExpandCollapseInfoCol ;
		private Sdtgxpl_ExpandCollapseInfo AV10ExpandCollapseInfo ;
	}

}
