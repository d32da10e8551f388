/*
 * Appends one hidden field to a query field list, passed in by the caller, for each formula item
 * name that a query element reports. Each field is named by putting a base data field string in
 * front of the item name. Callers use execute to update the collection passed by reference in
 * place, or executeSubmit to run the same work on a thread-pool thread with a new instance. In
 * both cases the fields are set first, initialize prepares the working variables, and
 * executePrivate runs the loop and then cleanup.
 */
using GeneXus.Utils;
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public class addformulaitemfields : GXProcedure
	{
		/// <summary>
		/// Standalone form: it builds its own context and data stores and sets IsMain, so cleanup
		/// will close the connections it opened.
		/// </summary>
		public addformulaitemfields( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested form: it shares the caller's context and leaves IsMain false, so cleanup keeps
		/// the caller's connections open.
		/// </summary>
		public addformulaitemfields( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref IGxCollection aP0_Fields ,
							 SdtGxQueryElement aP1_GxQueryElement ,
							 string aP2_BaseDataField )
		{
			this.AV8Fields = aP0_Fields;
			this.GxQueryElement = aP1_GxQueryElement;
			this.AV13BaseDataField = aP2_BaseDataField;
			initialize();
			executePrivate();
			aP0_Fields=this.AV8Fields;
		}

		public void executeSubmit( ref IGxCollection aP0_Fields ,
								   SdtGxQueryElement aP1_GxQueryElement ,
								   string aP2_BaseDataField )
		{
			addformulaitemfields objaddformulaitemfields;
			objaddformulaitemfields = new addformulaitemfields();
			objaddformulaitemfields.AV8Fields = aP0_Fields;
			objaddformulaitemfields.GxQueryElement = aP1_GxQueryElement;
			objaddformulaitemfields.AV13BaseDataField = aP2_BaseDataField;
			objaddformulaitemfields.context.SetSubmitInitialConfig(context);
			objaddformulaitemfields.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objaddformulaitemfields);
			aP0_Fields=this.AV8Fields;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((addformulaitemfields)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV11FieldNames = GxQueryElement.getformulaitemnames();
			AV16GXV1 = 1;
			// Collection indexes run from 1 to Count inclusive, and an empty name list adds
			// nothing.
			while ( ( AV16GXV1 <= AV11FieldNames.Count ) )
			{
				AV12FieldName = AV11FieldNames.GetString(AV16GXV1);
				AV10Field = new SdtGXqueryField(context);
				// Name, caption and data field all get the same value; for example, base "Sales."
				// and formula item "Total" give "Sales.Total".
				AV10Field.gxTpr_Name = AV13BaseDataField + AV12FieldName;
				AV10Field.gxTpr_Caption = AV10Field.gxTpr_Name;
				AV10Field.gxTpr_Gxtype = "R";
				AV10Field.gxTpr_Axis.gxTpr_Type = "Hidden";
				AV10Field.gxTpr_Datafield = AV10Field.gxTpr_Name;
				AV8Fields.Add(AV10Field, 0);
				AV16GXV1 = (int)(AV16GXV1+1);
			}
			cleanup();
		}

		public void cleanup( )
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
			AV11FieldNames = new GxSimpleCollection();
			AV12FieldName = "";
			AV10Field = new SdtGXqueryField(context);
			context.Gx_err = 0;
		}

		private int AV16GXV1 ;
		private string AV13BaseDataField ;
		private string AV12FieldName ;
		private IGxCollection aP0_Fields ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV11FieldNames ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryField ))]
		private IGxCollection AV8Fields ;
		private SdtGXqueryField AV10Field ;
		private SdtGxQueryElement GxQueryElement ;
	}

}
