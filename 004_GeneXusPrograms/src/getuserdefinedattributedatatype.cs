/*
 * Works out a data type string for a formula. It builds a temporary query object in the design
 * model, puts the formula into a new query element, reads back the element's data type code and
 * maps that code to a fixed type description. execute and executeUdp copy the arguments, call
 * initialize, then executePrivate; executeSubmit runs the same work on a thread-pool thread.
 */
using System;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs
{
	public class getuserdefinedattributedatatype : GXProcedure
	{
		/// <summary>
		/// Standalone instance with its own context; IsMain true makes cleanup close its
		/// connections.
		/// </summary>
		public getuserdefinedattributedatatype( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves connections open at cleanup.
		/// </summary>
		public getuserdefinedattributedatatype( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}

		public override void initialize( )
		{
			GxContext = new SdtGxContext( context);
			GXt_SdtGxContext1 = new SdtGxContext( context);
			AV8DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
			GxQueryObject = new SdtGxQueryObject( context);
			GxQueryElement = new SdtGxQueryElement( context);
			AV13GXType = "";
			context.Gx_err = 0;
		}

		public void execute( string aP0_MetaId ,
							 string aP1_Formula ,
							 out string aP2_AttDataTypeStr )
		{
			this.AV14MetaId = aP0_MetaId;
			this.AV9Formula = aP1_Formula;
			// Starts empty, so a type code with no mapping below yields an empty string.
			this.AV15AttDataTypeStr = "" ;
			initialize();
			executePrivate();
			aP2_AttDataTypeStr=this.AV15AttDataTypeStr;
		}

		public string executeUdp( string aP0_MetaId ,
								  string aP1_Formula )
		{
			this.AV14MetaId = aP0_MetaId;
			this.AV9Formula = aP1_Formula;
			this.AV15AttDataTypeStr = "" ;
			initialize();
			executePrivate();
			aP2_AttDataTypeStr=this.AV15AttDataTypeStr;
			return AV15AttDataTypeStr ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   string aP1_Formula ,
								   out string aP2_AttDataTypeStr )
		{
			getuserdefinedattributedatatype objgetuserdefinedattributedatatype;
			objgetuserdefinedattributedatatype = new getuserdefinedattributedatatype();
			objgetuserdefinedattributedatatype.AV14MetaId = aP0_MetaId;
			objgetuserdefinedattributedatatype.AV9Formula = aP1_Formula;
			objgetuserdefinedattributedatatype.AV15AttDataTypeStr = "" ;
			objgetuserdefinedattributedatatype.context.SetSubmitInitialConfig(context);
			objgetuserdefinedattributedatatype.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch,objgetuserdefinedattributedatatype);
			aP2_AttDataTypeStr=this.AV15AttDataTypeStr;
		}

		/// <summary>
		/// Runs the queued instance and writes any exception to the event log before rethrowing it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getuserdefinedattributedatatype)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			GXt_SdtGxContext1 = GxContext;
			new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			GXt_SdtGxKBModel2 = AV8DesignModel;
			new getdesignmodel(context ).execute(  AV14MetaId,  GxContext, out  GXt_SdtGxKBModel2) ;
			AV8DesignModel = GXt_SdtGxKBModel2;
			// The query object is created from a fixed type identifier with an empty name and
			// serves only to evaluate the formula; nothing here saves it.
			GxQueryObject = GxQueryObject.fromgxkbobject(AV8DesignModel.create("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", ""));
			GxQueryElement = GxQueryObject.gxTpr_Structure.newqueryelement();
			// The formula becomes the element's structure, and the element's data type is read
			// right after and compared against one-letter codes below.
			GxQueryElement.gxTpr_Structure = AV9Formula;
			AV13GXType = GxQueryElement.gxTpr_Datatype;
			if ( StringUtil.StrCmp(AV13GXType, "I") == 0 )
			{
				AV15AttDataTypeStr = "Numeric(8.0)";
			}
			else if ( StringUtil.StrCmp(AV13GXType, "R") == 0 )
			{
				AV15AttDataTypeStr = "Numeric(16.2)";
			}
			else if ( StringUtil.StrCmp(AV13GXType, "C") == 0 )
			{
				AV15AttDataTypeStr = "Character(20)";
			}
			else if ( StringUtil.StrCmp(AV13GXType, "D") == 0 )
			{
				AV15AttDataTypeStr = "Date";
			}
			else if ( StringUtil.StrCmp(AV13GXType, "T") == 0 )
			{
				AV15AttDataTypeStr = "DateTime";
			}
			else if ( StringUtil.StrCmp(AV13GXType, "B") == 0 )
			{
				AV15AttDataTypeStr = "Boolean";
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only when standalone, then calls exitApplication.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		private string AV14MetaId ;
		private string AV9Formula ;
		private string AV15AttDataTypeStr ;
		private string AV13GXType ;
		private string aP2_AttDataTypeStr ;
		private SdtGxKBModel AV8DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel2 ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxQueryElement GxQueryElement ;
		private SdtGxQueryObject GxQueryObject ;
	}

}
