/*
 * Applies a user's preferences in two independent steps, each switched on by its own flag. With
 * UpdateLoggedUserPreferences, it stores the preferences as JSON in the session and, if the
 * language differs, switches the context language. After a successful switch it rebuilds the query
 * and GxContext objects and clears attribute caches when the selected knowledge base uses a
 * translation type other than "No translation". With PersistPreferences, it loads the GAM user by
 * GUID, writes six attributes through S1163, saves the user, and either commits or converts the
 * GAM errors into the returned GXquery error collection. Only errors from that GAM save reach the
 * returned collection.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public class setuserpreferencesmain : GXProcedure
	{
		/// <summary>
		/// The standalone constructor creates a context, loads and resolves the data stores, and
		/// sets IsMain to true so that cleanup closes connections.
		/// </summary>
		public setuserpreferencesmain( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// The nested-call constructor shares the caller's context and leaves its connections open
		/// at cleanup.
		/// </summary>
		public setuserpreferencesmain( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// A fresh, empty error collection is created on each call, so the collection returned
		/// holds only this run's GAM errors.
		/// </summary>
		public void execute( string aP0_UserGUID ,
							 SdtUserPreferencesSDT aP1_UserPreferences ,
							 bool aP2_UpdateLoggedUserPreferences ,
							 bool aP3_PersistPreferences ,
							 out IGxCollection aP4_GXqueryErrors )
		{
			this.AV15UserGUID = aP0_UserGUID;
			this.AV12UserPreferences = aP1_UserPreferences;
			this.AV26UpdateLoggedUserPreferences = aP2_UpdateLoggedUserPreferences;
			this.AV9PersistPreferences = aP3_PersistPreferences;
			this.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP4_GXqueryErrors=this.AV20GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_UserGUID ,
										 SdtUserPreferencesSDT aP1_UserPreferences ,
										 bool aP2_UpdateLoggedUserPreferences ,
										 bool aP3_PersistPreferences )
		{
			this.AV15UserGUID = aP0_UserGUID;
			this.AV12UserPreferences = aP1_UserPreferences;
			this.AV26UpdateLoggedUserPreferences = aP2_UpdateLoggedUserPreferences;
			this.AV9PersistPreferences = aP3_PersistPreferences;
			this.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP4_GXqueryErrors=this.AV20GXqueryErrors;
			return AV20GXqueryErrors ;
		}

		/// <summary>
		/// A new instance with the copied submit configuration does the work on the thread pool.
		/// The out collection is this instance's collection, read before the work has run.
		/// </summary>
		public void executeSubmit( string aP0_UserGUID ,
								   SdtUserPreferencesSDT aP1_UserPreferences ,
								   bool aP2_UpdateLoggedUserPreferences ,
								   bool aP3_PersistPreferences ,
								   out IGxCollection aP4_GXqueryErrors )
		{
			setuserpreferencesmain objsetuserpreferencesmain;
			objsetuserpreferencesmain = new setuserpreferencesmain();
			objsetuserpreferencesmain.AV15UserGUID = aP0_UserGUID;
			objsetuserpreferencesmain.AV12UserPreferences = aP1_UserPreferences;
			objsetuserpreferencesmain.AV26UpdateLoggedUserPreferences = aP2_UpdateLoggedUserPreferences;
			objsetuserpreferencesmain.AV9PersistPreferences = aP3_PersistPreferences;
			objsetuserpreferencesmain.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			objsetuserpreferencesmain.context.SetSubmitInitialConfig(context);
			objsetuserpreferencesmain.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objsetuserpreferencesmain);
			aP4_GXqueryErrors=this.AV20GXqueryErrors;
		}

		/// <summary>
		/// Exceptions from the background run are logged to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((setuserpreferencesmain)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// This session step runs before the persistence step, and the two flags may both be
			// set.
			if ( AV26UpdateLoggedUserPreferences )
			{
				// The whole preferences object is stored in the session before the language check,
				// so it is kept even if the language change later fails.
				AV10Session.Set("GXqueryUserPreferences", AV12UserPreferences.ToJSonString(false));
				AV13Language = context.GetLanguage( );
				// The language is only changed when the requested value differs from the context's
				// current language.
				if ( StringUtil.StrCmp(AV13Language, AV12UserPreferences.gxTpr_Language) != 0 )
				{
					AV13Language = AV12UserPreferences.gxTpr_Language;
					// A non-zero result means the language could not be set. The message is then
					// kept in AV14ErrorStr, and the contexts are not rebuilt.
					if ( context.SetLanguage( AV13Language ) != 0 )
					{
						AV14ErrorStr = context.GetMessage( "Could not change language.", "");
					}
					else
					{
						// After a successful switch, the query context is read again and a new
						// GxContext is built from it for the translation check.
						GXt_SdtGXqueryContext1 = AV23GXqueryContext;
						new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
						AV23GXqueryContext = GXt_SdtGXqueryContext1;
						GXt_SdtGxContext2 = GxContext;
						new getgxcontextwithgxquerycontext(context ).execute( AV23GXqueryContext, out  GXt_SdtGxContext2) ;
						GxContext = GXt_SdtGxContext2;
						// Caches are cleared only when a knowledge base is selected and its
						// translation type for the current metadata id is anything other than
						// exactly "No translation".
						if ( GxContext.gxTpr_Kbselected )
						{
							GXt_char3 = AV25TranslationType;
							new gettranslationtype(context ).execute( AV23GXqueryContext.gxTpr_Currentmetaid, GxContext, out  GXt_char3) ;
							AV25TranslationType = GXt_char3;
							if ( StringUtil.StrCmp(AV25TranslationType, "No translation") != 0 )
							{
								new clearattributerelatedcaches(context ).execute() ;
							}
						}
					}
				}
			}
			// This step is independent of the session step, and it writes to the stored GAM user
			// rather than to the session.
			if ( AV9PersistPreferences )
			{
				AV16GAMUser.load( AV15UserGUID);
				// S1163 reads AV21AttributeId and AV22AttributeValue, so both must be set before
				// each call. The same pattern repeats for all six attributes.
				AV21AttributeId = "DefaultMetadata";
				AV22AttributeValue = AV12UserPreferences.gxTpr_Defaultmetadata;
				/* Execute user subroutine: 'SETATTRIBUTE' */
				S1163 ();
				// If the subroutine asks to return, cleanup runs and the remaining attributes, the
				// save and the commit are all skipped.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV21AttributeId = "Language";
				AV22AttributeValue = AV12UserPreferences.gxTpr_Language;
				/* Execute user subroutine: 'SETATTRIBUTE' */
				S1163 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV21AttributeId = "PageSize";
				// The page size is formatted at width 4 with no decimals and then trimmed, so a
				// value of 25 becomes "  25" and then "25".
				AV22AttributeValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12UserPreferences.gxTpr_Pagesize), 4, 0));
				/* Execute user subroutine: 'SETATTRIBUTE' */
				S1163 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV21AttributeId = "Paging";
				// Boolean preferences are stored as the text "True" or "False".
				AV22AttributeValue = (AV12UserPreferences.gxTpr_Paging ? "True" : "False");
				/* Execute user subroutine: 'SETATTRIBUTE' */
				S1163 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV21AttributeId = "ShowObjectsBy";
				// This flag is stored as the word "Name" when true and "Description" when false.
				AV22AttributeValue = (AV12UserPreferences.gxTpr_Showobjectsbyname ? "Name" : "Description");
				/* Execute user subroutine: 'SETATTRIBUTE' */
				S1163 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV21AttributeId = "UpdateRelatedAtts";
				AV22AttributeValue = (AV12UserPreferences.gxTpr_Updaterelatedattributes ? "True" : "False");
				/* Execute user subroutine: 'SETATTRIBUTE' */
				S1163 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// The user is saved once, after all six attributes have been set, and the data
				// stores are committed only if that save succeeded.
				AV16GAMUser.save();
				if ( AV16GAMUser.success() )
				{
					context.CommitDataStores( "SetUserPreferencesMain");
				}
				else
				{
					// When the save fails, GAM's errors are mapped into GXquery errors for the
					// caller, and nothing is committed.
					AV19GAMErrors = AV16GAMUser.geterrors( );
					GXt_objcol_SdtGXqueryError4 = AV20GXqueryErrors;
					new gamerrorstogxqueryerrors(context ).execute( AV19GAMErrors, out  GXt_objcol_SdtGXqueryError4) ;
					AV20GXqueryErrors = GXt_objcol_SdtGXqueryError4;
				}
			}
			cleanup();
		}

		/// <summary>
		/// This is a find-or-add step. It scans the user's attributes for an id exactly equal to
		/// AV21AttributeId, stops at the first match, and otherwise adds a new attribute with that
		/// id. In both cases the attribute then gets AV22AttributeValue.
		/// </summary>
		protected void S1163( )
		{
			/* 'SETATTRIBUTE' Routine */
			AV18Found = false;
			// The collection is indexed from 1, so the scan runs from Item(1) through Item(Count),
			// and an empty collection skips the loop.
			AV29GXV1 = 1;
			while ( AV29GXV1 <= AV16GAMUser.gxTpr_Attributes.Count )
			{
				AV17GAMUserAttribute = ((SdtGAMUserAttribute)AV16GAMUser.gxTpr_Attributes.Item(AV29GXV1));
				if ( StringUtil.StrCmp(AV17GAMUserAttribute.gxTpr_Id, AV21AttributeId) == 0 )
				{
					AV18Found = true;
					if (true) break;
				}
				AV29GXV1 = (int)(AV29GXV1+1);
			}
			if ( ! AV18Found )
			{
				// When no attribute has the id, a new one is created, given the id, and added to
				// the user's collection before its value is set.
				AV17GAMUserAttribute = new SdtGAMUserAttribute(context);
				AV17GAMUserAttribute.gxTpr_Id = AV21AttributeId;
				AV16GAMUser.gxTpr_Attributes.Add(AV17GAMUserAttribute, 0);
			}
			AV17GAMUserAttribute.gxTpr_Value = AV22AttributeValue;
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

		/// <summary>
		/// The session is obtained from the current context here, so it has to be initialized
		/// before executePrivate writes to it. pr_default is built with no cursors.
		/// </summary>
		public override void initialize( )
		{
			AV10Session = context.GetSession();
			AV13Language = "";
			AV14ErrorStr = "";
			AV23GXqueryContext = new SdtGXqueryContext(context);
			GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
			GxContext = new SdtGxContext(context);
			GXt_SdtGxContext2 = new SdtGxContext(context);
			AV25TranslationType = "";
			GXt_char3 = "";
			AV16GAMUser = new SdtGAMUser(context);
			AV21AttributeId = "";
			AV22AttributeValue = "";
			AV19GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError4 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			AV17GAMUserAttribute = new SdtGAMUserAttribute(context);
			pr_default = new DataStoreProvider(context, new setuserpreferencesmain__default(),
				new Object[][] {
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV29GXV1 ;
		private String AV15UserGUID ;
		private String AV13Language ;
		private String AV14ErrorStr ;
		private String AV25TranslationType ;
		private String GXt_char3 ;
		private String AV21AttributeId ;
		private bool AV26UpdateLoggedUserPreferences ;
		private bool AV9PersistPreferences ;
		private bool returnInSub ;
		private bool AV18Found ;
		private String AV22AttributeValue ;
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IGxCollection aP4_GXqueryErrors ;
		private IDataStoreProvider pr_default ;
		private IGxSession AV10Session ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV19GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV20GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError4 ;
		private SdtGAMUser AV16GAMUser ;
		private SdtGAMUserAttribute AV17GAMUserAttribute ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext2 ;
		private SdtGXqueryContext AV23GXqueryContext ;
		private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
		private SdtUserPreferencesSDT AV12UserPreferences ;
	}

	/// <summary>
	/// This helper defines no cursors, and its getResults and setParameters do nothing, because
	/// this procedure runs no SQL of its own.
	/// </summary>
	public class setuserpreferencesmain__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

}
