/*
 * Collects two pieces of special-field information into one Sdtgxpl_SpecialFieldsInfo. First,
 * gxpl_getfieldnameindexeswithanygroupingoption returns the grouping descriptors for the runtime
 * fields, matched against the design-time fields. Then gxpl_quantityfieldneeded decides the
 * quantity-field flag from the SomeDataFieldNeeded flag, the fields and the data info. Both nested
 * procedures are created with this instance's context. execute and executeUdp return the filled
 * object, while executeSubmit queues the work on a new instance.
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
	/// Remote Procedure gxpl_GetSpecialFieldsInfo
	/// </summary>
	public class gxpl_getspecialfieldsinfo : GXProcedure
	{
		bool AV9SomeDataFieldNeeded ;
		bool GXt_boolean2 ;
		Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo ;
		GXBaseCollection<Sdtgxpl_Field> AV8Fields ;
		GXBaseCollection<Sdtgxpl_Field> AV11DesigntimeFields ;
		GXBaseCollection<Sdtgxpl_GroupingField> GXt_objcol_Sdtgxpl_GroupingField1 ;
		GXBaseCollection<Sdtgxpl_DatumInfo> AV12DataInfo ;
		Sdtgxpl_SpecialFieldsInfo AV10SpecialFieldsInfo ;

		public gxpl_getspecialfieldsinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getspecialfieldsinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
							 GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields ,
							 GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo ,
							 bool aP3_SomeDataFieldNeeded ,
							 out Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
		{
			this.AV8Fields = aP0_Fields;
			this.AV11DesigntimeFields = aP1_DesigntimeFields;
			this.AV12DataInfo = aP2_DataInfo;
			this.AV9SomeDataFieldNeeded = aP3_SomeDataFieldNeeded;
			// A new result object is created for each call, so fields set by earlier calls do not
			// carry over.
			this.AV10SpecialFieldsInfo = new Sdtgxpl_SpecialFieldsInfo(context) ;
			initialize();
			executePrivate();
			aP4_SpecialFieldsInfo=this.AV10SpecialFieldsInfo;
		}

		public Sdtgxpl_SpecialFieldsInfo executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
													 GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields ,
													 GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo ,
													 bool aP3_SomeDataFieldNeeded )
		{
			this.AV8Fields = aP0_Fields;
			this.AV11DesigntimeFields = aP1_DesigntimeFields;
			this.AV12DataInfo = aP2_DataInfo;
			this.AV9SomeDataFieldNeeded = aP3_SomeDataFieldNeeded;
			this.AV10SpecialFieldsInfo = new Sdtgxpl_SpecialFieldsInfo(context) ;
			initialize();
			executePrivate();
			aP4_SpecialFieldsInfo=this.AV10SpecialFieldsInfo;
			return AV10SpecialFieldsInfo ;
		}

		public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
								   GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields ,
								   GXBaseCollection<Sdtgxpl_DatumInfo> aP2_DataInfo ,
								   bool aP3_SomeDataFieldNeeded ,
								   out Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
		{
			gxpl_getspecialfieldsinfo objgxpl_getspecialfieldsinfo;
			objgxpl_getspecialfieldsinfo = new gxpl_getspecialfieldsinfo();
			objgxpl_getspecialfieldsinfo.AV8Fields = aP0_Fields;
			objgxpl_getspecialfieldsinfo.AV11DesigntimeFields = aP1_DesigntimeFields;
			objgxpl_getspecialfieldsinfo.AV12DataInfo = aP2_DataInfo;
			objgxpl_getspecialfieldsinfo.AV9SomeDataFieldNeeded = aP3_SomeDataFieldNeeded;
			objgxpl_getspecialfieldsinfo.AV10SpecialFieldsInfo = new Sdtgxpl_SpecialFieldsInfo(context) ;
			objgxpl_getspecialfieldsinfo.context.SetSubmitInitialConfig(context);
			objgxpl_getspecialfieldsinfo.initialize();
			// Returns without waiting for the queued run, which fills its own result object.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_getspecialfieldsinfo);
			aP4_SpecialFieldsInfo=this.AV10SpecialFieldsInfo;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gxpl_getspecialfieldsinfo)stateInfo).executePrivate();
			}
			catch (Exception ex)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// The out parameter of the next call replaces this collection with the one built by
			// the nested procedure.
			GXt_objcol_Sdtgxpl_GroupingField1 = new GXBaseCollection<Sdtgxpl_GroupingField>( );
			// DesigntimeFields is used only by this step, where it is needed to find each grouping
			// field's design-time index.
			new gxpl_getfieldnameindexeswithanygroupingoption(context ).execute( AV8Fields,  AV11DesigntimeFields, out  GXt_objcol_Sdtgxpl_GroupingField1) ;
			// The returned collection is stored on the result as it is, with no further filtering.
			AV10SpecialFieldsInfo.gxTpr_Groupingfieldsinfo = GXt_objcol_Sdtgxpl_GroupingField1;
			GXt_boolean2 = false;
			// SomeDataFieldNeeded, Fields and DataInfo are passed through unchanged; the out value
			// replaces the false set just before the call.
			new gxpl_quantityfieldneeded(context ).execute( AV9SomeDataFieldNeeded,  AV8Fields,  AV12DataInfo, out  GXt_boolean2) ;
			AV10SpecialFieldsInfo.gxTpr_Quantityfieldneeded = GXt_boolean2;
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
			// Gives the temporary a typed, empty collection before executePrivate assigns it
			// again.
			GXt_objcol_Sdtgxpl_GroupingField1 = new GXBaseCollection<Sdtgxpl_GroupingField>( context, "gxpl_GroupingField", "QueryViewerServices");
			context.Gx_err = 0;
		}
	}
}
