/*
 * Three procedure classes share one calling pattern: `execute` copies the input into a field,
 * resets the context error code through `initialize`, runs `executePrivate` and copies the result
 * field to the out parameter. The first class maps a catalog property id to a fixed default
 * string. The second copies a GAM role into a generic GAM object. The third compares the current
 * GAM repository with a requested one and connects when they differ, turning any GAM errors into
 * GXquery errors. `executeSubmit` runs a new instance on the thread pool and returns without
 * waiting for it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class getcatalogpropertydefaultvalue : GXProcedure {
		/// <summary>
		/// Owns a new context and loads its data stores, so `IsMain` is true and `cleanup` will
		/// close that context's connections.
		/// </summary>
		public getcatalogpropertydefaultvalue( )
		{
			context = new Application.GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Reuses the caller's context; `IsMain` is false, so `cleanup` leaves the caller's
		/// connections open.
		/// </summary>
		public getcatalogpropertydefaultvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_CatPropertyId ,
							 out string aP1_CatPropertyValue )
		{
			this.AV8CatPropertyId = aP0_CatPropertyId;
			this.AV9CatPropertyValue = "" ;
			initialize();
			executePrivate();
			aP1_CatPropertyValue=this.AV9CatPropertyValue;
		}

		/// <summary>
		/// The out value is written to the unused field `aP1_CatPropertyValue`; the return is read
		/// from `AV9CatPropertyValue`, which `execute` has already set.
		/// </summary>
		public string executeUdp( string aP0_CatPropertyId )
		{
			execute(aP0_CatPropertyId, out aP1_CatPropertyValue);
			return AV9CatPropertyValue ;
		}

		/// <summary>
		/// The worker instance gets its own context, configured from this one by
		/// `SetSubmitInitialConfig`, and is initialized before it is queued. The out value is this
		/// instance's field, not the worker's result.
		/// </summary>
		public void executeSubmit( string aP0_CatPropertyId ,
								   out string aP1_CatPropertyValue )
		{
			getcatalogpropertydefaultvalue objgetcatalogpropertydefaultvalue;
			objgetcatalogpropertydefaultvalue = new getcatalogpropertydefaultvalue();
			objgetcatalogpropertydefaultvalue.AV8CatPropertyId = aP0_CatPropertyId;
			objgetcatalogpropertydefaultvalue.AV9CatPropertyValue = "" ;
			objgetcatalogpropertydefaultvalue.context.SetSubmitInitialConfig(context);
			objgetcatalogpropertydefaultvalue.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetcatalogpropertydefaultvalue);
			aP1_CatPropertyValue=this.AV9CatPropertyValue;
		}

		/// <summary>
		/// Runs on a thread-pool thread. An exception is written to the event log under the given
		/// source and then thrown again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getcatalogpropertydefaultvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// Each known id sets its value, calls `cleanup` and returns. For example, "Version"
			// yields "0", and "GAMInitialized" yields "False".
			if ( StringUtil.StrCmp(AV8CatPropertyId, "Version") == 0 )
			{
				AV9CatPropertyValue = "0";
				cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV8CatPropertyId, "GAMInitialized") == 0 )
			{
				AV9CatPropertyValue = "False";
				cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV8CatPropertyId, "MultipleRepositories") == 0 )
			{
				AV9CatPropertyValue = "False";
				cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV8CatPropertyId, "UseExternalGAM") == 0 )
			{
				AV9CatPropertyValue = "False";
				cleanup();
				if (true) return;
			}
			if ( StringUtil.StrCmp(AV8CatPropertyId, "CorporateLicensesOnly") == 0 )
			{
				AV9CatPropertyValue = "False";
				cleanup();
				if (true) return;
			}
			// Any other id, the empty string included, yields an empty value.
			AV9CatPropertyValue = "";
			cleanup();
		}

		/// <summary>
		/// `CloseOpenCursors` does nothing here. Connections are closed only when this instance
		/// created the context, and then `exitApplication` runs, so every exit path from
		/// `executePrivate` ends here.
		/// </summary>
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
		/// Resets the context's error code to 0 before each run.
		/// </summary>
		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8CatPropertyId ;
		private string AV9CatPropertyValue ;
		private string aP1_CatPropertyValue ;
	}

	public class gamroletogamobject : GXProcedure {
		public gamroletogamobject( )
		{
			context = new Application.GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public gamroletogamobject( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGAMRole aP0_GAMRole ,
							 out SdtGAMObject aP1_GAMObject )
		{
			this.AV9GAMRole = aP0_GAMRole;
			// A new output object is made for each call, so results from earlier calls are not
			// reused.
			this.AV8GAMObject = new SdtGAMObject(context) ;
			initialize();
			executePrivate();
			aP1_GAMObject=this.AV8GAMObject;
		}

		public SdtGAMObject executeUdp( SdtGAMRole aP0_GAMRole )
		{
			execute(aP0_GAMRole, out aP1_GAMObject);
			return AV8GAMObject ;
		}

		public void executeSubmit( SdtGAMRole aP0_GAMRole ,
								   out SdtGAMObject aP1_GAMObject )
		{
			gamroletogamobject objgamroletogamobject;
			objgamroletogamobject = new gamroletogamobject();
			objgamroletogamobject.AV9GAMRole = aP0_GAMRole;
			objgamroletogamobject.AV8GAMObject = new SdtGAMObject(context) ;
			objgamroletogamobject.context.SetSubmitInitialConfig(context);
			objgamroletogamobject.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgamroletogamobject);
			aP1_GAMObject=this.AV8GAMObject;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamroletogamobject)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// The type is fixed to "Role". The person fields are left empty and `IsExternal` false
			// because a role supplies none of them. Guid, name and description are trimmed, while
			// Id and ExternalId are copied unchanged.
			AV8GAMObject.gxTpr_Type = "Role";
			AV8GAMObject.gxTpr_Id = AV9GAMRole.gxTpr_Id;
			AV8GAMObject.gxTpr_Guid = StringUtil.Trim( AV9GAMRole.gxTpr_Guid);
			AV8GAMObject.gxTpr_Name = StringUtil.Trim( AV9GAMRole.gxTpr_Name);
			AV8GAMObject.gxTpr_Description = StringUtil.Trim( AV9GAMRole.gxTpr_Description);
			AV8GAMObject.gxTpr_Firstname = "";
			AV8GAMObject.gxTpr_Lastname = "";
			AV8GAMObject.gxTpr_Email = "";
			AV8GAMObject.gxTpr_Isexternal = false;
			AV8GAMObject.gxTpr_Externalid = AV9GAMRole.gxTpr_Externalid;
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

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private SdtGAMObject aP1_GAMObject ;
		private SdtGAMRole AV9GAMRole ;
		private SdtGAMObject AV8GAMObject ;
	}

	public class connecttogamrepository : GXProcedure {
		public connecttogamrepository( )
		{
			context = new Application.GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public connecttogamrepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RepositoryName ,
							 out IGxCollection aP1_GXqueryErrors )
		{
			this.AV23RepositoryName = aP0_RepositoryName;
			// Starts as an empty collection of GXquery errors. It is the out value, and it can be
			// replaced by the collections that `getrepositoryname` or `gamerrorstogxqueryerrors`
			// return.
			this.AV19GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV19GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_RepositoryName )
		{
			execute(aP0_RepositoryName, out aP1_GXqueryErrors);
			return AV19GXqueryErrors ;
		}

		public void executeSubmit( string aP0_RepositoryName ,
								   out IGxCollection aP1_GXqueryErrors )
		{
			connecttogamrepository objconnecttogamrepository;
			objconnecttogamrepository = new connecttogamrepository();
			objconnecttogamrepository.AV23RepositoryName = aP0_RepositoryName;
			objconnecttogamrepository.AV19GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			objconnecttogamrepository.context.SetSubmitInitialConfig(context);
			objconnecttogamrepository.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objconnecttogamrepository);
			aP1_GXqueryErrors=this.AV19GXqueryErrors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((connecttogamrepository)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// An id of 0 is treated as no current repository, so a connection is always attempted.
			AV20CurrentRepositoryId = new SdtGAMRepository(context).getid();
			if ( AV20CurrentRepositoryId == 0 )
			{
				AV22MakeConection = true;
			}
			else
			{
				GXt_char1 = AV21CurrentRepositoryName;
				// The name lookup writes its errors straight into the output collection, so a
				// lookup failure is reported to the caller.
				new getrepositoryname(context ).execute( AV20CurrentRepositoryId, out  AV19GXqueryErrors, out  GXt_char1) ;
				AV21CurrentRepositoryName = GXt_char1;
				if ( AV19GXqueryErrors.Count == 0 )
				{
					// Both names are uppercased, so case is ignored. Current "Sales" and requested
					// "SALES" skip the connection; current "Sales" and requested "Hr" connect.
					AV22MakeConection = StringUtil.StrCmp(StringUtil.Upper(AV21CurrentRepositoryName), StringUtil.Upper(AV23RepositoryName)) != 0;
				}
				else
				{
					// When the current name could not be read, no connection is attempted and the
					// lookup errors are returned.
					AV22MakeConection = false;
				}
			}
			if ( AV22MakeConection )
			{
				// `setconnection` fills `AV10GAMErrors`. When it holds any errors, they are
				// converted and replace the output collection; otherwise the output stays as it
				// was.
				new SdtGAM(context).setconnection(AV23RepositoryName, out  AV10GAMErrors) ;
				if ( AV10GAMErrors.Count > 0 )
				{
					// The temporary field serves as the out target, and its result is then
					// assigned back to the output.
					GXt_objcol_SdtGXqueryError2 = AV19GXqueryErrors;
					new gamerrorstogxqueryerrors(context ).execute( AV10GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
					AV19GXqueryErrors = GXt_objcol_SdtGXqueryError2;
				}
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Sets the work fields and the temporary collections to empty values before
		/// `executePrivate` uses them.
		/// </summary>
		public override void initialize( )
		{
			AV21CurrentRepositoryName = "";
			GXt_char1 = "";
			AV10GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV20CurrentRepositoryId ;
		private string AV23RepositoryName ;
		private string AV21CurrentRepositoryName ;
		private string GXt_char1 ;
		/// <summary>
		/// Decides whether `executePrivate` calls `setconnection`. It is true when there is no
		/// current repository or when the names differ.
		/// </summary>
		private bool AV22MakeConection ;
		private IGxCollection aP1_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV19GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError2 ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV10GAMErrors ;
	}

}
