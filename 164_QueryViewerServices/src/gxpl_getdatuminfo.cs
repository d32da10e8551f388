/*
 * Looks up, in a collection of datum info, the entry whose DataField equals a given field name,
 * and returns that entry with a found flag. executePrivate scans the collection in order and stops
 * at the first match, so when DataField values repeat, the earliest entry wins. The name is
 * compared through StrCmp, with no normalization done in this code.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxpl_getdatuminfo : GXProcedure
	{
		/// <summary>
		/// Standalone use creates its own context; IsMain lets cleanup close that context's
		/// connections.
		/// </summary>
		public gxpl_getdatuminfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public gxpl_getdatuminfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfo ,
		                     string aP1_DataField ,
		                     out Sdtgxpl_DatumInfo aP2_DatumInfo ,
		                     out bool aP3_Found )
		{
			this.AV13DataInfo = aP0_DataInfo;
			this.AV10DataField = aP1_DataField;
			this.AV12DatumInfo = new Sdtgxpl_DatumInfo(context) ;
			this.AV11Found = false ;
			initialize();
			executePrivate();
			aP2_DatumInfo=this.AV12DatumInfo;
			aP3_Found=this.AV11Found;
		}

		public bool executeUdp( GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfo ,
		                        string aP1_DataField ,
		                        out Sdtgxpl_DatumInfo aP2_DatumInfo )
		{
			// executeUdp returns the found flag, and the entry comes back through the out
			// argument.
			execute(aP0_DataInfo, aP1_DataField, out aP2_DatumInfo, out aP3_Found);
			return AV11Found ;
		}

		public void executeSubmit( GXBaseCollection<Sdtgxpl_DatumInfo> aP0_DataInfo ,
		                           string aP1_DataField ,
		                           out Sdtgxpl_DatumInfo aP2_DatumInfo ,
		                           out bool aP3_Found )
		{
			gxpl_getdatuminfo objgxpl_getdatuminfo;
			objgxpl_getdatuminfo = new gxpl_getdatuminfo();
			objgxpl_getdatuminfo.AV13DataInfo = aP0_DataInfo;
			objgxpl_getdatuminfo.AV10DataField = aP1_DataField;
			objgxpl_getdatuminfo.AV12DatumInfo = new Sdtgxpl_DatumInfo(context) ;
			objgxpl_getdatuminfo.AV11Found = false ;
			objgxpl_getdatuminfo.context.SetSubmitInitialConfig(context);
			objgxpl_getdatuminfo.initialize();
			Submit( executePrivateCatch,objgxpl_getdatuminfo);
			aP2_DatumInfo=this.AV12DatumInfo;
			aP3_Found=this.AV11Found;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getdatuminfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The reset makes an empty collection yield false.
			AV11Found = false;
			/* Start For Each Line */
			AV14GXV1 = 1;
			while ( AV14GXV1 <= AV13DataInfo.Count )
			{
				// Each visited entry is assigned to the output, so the output is the match only
				// when Found is true; with an empty collection it stays the blank entry created by
				// initialize.
				AV12DatumInfo = ((Sdtgxpl_DatumInfo)AV13DataInfo.Item(AV14GXV1));
				if ( StringUtil.StrCmp(AV12DatumInfo.gxTpr_Datafield, AV10DataField) == 0 )
				{
					AV11Found = true;
					// The loop breaks on the first match, so later entries with the same DataField
					// are never reached.
					if (true) break;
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
			AV12DatumInfo = new Sdtgxpl_DatumInfo(context);
		}

		private int AV14GXV1 ;
		private string AV10DataField ;
		private bool AV11Found ;
		private Sdtgxpl_DatumInfo aP2_DatumInfo ;
		private bool aP3_Found ;
		private GXBaseCollection<Sdtgxpl_DatumInfo> AV13DataInfo ;
		private Sdtgxpl_DatumInfo AV12DatumInfo ;
	}

}
