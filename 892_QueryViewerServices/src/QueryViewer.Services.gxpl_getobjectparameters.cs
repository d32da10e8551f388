/*
 * Returns the parameter list of a named query or data provider, plus a flag saying whether it was
 * found. S111 does the lookup: for the type "Query" it calls gxpl_getqueryinfo with the namespace,
 * parent panel, private folder and name, and for any other type it calls gxpl_getdataproviderinfo
 * with only the private folder and name. ExecutePrivate then takes the parameters from whichever
 * info object was filled. When nothing is found, the caller gets the empty collection created at
 * the start and false.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections.Generic;


namespace QueryViewer.Services
{
	public class gxpl_getobjectparameters: GXProcedure
	{
		public gxpl_getobjectparameters( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_getobjectparameters( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AppNamespace ,
							 string aP1_ParentPanel ,
							 string aP2_PrivateFolder ,
							 string aP3_ObjectType ,
							 string aP4_ObjectName ,
							 out GXBaseCollection<Sdtgxpl_Parameter> aP5_Parameters ,
							 out bool aP6_Found )
		{
			this.AV12AppNamespace = aP0_AppNamespace;
			this.AV13ParentPanel = aP1_ParentPanel;
			this.AV14PrivateFolder = aP2_PrivateFolder;
			this.AV8ObjectType = aP3_ObjectType;
			this.AV15ObjectName = aP4_ObjectName;
			// An empty typed collection is set up front so a caller never receives an unset list,
			// even when the lookup fails.
			this.AV16Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
			this.AV9Found = false ;
			initialize();
			ExecutePrivate();
			aP5_Parameters=this.AV16Parameters;
			aP6_Found=this.AV9Found;
		}

		public bool executeUdp( string aP0_AppNamespace ,
								string aP1_ParentPanel ,
								string aP2_PrivateFolder ,
								string aP3_ObjectType ,
								string aP4_ObjectName ,
								out GXBaseCollection<Sdtgxpl_Parameter> aP5_Parameters )
		{
			// Returns the found flag as the function value, with the parameters still passed out.
			execute(aP0_AppNamespace, aP1_ParentPanel, aP2_PrivateFolder, aP3_ObjectType, aP4_ObjectName, out aP5_Parameters, out aP6_Found);
			return AV9Found ;
		}

		public void executeSubmit( string aP0_AppNamespace ,
								   string aP1_ParentPanel ,
								   string aP2_PrivateFolder ,
								   string aP3_ObjectType ,
								   string aP4_ObjectName ,
								   out GXBaseCollection<Sdtgxpl_Parameter> aP5_Parameters ,
								   out bool aP6_Found )
		{
			this.AV12AppNamespace = aP0_AppNamespace;
			this.AV13ParentPanel = aP1_ParentPanel;
			this.AV14PrivateFolder = aP2_PrivateFolder;
			this.AV8ObjectType = aP3_ObjectType;
			this.AV15ObjectName = aP4_ObjectName;
			this.AV16Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices") ;
			this.AV9Found = false ;
			SubmitImpl();
			aP5_Parameters=this.AV16Parameters;
			aP6_Found=this.AV9Found;
		}

		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: 'LOADOBJECTDEFINITION' */
			S111 ();
			// Parameters are read only on success; otherwise the empty collection stands.
			if ( AV9Found )
			{
				if ( StringUtil.StrCmp(AV8ObjectType, "Query") == 0 )
				{
					AV16Parameters = AV10QueryInfo.gxTpr_Parameters;
					// Removes the entry whose position equals the query's parameter count, read
					// before the removal; with three parameters, the entry at position 3 is
					// removed.
					AV16Parameters.RemoveItem(((List<Sdtgxpl_Parameter>)(AV10QueryInfo.gxTpr_Parameters)).Count);
				}
				else
				{
					// Data provider parameters are returned as received, with no entry removed.
					AV16Parameters = AV11DataproviderInfo.gxTpr_Parameters;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Resets the output and creates empty info objects; the lookup calls in S111 then
			// replace them through their out parameters.
			AV16Parameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			AV10QueryInfo = new Sdtgxpl_QueryInfo(context);
			AV11DataproviderInfo = new Sdtgxpl_DataproviderInfo(context);
		}

		private bool GXt_boolean1 ;
		private string AV12AppNamespace ;
		private string AV13ParentPanel ;
		private string AV14PrivateFolder ;
		private string AV8ObjectType ;
		private string AV15ObjectName ;
		private bool aP6_Found ;
		private bool AV9Found ;
		private GXBaseCollection<Sdtgxpl_Parameter> aP5_Parameters ;
		private GXBaseCollection<Sdtgxpl_Parameter> AV16Parameters ;
		private Sdtgxpl_QueryInfo AV10QueryInfo ;
		private Sdtgxpl_DataproviderInfo AV11DataproviderInfo ;

		private void S111( )
		{
			/* 'LOADOBJECTDEFINITION' Routine */
			if ( StringUtil.StrCmp(AV8ObjectType, "Query") == 0 )
			{
				// The found flag passes through GXt_boolean1 and is copied back, so AV9Found
				// reflects only the lookup's result.
				GXt_boolean1 = AV9Found;
				new QueryViewer.Services.metadata.gxpl_getqueryinfo(context ).execute( AV12AppNamespace, AV13ParentPanel, AV14PrivateFolder, AV15ObjectName, out  AV10QueryInfo, out  GXt_boolean1) ;
				AV9Found = GXt_boolean1;
			}
			else
			{
				GXt_boolean1 = AV9Found;
				// The data provider lookup takes only the private folder and name, so namespace
				// and parent panel have no effect for non-query types.
				new QueryViewer.Services.metadata.gxpl_getdataproviderinfo(context ).execute( AV14PrivateFolder, AV15ObjectName, out  AV11DataproviderInfo, out  GXt_boolean1) ;
				AV9Found = GXt_boolean1;
			}
		}

	}

}
