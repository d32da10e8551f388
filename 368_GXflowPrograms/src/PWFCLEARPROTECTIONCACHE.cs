/*
 * Removes cached nomination state held in three named caches: the per-user Y/N answer, the date of
 * the last check, and the date of the last successful check. A blank user code empties all three
 * caches. Any other code removes only that user's entry from each cache.
 * pwfsetlicenseauthorizedproduct passes an empty code so that every user is checked again on the
 * next nomination query.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfclearprotectioncache : GXProcedure
	{
		/// <summary>
		/// Read from configuration on first use and kept in a static field shared by all instances.
		/// When the setting is missing it falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				return ( GXflowDBSchema != string.Empty ) ? GXflowDBSchema + "." : string.Empty ;
			}
		}

		/// <summary>
		/// Used when another procedure calls this one. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfclearprotectioncache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Standalone entry point: builds its own context and data stores, and marks itself main so
		/// that cleanup closes those connections.
		/// </summary>
		public pwfclearprotectioncache( )
		{
			context = new GxContext( );
			context.SetDefaultTheme("GXflowDS", true);
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public void execute( string aP0_WFUsrCod )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_WFUsrCod )
		{
			this.AV11WFUsrCod = aP0_WFUsrCod;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The handles are fetched by name and replace the empty instances made in initialize.
			// These are the same cache names PWFIN reads and writes.
			AV8cacheIsNominated = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_IS_NOMINATED");
			AV9cacheLastNominatedCheck = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK");
			AV10cacheLastNominatedCheckOK = GeneXus.Utils.CacheAPI.GetCache( "GXFLOW_LAST_NOMINATED_CHECK_OK");
			// RTrim makes a code of only spaces count as empty, so such a code clears every cache
			// instead of removing one entry.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFUsrCod)) )
			{
				AV8cacheIsNominated.Clear();
				AV9cacheLastNominatedCheck.Clear();
				AV10cacheLastNominatedCheckOK.Clear();
			}
			else
			{
				// Each cache is tested on its own, because a user may have an entry in some caches
				// but not in others.
				if ( AV8cacheIsNominated.Contains( AV11WFUsrCod) )
				{
					AV8cacheIsNominated.Remove( AV11WFUsrCod);
				}
				if ( AV9cacheLastNominatedCheck.Contains( AV11WFUsrCod) )
				{
					AV9cacheLastNominatedCheck.Remove( AV11WFUsrCod);
				}
				if ( AV10cacheLastNominatedCheckOK.Contains( AV11WFUsrCod) )
				{
					AV10cacheLastNominatedCheckOK.Remove( AV11WFUsrCod);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8cacheIsNominated = new GeneXus.Utils.CacheAPI();
			AV9cacheLastNominatedCheck = new GeneXus.Utils.CacheAPI();
			AV10cacheLastNominatedCheckOK = new GeneXus.Utils.CacheAPI();
		}

		private string AV11WFUsrCod ;
		private GeneXus.Utils.CacheAPI AV8cacheIsNominated ;
		private GeneXus.Utils.CacheAPI AV9cacheLastNominatedCheck ;
		private GeneXus.Utils.CacheAPI AV10cacheLastNominatedCheckOK ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
