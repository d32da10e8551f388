/*
 * Looks up the description of a query or data provider for the query viewer services. It returns
 * the object's type, its query or data provider description, its field list, an error number and
 * an error text. The public entry points copy their arguments into instance fields and reset the
 * outputs. They then call initialize and executePrivate, and copy the fields back out.
 * executePrivate either echoes a posted query description back or delegates the lookup to
 * metadata.gxpl_getqueryordataproviderinfo. It then picks the field list from whichever
 * description matches the returned type.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
namespace QueryViewer.Services
{
	public class gxpl_getqueryordataproviderinfomain : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores. Setting IsMain makes cleanup close
		/// the database connections when the run ends.
		/// </summary>
		public gxpl_getqueryordataproviderinfomain( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gxpl_getqueryordataproviderinfomain( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs are reset before executePrivate. If the delegated lookup reports an error,
		/// AV12Fields is never reassigned, so the caller gets the empty collection created here
		/// rather than null.
		/// </summary>
		public void execute( string aP0_PostInfo_ApplicationNamespace ,
							string aP1_PostInfo_ObjectName ,
							string aP2_PostInfo_Alt_ObjectType ,
							int aP3_PostInfo_Alt_ObjectId ,
							Sdtgxpl_QueryInfo aP4_PostInfo_QueryInfo ,
							string aP5_BasePath ,
							out string aP6_ObjectType ,
							out Sdtgxpl_QueryInfo aP7_QueryInfo ,
							out Sdtgxpl_DataproviderInfo aP8_DataproviderInfo ,
							out GXBaseCollection<Sdtgxpl_Field> aP9_Fields ,
							out int aP10_ErrId ,
							out string aP11_ErrDsc )
		{
			this.AV16PostInfo_ApplicationNamespace = aP0_PostInfo_ApplicationNamespace;
			this.AV17PostInfo_ObjectName = aP1_PostInfo_ObjectName;
			this.AV15PostInfo_Alt_ObjectType = aP2_PostInfo_Alt_ObjectType;
			this.AV14PostInfo_Alt_ObjectId = aP3_PostInfo_Alt_ObjectId;
			this.AV18PostInfo_QueryInfo = aP4_PostInfo_QueryInfo;
			this.AV8BasePath = aP5_BasePath;
			this.AV13ObjectType = "" ;
			this.AV19QueryInfo = new Sdtgxpl_QueryInfo(context) ;
			this.AV9DataproviderInfo = new Sdtgxpl_DataproviderInfo(context) ;
			this.AV12Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			this.AV11ErrId = 0 ;
			this.AV10ErrDsc = "" ;
			initialize();
			executePrivate();
			aP6_ObjectType=this.AV13ObjectType;
			aP7_QueryInfo=this.AV19QueryInfo;
			aP8_DataproviderInfo=this.AV9DataproviderInfo;
			aP9_Fields=this.AV12Fields;
			aP10_ErrId=this.AV11ErrId;
			aP11_ErrDsc=this.AV10ErrDsc;
		}

		/// <summary>
		/// Takes the same inputs as execute but has no out parameter for the error text. The error
		/// description is returned as the method's value instead, for example an empty string when
		/// the posted query is echoed back.
		/// </summary>
		public string executeUdp( string aP0_PostInfo_ApplicationNamespace ,
								 string aP1_PostInfo_ObjectName ,
								 string aP2_PostInfo_Alt_ObjectType ,
								 int aP3_PostInfo_Alt_ObjectId ,
								 Sdtgxpl_QueryInfo aP4_PostInfo_QueryInfo ,
								 string aP5_BasePath ,
								 out string aP6_ObjectType ,
								 out Sdtgxpl_QueryInfo aP7_QueryInfo ,
								 out Sdtgxpl_DataproviderInfo aP8_DataproviderInfo ,
								 out GXBaseCollection<Sdtgxpl_Field> aP9_Fields ,
								 out int aP10_ErrId )
		{
			this.AV16PostInfo_ApplicationNamespace = aP0_PostInfo_ApplicationNamespace;
			this.AV17PostInfo_ObjectName = aP1_PostInfo_ObjectName;
			this.AV15PostInfo_Alt_ObjectType = aP2_PostInfo_Alt_ObjectType;
			this.AV14PostInfo_Alt_ObjectId = aP3_PostInfo_Alt_ObjectId;
			this.AV18PostInfo_QueryInfo = aP4_PostInfo_QueryInfo;
			this.AV8BasePath = aP5_BasePath;
			this.AV13ObjectType = "" ;
			this.AV19QueryInfo = new Sdtgxpl_QueryInfo(context) ;
			this.AV9DataproviderInfo = new Sdtgxpl_DataproviderInfo(context) ;
			this.AV12Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			this.AV11ErrId = 0 ;
			this.AV10ErrDsc = "" ;
			initialize();
			executePrivate();
			aP6_ObjectType=this.AV13ObjectType;
			aP7_QueryInfo=this.AV19QueryInfo;
			aP8_DataproviderInfo=this.AV9DataproviderInfo;
			aP9_Fields=this.AV12Fields;
			aP10_ErrId=this.AV11ErrId;
			aP11_ErrDsc=this.AV10ErrDsc;
			return AV10ErrDsc ;
		}

		/// <summary>
		/// Builds a separate instance with the parameterless constructor, so that instance owns its
		/// context and closes its own connections. Its run is queued to the thread pool, and this
		/// method returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_PostInfo_ApplicationNamespace ,
									 string aP1_PostInfo_ObjectName ,
									 string aP2_PostInfo_Alt_ObjectType ,
									 int aP3_PostInfo_Alt_ObjectId ,
									 Sdtgxpl_QueryInfo aP4_PostInfo_QueryInfo ,
									 string aP5_BasePath ,
									 out string aP6_ObjectType ,
									 out Sdtgxpl_QueryInfo aP7_QueryInfo ,
									 out Sdtgxpl_DataproviderInfo aP8_DataproviderInfo ,
									 out GXBaseCollection<Sdtgxpl_Field> aP9_Fields ,
									 out int aP10_ErrId ,
									 out string aP11_ErrDsc )
		{
			gxpl_getqueryordataproviderinfomain objgxpl_getqueryordataproviderinfomain;
			objgxpl_getqueryordataproviderinfomain = new gxpl_getqueryordataproviderinfomain();
			objgxpl_getqueryordataproviderinfomain.AV16PostInfo_ApplicationNamespace = aP0_PostInfo_ApplicationNamespace;
			objgxpl_getqueryordataproviderinfomain.AV17PostInfo_ObjectName = aP1_PostInfo_ObjectName;
			objgxpl_getqueryordataproviderinfomain.AV15PostInfo_Alt_ObjectType = aP2_PostInfo_Alt_ObjectType;
			objgxpl_getqueryordataproviderinfomain.AV14PostInfo_Alt_ObjectId = aP3_PostInfo_Alt_ObjectId;
			objgxpl_getqueryordataproviderinfomain.AV18PostInfo_QueryInfo = aP4_PostInfo_QueryInfo;
			objgxpl_getqueryordataproviderinfomain.AV8BasePath = aP5_BasePath;
			objgxpl_getqueryordataproviderinfomain.AV13ObjectType = "" ;
			objgxpl_getqueryordataproviderinfomain.AV19QueryInfo = new Sdtgxpl_QueryInfo(context) ;
			objgxpl_getqueryordataproviderinfomain.AV9DataproviderInfo = new Sdtgxpl_DataproviderInfo(context) ;
			objgxpl_getqueryordataproviderinfomain.AV12Fields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "QueryViewerServices");
			objgxpl_getqueryordataproviderinfomain.AV11ErrId = 0 ;
			objgxpl_getqueryordataproviderinfomain.AV10ErrDsc = "" ;
			// Carries the caller's submit settings over to the new instance's context before it
			// runs in the background.
			objgxpl_getqueryordataproviderinfomain.context.SetSubmitInitialConfig(context);
			objgxpl_getqueryordataproviderinfomain.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objgxpl_getqueryordataproviderinfomain));
			aP6_ObjectType=this.AV13ObjectType;
			aP7_QueryInfo=this.AV19QueryInfo;
			aP8_DataproviderInfo=this.AV9DataproviderInfo;
			aP9_Fields=this.AV12Fields;
			aP10_ErrId=this.AV11ErrId;
			aP11_ErrDsc=this.AV10ErrDsc;
		}

		/// <summary>
		/// Thread pool callback for executeSubmit. Any exception is written to the event log before
		/// it is rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getqueryordataproviderinfomain)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", ex);
				throw ex;
			}
		}

		void executePrivate( )
		{
			// The short path is taken only when no object name is posted and the posted query
			// description has a name. For example, ObjectName "" with QueryInfo.Name "Sales"
			// echoes that query back. If both names are empty, the metadata lookup runs instead.
			if ( ( StringUtil.StrCmp(AV17PostInfo_ObjectName, "") == 0 ) && ( StringUtil.StrCmp(AV18PostInfo_QueryInfo.gxTpr_Name, "") != 0 ) )
			{
				AV19QueryInfo = AV18PostInfo_QueryInfo;
				AV13ObjectType = "Query";
				// The posted query's own field collection is returned as the field list.
				AV12Fields = AV18PostInfo_QueryInfo.gxTpr_Fields;
				AV11ErrId = 0;
				AV10ErrDsc = "";
			}
			else
			{
				// The error number is passed through the temporary GXt_int1 and copied back into
				// AV11ErrId after the call.
				GXt_int1 = AV11ErrId;
				new QueryViewer.Services.metadata.gxpl_getqueryordataproviderinfo(context ).execute(  AV16PostInfo_ApplicationNamespace,  AV8BasePath,  AV17PostInfo_ObjectName,  AV15PostInfo_Alt_ObjectType,  AV14PostInfo_Alt_ObjectId, out  AV13ObjectType, out  AV19QueryInfo, out  AV9DataproviderInfo, out  AV10ErrDsc, out  GXt_int1) ;
				AV11ErrId = GXt_int1;
				// The field list is taken only on success. Any type other than an exact "Query"
				// match is treated as a data provider and reads its fields from
				// AV9DataproviderInfo.
				if ( AV11ErrId == 0 )
				{
					if ( StringUtil.StrCmp(AV13ObjectType, "Query") == 0 )
					{
						AV12Fields = AV19QueryInfo.gxTpr_Fields;
					}
					else
					{
						AV12Fields = AV9DataproviderInfo.gxTpr_Fields;
					}
				}
			}
			// Both branches end here, so connections and cursors are released even when the lookup
			// reports an error.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// exitApplication is called whether or not this instance owns the context.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Clears the context's error code before each run so that an earlier failure is not
		/// reported again.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		/// <summary>
		/// The AV fields carry the inputs and results between the entry points and executePrivate.
		/// The entry points copy them into the out parameters once executePrivate returns.
		/// </summary>
		private int AV14PostInfo_Alt_ObjectId ;
		private int AV11ErrId ;
		private int GXt_int1 ;
		private string AV16PostInfo_ApplicationNamespace ;
		private string AV17PostInfo_ObjectName ;
		private string AV15PostInfo_Alt_ObjectType ;
		private string AV8BasePath ;
		private string AV10ErrDsc ;
		private string AV13ObjectType ;
		private string aP6_ObjectType ;
		private Sdtgxpl_QueryInfo aP7_QueryInfo ;
		private Sdtgxpl_DataproviderInfo aP8_DataproviderInfo ;
		private GXBaseCollection<Sdtgxpl_Field> aP9_Fields ;
		private int aP10_ErrId ;
		private string aP11_ErrDsc ;
		private GXBaseCollection<Sdtgxpl_Field> AV12Fields ;
		private Sdtgxpl_DataproviderInfo AV9DataproviderInfo ;
		private Sdtgxpl_QueryInfo AV18PostInfo_QueryInfo ;
		private Sdtgxpl_QueryInfo AV19QueryInfo ;
	}

}
