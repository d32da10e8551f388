/*
 * Appends one query field to the caller's collection for each formula item name the query element
 * returns. Each field's name is the base data field followed by the item name, and the same text
 * is used as its caption and data field. Each field also gets type "R" and a hidden axis. execute
 * runs the work in place and hands the collection back by ref, while executeSubmit copies the
 * arguments into a new instance and queues it on the thread pool. Both paths call initialize
 * before executePrivate, which ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	public class addformulaitemfields : GXProcedure
	{
		public addformulaitemfields( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// This instance owns the context it created, so cleanup closes that context's
			// connections; the other constructor leaves them to the caller.
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}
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
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objaddformulaitemfields);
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
				// Logs the failure from the worker thread under this identifier before rethrowing
				// it.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV11FieldNames = GxQueryElement.getformulaitemnames();
			AV16GXV1 = 1;
			// The name collection is read 1-based, so three names give indexes 1, 2 and 3, and an
			// empty list adds no fields.
			while ( AV16GXV1 <= AV11FieldNames.Count )
			{
				AV12FieldName = AV11FieldNames.GetString(AV16GXV1);
				AV10Field = new SdtGXqueryField(context);
				// Example: base "Sales." and item "Total" give the name "Sales.Total".
				AV10Field.gxTpr_Name = AV13BaseDataField+AV12FieldName;
				AV10Field.gxTpr_Caption = AV10Field.gxTpr_Name;
				AV10Field.gxTpr_Gxtype = "R";
				AV10Field.gxTpr_Axis.gxTpr_Type = "Hidden";
				AV10Field.gxTpr_Datafield = AV10Field.gxTpr_Name;
				// Fields already in the collection stay, and no check for duplicate names is made.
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
			// Clears any error code left on the shared context before the run.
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
