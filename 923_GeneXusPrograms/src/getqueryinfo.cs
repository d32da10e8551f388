/*
 * Builds a query description (name, SQL text, connection info, result fields and parameters) from
 * a query object, optionally after applying a set of restrictions. The caller passes inputs
 * through one of the execute entry points, which copy them into fields, run initialize and then
 * executePrivate. executePrivate picks or recomputes the SQL, optionally routes the SQL and
 * connection info through other procedures, then walks the query's elements and parameters in
 * order to fill the output collections. Finally it runs cleanup, so each instance is set up for a
 * single run.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
	public class getqueryinfo : GXProcedure {
		/// <summary>
		/// Standalone constructor: creates its own context and loads data stores, and marks the
		/// instance as main so that cleanup later closes that context's connections.
		/// </summary>
		public getqueryinfo() {
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Constructor for calls made from another program: reuses the caller's context, and
		/// because IsMain is false, cleanup leaves its connections open.
		/// </summary>
		public getqueryinfo( IGxContext context ) {
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: stores the inputs, starts the outputs as a new query info and a
		/// data store id of 0, runs the work, then hands both results back.
		/// </summary>
		public void execute( string aP0_MetaId ,
							 SdtGxContext aP1_GxContext ,
							 IGxCollection aP2_AllRestrictions ,
							 SdtGxQueryObject aP3_GxQueryObject ,
							 SdtGXqueryConnectionInfo aP4_ConnectionInfo ,
							 bool aP5_SubstituteSQLAndConnectionInfoWithId ,
							 out SdtQueryInfo aP6_QueryInfo ,
							 out int aP7_DataStoreId )
		{
			this.AV20MetaId = aP0_MetaId;
			this.GxContext = aP1_GxContext;
			this.AV11AllRestrictions = aP2_AllRestrictions;
			this.GxQueryObject = aP3_GxQueryObject;
			this.AV10ConnectionInfo = aP4_ConnectionInfo;
			this.AV24SubstituteSQLAndConnectionInfoWithId = aP5_SubstituteSQLAndConnectionInfoWithId;
			this.AV8QueryInfo = new SdtQueryInfo(context) ;
			this.AV12DataStoreId = 0 ;
			initialize();
			executePrivate();
			aP6_QueryInfo=this.AV8QueryInfo;
			aP7_DataStoreId=this.AV12DataStoreId;
		}

		/// <summary>
		/// Same flow as execute, but the data store id is also returned as the method's value.
		/// </summary>
		public int executeUdp( string aP0_MetaId ,
							   SdtGxContext aP1_GxContext ,
							   IGxCollection aP2_AllRestrictions ,
							   SdtGxQueryObject aP3_GxQueryObject ,
							   SdtGXqueryConnectionInfo aP4_ConnectionInfo ,
							   bool aP5_SubstituteSQLAndConnectionInfoWithId ,
							   out SdtQueryInfo aP6_QueryInfo )
		{
			this.AV20MetaId = aP0_MetaId;
			this.GxContext = aP1_GxContext;
			this.AV11AllRestrictions = aP2_AllRestrictions;
			this.GxQueryObject = aP3_GxQueryObject;
			this.AV10ConnectionInfo = aP4_ConnectionInfo;
			this.AV24SubstituteSQLAndConnectionInfoWithId = aP5_SubstituteSQLAndConnectionInfoWithId;
			this.AV8QueryInfo = new SdtQueryInfo(context) ;
			this.AV12DataStoreId = 0 ;
			initialize();
			executePrivate();
			aP6_QueryInfo=this.AV8QueryInfo;
			aP7_DataStoreId=this.AV12DataStoreId;
			return AV12DataStoreId ;
		}

		/// <summary>
		/// Builds a second instance with its own new context, copies the inputs into it, takes the
		/// submit configuration from this context, and runs that instance's executePrivate on a
		/// thread-pool thread.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   SdtGxContext aP1_GxContext ,
								   IGxCollection aP2_AllRestrictions ,
								   SdtGxQueryObject aP3_GxQueryObject ,
								   SdtGXqueryConnectionInfo aP4_ConnectionInfo ,
								   bool aP5_SubstituteSQLAndConnectionInfoWithId ,
								   out SdtQueryInfo aP6_QueryInfo ,
								   out int aP7_DataStoreId )
		{
			getqueryinfo objgetqueryinfo;
			objgetqueryinfo = new getqueryinfo();
			objgetqueryinfo.AV20MetaId = aP0_MetaId;
			objgetqueryinfo.GxContext = aP1_GxContext;
			objgetqueryinfo.AV11AllRestrictions = aP2_AllRestrictions;
			objgetqueryinfo.GxQueryObject = aP3_GxQueryObject;
			objgetqueryinfo.AV10ConnectionInfo = aP4_ConnectionInfo;
			objgetqueryinfo.AV24SubstituteSQLAndConnectionInfoWithId = aP5_SubstituteSQLAndConnectionInfoWithId;
			objgetqueryinfo.AV8QueryInfo = new SdtQueryInfo(context) ;
			objgetqueryinfo.AV12DataStoreId = 0 ;
			objgetqueryinfo.context.SetSubmitInitialConfig(context);
			objgetqueryinfo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,

				objgetqueryinfo);
			aP6_QueryInfo=this.AV8QueryInfo;
			aP7_DataStoreId=this.AV12DataStoreId;
		}

		/// <summary>
		/// Thread-pool callback: logs any exception from the queued run to the event log before
		/// rethrowing it.
		/// </summary>
		private void executePrivateCatch(object stateInfo){
			try {
				((getqueryinfo)stateInfo).executePrivate();
			}
			catch ( Exception e) {
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate()
		{
			// With no restrictions, the query's stored SQL text is used as it is and the data
			// store id stays 0; otherwise the restrictions are loaded into the query object and
			// the SQL is recalculated, which also yields the data store id.
			if ( AV11AllRestrictions.Count == 0 )
			{
				AV14SQLSentence = GxQueryObject.gxTpr_Sqlsentence.gxTpr_Sqlsentence;
			}
			else
			{
				// The query object is passed by ref, so the restricted version it returns replaces
				// the one used by every later step, including the element and parameter loops.
				new loadallrestrictions(context ).execute(  AV20MetaId,  AV11AllRestrictions, ref  GxQueryObject) ;
				GxQueryObject.gxTpr_Sqlsentence.calculatesqlsentenceignorequerycache( out  AV14SQLSentence, out  AV12DataStoreId, out  AV15ErrorStr, out  AV13FormattedSQLSentence) ;
			}
			AV8QueryInfo.gxTpr_Name = GxQueryObject.asgxkbobject().gxTpr_Name;
			// When the substitute flag is set, the output SQL is the value returned by
			// sqlsentencetowebsession for this query name, not the raw SQL text.
			if ( AV24SubstituteSQLAndConnectionInfoWithId )
			{
				GXt_char1 = "";
				new sqlsentencetowebsession(context ).execute(  GxQueryObject.asgxkbobject().gxTpr_Name,  AV14SQLSentence, out  GXt_char1) ;
				AV8QueryInfo.gxTpr_Sqlsentence = GXt_char1;
			}
			else
			{
				AV8QueryInfo.gxTpr_Sqlsentence = AV14SQLSentence;
			}
			AV8QueryInfo.gxTpr_Datastore = "";
			// The connection info follows the same choice: returned by connectioninfotowebsession
			// when the flag is set, passed through as given otherwise.
			if ( AV24SubstituteSQLAndConnectionInfoWithId )
			{
				GXt_SdtGXqueryConnectionInfo2 = new SdtGXqueryConnectionInfo();
				new connectioninfotowebsession(context ).execute(  AV10ConnectionInfo, out  GXt_SdtGXqueryConnectionInfo2) ;
				AV8QueryInfo.gxTpr_Connectioninfo = GXt_SdtGXqueryConnectionInfo2;
			}
			else
			{
				AV8QueryInfo.gxTpr_Connectioninfo = AV10ConnectionInfo;
			}
			// Positions count up from 1 in element order and name each data field.
			AV21LastPosition = 0;
			AV28GXV1 = 1;
			// Collections are indexed from 1, so the loop runs from 1 to Count inclusive; an empty
			// element list adds no fields.
			while ( AV28GXV1 <= GxQueryObject.gxTpr_Structure.gxTpr_Elements.Count )
			{
				GxQueryElement = ((SdtGxQueryElement)GxQueryObject.gxTpr_Structure.gxTpr_Elements.Item(AV28GXV1));
				AV21LastPosition = (short)(AV21LastPosition+1);
				// Str pads the number to width 4 and Trim strips the padding, so position 3 gives
				// "   3" and then the field name "F3".
				AV25DataField = "F" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21LastPosition), 4, 0));
				GXt_SdtGXqueryField3 = AV18QueryField;
				new queryelementtofield(context ).execute(  GxQueryElement,  AV21LastPosition,  AV25DataField, out  GXt_SdtGXqueryField3) ;
				AV18QueryField = GXt_SdtGXqueryField3;
				AV8QueryInfo.gxTpr_Fields.Add(AV18QueryField, 0);
				// Client-side formula elements get additional fields appended by
				// addformulaitemfields, which receives the field collection by ref together with
				// the same data field name.
				if ( GxQueryElement.gxTpr_Isclientsideformula )
				{
					GXt_objcol_SdtGXqueryField4 = AV8QueryInfo.gxTpr_Fields;
					new addformulaitemfields(context ).execute( ref  GXt_objcol_SdtGXqueryField4,  GxQueryElement,  AV25DataField) ;
					AV8QueryInfo.gxTpr_Fields = GXt_objcol_SdtGXqueryField4;
				}
				AV28GXV1 = (int)(AV28GXV1+1);
			}
			// The translation type is looked up once from the meta id and context and is then
			// applied to every parameter.
			new gettranslationtype(context ).execute(  AV20MetaId,  GxContext, out  AV23TranslationType) ;
			AV29GXV2 = 1;
			while ( AV29GXV2 <= GxQueryObject.gxTpr_Structure.gxTpr_Parameters.Count )
			{
				GxQuery_Parameter = ((SdtGxQuery_Parameter)GxQueryObject.gxTpr_Structure.gxTpr_Parameters.Item(AV29GXV2));
				GXt_SdtGXqueryParameter5 = AV19QueryParameter;
				new queryparametertoparameter(context ).execute(  GxQueryObject.asgxkbobject(),  GxQuery_Parameter,  AV23TranslationType, out  GXt_SdtGXqueryParameter5) ;
				AV19QueryParameter = GXt_SdtGXqueryParameter5;
				AV8QueryInfo.gxTpr_Parameters.Add(AV19QueryParameter, 0);
				AV29GXV2 = (int)(AV29GXV2+1);
			}
			// cleanup ends every run, closing connections only when this instance owns its
			// context.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the work strings, the temporaries used to receive out values, and the context
		/// error code; each entry point calls it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV14SQLSentence = "";
			AV15ErrorStr = "";
			AV13FormattedSQLSentence = "";
			GXt_SdtGXqueryConnectionInfo2 = new SdtGXqueryConnectionInfo(context);
			GxQueryElement = new SdtGxQueryElement(context);
			AV25DataField = "";
			AV18QueryField = new SdtGXqueryField(context);
			GXt_SdtGXqueryField3 = new SdtGXqueryField(context);
			GXt_objcol_SdtGXqueryField4 = new GxObjectCollection( context, "GXqueryField", "GXquery", "SdtGXqueryField", "GeneXus.Programs");
			AV23TranslationType = "";
			GXt_char1 = "";
			GxQuery_Parameter = new SdtGxQuery_Parameter(context);
			AV19QueryParameter = new SdtGXqueryParameter(context);
			GXt_SdtGXqueryParameter5 = new SdtGXqueryParameter(context);
			context.Gx_err = 0;

		}

		/// <summary>
		/// Short counter for element positions; it feeds the "F" field names.
		/// </summary>
		private short AV21LastPosition ;
		private int AV12DataStoreId ;
		private int AV28GXV1 ;
		private int AV29GXV2 ;
		private string AV20MetaId ;
		private string AV14SQLSentence ;
		private string AV15ErrorStr ;
		private string AV13FormattedSQLSentence ;
		private string AV25DataField ;
		private string AV23TranslationType ;
		private string GXt_char1 ;
		private bool AV24SubstituteSQLAndConnectionInfoWithId ;
		private SdtQueryInfo aP6_QueryInfo ;
		private int aP7_DataStoreId ;
		[ObjectCollection(ItemType=typeof( SdtGeneralRestriction ))]
		private IGxCollection AV11AllRestrictions ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryField ))]
		private IGxCollection GXt_objcol_SdtGXqueryField4 ;
		private SdtGXqueryConnectionInfo AV10ConnectionInfo ;
		private SdtGXqueryConnectionInfo GXt_SdtGXqueryConnectionInfo2 ;
		private SdtGxContext GxContext ;
		private SdtGxQuery_Parameter GxQuery_Parameter ;
		private SdtGxQueryElement GxQueryElement ;
		private SdtGxQueryObject GxQueryObject ;
		private SdtGXqueryField AV18QueryField ;
		private SdtGXqueryField GXt_SdtGXqueryField3 ;
		private SdtQueryInfo AV8QueryInfo ;
		private SdtGXqueryParameter AV19QueryParameter ;
		private SdtGXqueryParameter GXt_SdtGXqueryParameter5 ;
	}

}
