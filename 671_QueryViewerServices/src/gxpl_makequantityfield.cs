/*
 * Builds the synthetic quantity field that gxpl_addspecialfields requests when the special-fields
 * info asks for one. It creates a field flagged as a quantity field and not a grouping field, and
 * places it on the "Data" axis at position 1 with "Count" aggregation. Its caption comes from the
 * message key "GXPL_QViewerQuantity". The field is added to the field collection, and its data
 * field name "F0" is added to the shared name list. Both collections arrive by reference and are
 * copied back after the run, using the same execute/initialize/executePrivate pattern as its
 * caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxpl_makequantityfield : GXProcedure
	{
		private GXBaseCollection<Sdtgxpl_Field> aP0_Fields ;
		private GxSimpleCollection<String> aP1_AllFieldNames ;
		GxSimpleCollection<String> AV10AllFieldNames ;
		GXBaseCollection<Sdtgxpl_Field> AV8Fields ;
		Sdtgxpl_Field AV9NewField ;
		/// <summary>
		/// Standalone use: owns a new context and is marked main, so cleanup closes connections.
		/// </summary>
		public gxpl_makequantityfield( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Nested use from gxpl_addspecialfields: shares that procedure's context, so cleanup
		/// leaves its connections open.
		/// </summary>
		public gxpl_makequantityfield( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

      public void release( )
      {
      }

		/// <summary>
		/// Both collections are modified in place and copied back, so the caller's field list and
		/// name list both gain the new entry.
		/// </summary>
		public void execute( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           ref GxSimpleCollection<String> aP1_AllFieldNames )
		{
			this.AV8Fields = aP0_Fields;
			this.AV10AllFieldNames = aP1_AllFieldNames;
			initialize();
			executePrivate();
			aP0_Fields=this.AV8Fields;
			aP1_AllFieldNames=this.AV10AllFieldNames;
		}

		public GxSimpleCollection<String> executeUdp( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields )
		{
			this.AV8Fields = aP0_Fields;
			this.AV10AllFieldNames = aP1_AllFieldNames;
			initialize();
			executePrivate();
			aP0_Fields=this.AV8Fields;
			aP1_AllFieldNames=this.AV10AllFieldNames;
			return AV10AllFieldNames ;
		}

		public void executeSubmit( ref GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 ref GxSimpleCollection<String> aP1_AllFieldNames )
		{
			gxpl_makequantityfield objgxpl_makequantityfield;
			objgxpl_makequantityfield = new gxpl_makequantityfield();
			objgxpl_makequantityfield.AV8Fields = aP0_Fields;
			objgxpl_makequantityfield.AV10AllFieldNames = aP1_AllFieldNames;
			objgxpl_makequantityfield.context.SetSubmitInitialConfig(context);
			objgxpl_makequantityfield.initialize();
			// A separate instance holding the copied arguments is queued to the thread pool;
			// exceptions from it are logged and rethrown by executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgxpl_makequantityfield);
			aP0_Fields=this.AV8Fields;
			aP1_AllFieldNames=this.AV10AllFieldNames;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_makequantityfield)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A fresh field is created on each run, so repeated calls never add the same object
			// twice.
			AV9NewField = new Sdtgxpl_Field(context);
			AV9NewField.gxTpr_Isgroupingfield = false;
			AV9NewField.gxTpr_Isquantityfield = true;
			AV9NewField.gxTpr_Axis.gxTpr_Type = "Data";
			AV9NewField.gxTpr_Axis.gxTpr_Position = 1;
			AV9NewField.gxTpr_Candragtopages = "false";
			// The caption is looked up through the context's messages, while Name stays the fixed
			// "Quantity".
			AV9NewField.gxTpr_Caption = context.GetMessage( "GXPL_QViewerQuantity", "");
			AV9NewField.gxTpr_Gxtype = "I";
			AV9NewField.gxTpr_Datafield = "F0";
			AV9NewField.gxTpr_Ispercentage = false;
			AV9NewField.gxTpr_Istranslatable = false;
			AV9NewField.gxTpr_Name = "Quantity";
			AV9NewField.gxTpr_Picture = "";
			AV9NewField.gxTpr_Targetvalue = 0;
			AV9NewField.gxTpr_Maximumvalue = 0;
			AV9NewField.gxTpr_Style = "";
			AV9NewField.gxTpr_Isclientsideformula = false;
			AV9NewField.gxTpr_Aggregation = "Count";
			AV9NewField.gxTpr_Averagenumerator = "";
			AV9NewField.gxTpr_Averagedenominator = "";
			AV9NewField.gxTpr_Iscomponent = false;
			// Both adds use the same position argument 0, and the name added is this field's own
			// Datafield, so the field list and the name list stay in step for "F0".
			AV8Fields.Add(AV9NewField, 0);
			AV10AllFieldNames.Add(AV9NewField.gxTpr_Datafield, 0);
			cleanup();
		}

      /// <summary>
      /// Closes connections only when this instance is main, then calls exitApplication.
      /// </summary>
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
			// Resets the context's error code to 0 before a run; executePrivate replaces this
			// field with its own new instance.
			AV9NewField = new Sdtgxpl_Field(context);
			context.Gx_err = 0;
		}

	}

}
