/*
 * Looks up a field by its data field name in a field collection and returns it. gxpl_getfieldindex
 * supplies the position. A position above zero selects that element; otherwise the caller receives
 * the empty field created on entry.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	public class gxpl_getfield : GXProcedure
	{
		public gxpl_getfield( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		public gxpl_getfield( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                          string aP1_DataField ,
                          out Sdtgxpl_Field aP2_Field )
		{
			this.AV8Fields = aP0_Fields;
			this.AV9DataField = aP1_DataField;
			// This fresh field is the result when the name is not found.
			this.AV11Field = new Sdtgxpl_Field(context) ;
			initialize();
			executePrivate();
			aP2_Field=this.AV11Field;
		}

		public Sdtgxpl_Field executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                      string aP1_DataField )
		{
			this.AV8Fields = aP0_Fields;
			this.AV9DataField = aP1_DataField;
			this.AV11Field = new Sdtgxpl_Field(context) ;
			initialize();
			executePrivate();
			aP2_Field=this.AV11Field;
			return AV11Field ;
		}

		public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                string aP1_DataField ,
                                out Sdtgxpl_Field aP2_Field )
		{
			gxpl_getfield objgxpl_getfield;
			objgxpl_getfield = new gxpl_getfield();
			objgxpl_getfield.AV8Fields = aP0_Fields;
			objgxpl_getfield.AV9DataField = aP1_DataField;
			objgxpl_getfield.AV11Field = new Sdtgxpl_Field(context) ;
			objgxpl_getfield.context.SetSubmitInitialConfig(context);
			objgxpl_getfield.initialize();
			// Runs on a thread pool thread with a separate instance. The call returns without
			// waiting.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgxpl_getfield);
			aP2_Field=this.AV11Field;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getfield)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The seed value is overwritten by the out parameter. GXt_int1 only carries the result
			// across the call.
			GXt_int1 = AV12FieldIndex;
			new gxpl_getfieldindex(context ).execute(  AV8Fields,  AV9DataField, out  GXt_int1) ;
			AV12FieldIndex = GXt_int1;
			// Collection positions start at 1, so 0 or below means no match. For example, index 3
			// selects the third element.
			if ( AV12FieldIndex > 0 )
			{
				// Returns the element held at that position in the caller's collection.
				AV11Field = ((Sdtgxpl_Field)AV8Fields.Item(AV12FieldIndex));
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private int AV12FieldIndex ;
		private int GXt_int1 ;
		private string AV9DataField ;
		private Sdtgxpl_Field aP2_Field ;
		private GXBaseCollection<Sdtgxpl_Field> AV8Fields ;
		private Sdtgxpl_Field AV11Field ;
	}

}
