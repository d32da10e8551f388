/*
 * Builds grouping descriptors for the runtime fields that use grouping. It walks the fields in
 * order and keeps each one for which both gxpl_hasgroupingoptions and gxpl_anygroupingfield return
 * true. For each kept field it records the data field, the field's index among the design-time
 * fields found by gxpl_getfieldindex, and the year, semester, quarter, month, day-of-week and
 * hide-value flags of its grouping. Every nested procedure is created with this instance's
 * context. An empty field list gives an empty collection.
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
	/// Remote Procedure gxpl_getfieldnameindexeswithanygroupingoption
	/// </summary>
	public class gxpl_getfieldnameindexeswithanygroupingoption : GXProcedure
	{
		int AV18GXV1 ;
		int GXt_int1 ;
		GXBaseCollection<Sdtgxpl_GroupingField> aP2_GroupingFields ;
		GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
		GXBaseCollection<Sdtgxpl_Field> AV15DesigntimeFields ;
		GXBaseCollection<Sdtgxpl_GroupingField> AV13GroupingFields ;
		Sdtgxpl_Field AV8Field ;
		Sdtgxpl_GroupingField AV12GroupingField ;
		public gxpl_getfieldnameindexeswithanygroupingoption( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getfieldnameindexeswithanygroupingoption( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
							 GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields ,
							 out GXBaseCollection<Sdtgxpl_GroupingField> aP2_GroupingFields )
		{
			this.AV9Fields = aP0_Fields;
			this.AV15DesigntimeFields = aP1_DesigntimeFields;
			// Each call gets a new result collection, so entries from earlier calls are never
			// mixed in.
			this.AV13GroupingFields = new GXBaseCollection<Sdtgxpl_GroupingField>(context, "gxpl_GroupingField", "QueryViewerServices") ;
			initialize();
			executePrivate();
			aP2_GroupingFields=this.AV13GroupingFields;
		}

		public GXBaseCollection<Sdtgxpl_GroupingField> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
																   GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields )
		{
			this.AV9Fields = aP0_Fields;
			this.AV15DesigntimeFields = aP1_DesigntimeFields;
			this.AV13GroupingFields = new GXBaseCollection<Sdtgxpl_GroupingField>(context, "gxpl_GroupingField", "QueryViewerServices") ;
			initialize();
			executePrivate();
			aP2_GroupingFields=this.AV13GroupingFields;
			return AV13GroupingFields ;
		}

		public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
								   GXBaseCollection<Sdtgxpl_Field> aP1_DesigntimeFields ,
								   out GXBaseCollection<Sdtgxpl_GroupingField> aP2_GroupingFields )
		{
			gxpl_getfieldnameindexeswithanygroupingoption objgxpl_getfieldnameindexeswithanygroupingoption;
			objgxpl_getfieldnameindexeswithanygroupingoption = new gxpl_getfieldnameindexeswithanygroupingoption();
			objgxpl_getfieldnameindexeswithanygroupingoption.AV9Fields = aP0_Fields;
			objgxpl_getfieldnameindexeswithanygroupingoption.AV15DesigntimeFields = aP1_DesigntimeFields;
			objgxpl_getfieldnameindexeswithanygroupingoption.AV13GroupingFields = new GXBaseCollection<Sdtgxpl_GroupingField>(context, "gxpl_GroupingField", "QueryViewerServices") ;
			objgxpl_getfieldnameindexeswithanygroupingoption.context.SetSubmitInitialConfig(context);
			objgxpl_getfieldnameindexeswithanygroupingoption.initialize();
			// Returns without waiting for the queued run, which works on its own instance and
			// collection.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_getfieldnameindexeswithanygroupingoption);
			aP2_GroupingFields=this.AV13GroupingFields;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((gxpl_getfieldnameindexeswithanygroupingoption)stateInfo).executePrivate();
			}
			catch (Exception ex)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// Clearing first makes the loop below the only source of entries in the result.
			AV13GroupingFields.Clear();
			// Collection items are read from 1 to Count inclusive, so the index starts at 1.
			AV18GXV1 = 1;
			while ( AV18GXV1 <= AV9Fields.Count )
			{
				AV8Field = ((Sdtgxpl_Field)AV9Fields.Item(AV18GXV1));
				// A field is kept only when both checks pass; the second check is not run when the
				// first one fails.
				if ( new gxpl_hasgroupingoptions(context).executeUdp(  AV8Field) )
				{
					if ( new gxpl_anygroupingfield(context).executeUdp(  AV8Field) )
					{
						// A new entry is created for each kept field, so every item added to the
						// result is a separate object.
						AV12GroupingField = new Sdtgxpl_GroupingField(context);
						AV12GroupingField.gxTpr_Datafield = AV8Field.gxTpr_Datafield;
						GXt_int1 = 0;
						// The lookup uses the field's data field against the design-time list, so
						// the stored index is the field's position there and not in the runtime
						// list.
						new gxpl_getfieldindex(context).execute( AV15DesigntimeFields,  AV8Field.gxTpr_Datafield, out  GXt_int1) ;
						AV12GroupingField.gxTpr_Oldfieldnameindex = GXt_int1;
						// The grouping flags are copied one at a time from the field's Grouping
						// onto the new entry.
						AV12GroupingField.gxTpr_Groupbyyear = AV8Field.gxTpr_Grouping.gxTpr_Groupbyyear;
						AV12GroupingField.gxTpr_Groupbysemester = AV8Field.gxTpr_Grouping.gxTpr_Groupbysemester;
						AV12GroupingField.gxTpr_Groupbyquarter = AV8Field.gxTpr_Grouping.gxTpr_Groupbyquarter;
						AV12GroupingField.gxTpr_Groupbymonth = AV8Field.gxTpr_Grouping.gxTpr_Groupbymonth;
						AV12GroupingField.gxTpr_Groupbydayofweek = AV8Field.gxTpr_Grouping.gxTpr_Groupbydayofweek;
						AV12GroupingField.gxTpr_Hidevalue = AV8Field.gxTpr_Grouping.gxTpr_Hidevalue;
						AV13GroupingFields.Add(AV12GroupingField, 0);
					}
				}
				AV18GXV1 = (int)(AV18GXV1+1);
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
			// Placeholders only; the loop assigns both before it reads them.
			AV8Field = new Sdtgxpl_Field(context);
			AV12GroupingField = new Sdtgxpl_GroupingField(context);
			context.Gx_err = 0;
		}
	}
}
