/*
 * Finds the first filter in a list whose Datafield equals a given data field, returning a found
 * flag and that filter. execute stores the inputs, runs initialize and executePrivate, then copies
 * the outputs. The scan walks positions 1 to Count and breaks on the first match. Cleanup then
 * releases connections only for a standalone instance.
 */
using System;

using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace QueryViewer.Services.data.recordset
{
	public class gxpl_getfilter : GXProcedure
	{
		public gxpl_getfilter( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_getfilter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_DataField ,
							 GXBaseCollection<Sdtgxpl_Filter> aP1_Filters ,
							 out bool aP2_Found ,
							 out Sdtgxpl_Filter aP3_Filter )
		{
			this.AV12DataField = aP0_DataField;
			this.AV9Filters = aP1_Filters;
			this.AV10Found = false ;
			this.AV8Filter = new Sdtgxpl_Filter(context) ;
			initialize();
			executePrivate();
			aP2_Found=this.AV10Found;
			aP3_Filter=this.AV8Filter;
		}

		public Sdtgxpl_Filter executeUdp( string aP0_DataField ,
										  GXBaseCollection<Sdtgxpl_Filter> aP1_Filters ,
										  out bool aP2_Found )
		{
			execute(aP0_DataField, aP1_Filters, out aP2_Found, out aP3_Filter);
			return AV8Filter ;
		}

		public void executeSubmit( string aP0_DataField ,
									GXBaseCollection<Sdtgxpl_Filter> aP1_Filters ,
									out bool aP2_Found ,
									out Sdtgxpl_Filter aP3_Filter )
		{
			gxpl_getfilter executeWorker = new gxpl_getfilter();
			executeWorker.AV12DataField = aP0_DataField;
			executeWorker.AV9Filters = aP1_Filters;
			executeWorker.AV10Found = false ;
			executeWorker.AV8Filter = new Sdtgxpl_Filter(context) ;
			executeWorker.context.SetSubmitInitialConfig(context);
			executeWorker.initialize();
			Submit( executePrivateCatch, executeWorker );
			aP2_Found=this.AV10Found;
			aP3_Filter=this.AV8Filter;
		}

		/// <summary>
		/// Body run by Submit on the worker: any exception from the search is written to the event
		/// log and then rethrown, so it is not swallowed.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_getfilter)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV10Found = false;
			AV13GXV1 = 1;
			// Duplicate data fields resolve to the earliest filter, since the loop breaks at the
			// first match. If none matches, AV8Filter ends as the last filter visited or, for an
			// empty list, the new instance from initialize, so check Found before using it.
			while ( AV13GXV1 <= AV9Filters.Count )
			{
				AV8Filter = ((Sdtgxpl_Filter)AV9Filters.Item(AV13GXV1));
				if ( StringUtil.StrCmp(AV8Filter.gxTpr_Datafield, AV12DataField) == 0 )
				{
					AV10Found = true;
					if (true) break;
				}
				AV13GXV1 = (int)(AV13GXV1+1);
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

		/// <summary>
		/// Gives AV8Filter an instance so the output is a non-null object even when the list is
		/// empty.
		/// </summary>
		public override void initialize( )
		{
			AV8Filter = new Sdtgxpl_Filter(context);
		}

		private int AV13GXV1 ;
		private string AV12DataField ;
		private bool AV10Found ;
		private bool aP2_Found ;
		private Sdtgxpl_Filter aP3_Filter ;
		private GXBaseCollection<Sdtgxpl_Filter> AV9Filters ;
		private Sdtgxpl_Filter AV8Filter ;
	}

}
