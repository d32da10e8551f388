/*
 * Checks whether a requested authentication type may be used for an identity-provider login
 * redirect, and returns it with an error list. The list of allowed names is split on semicolons,
 * with an optional "auth:" prefix removed first. A name is chosen from that list: the requested
 * one if given, else the first non-blank entry. The repository's authentications are then searched
 * for an entry with that name, redirect-to-authenticate set, and type "GAMRemote" or "Oauth20". If
 * none is found, error 240 is added.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class gamvalidauthtypesidploginto : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores, and sets IsMain so that cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public gamvalidauthtypesidploginto( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Modern", false);
			IsMain = true;
		}

		/// <summary>
		/// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamvalidauthtypesidploginto( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the inputs in fields, runs ExecutePrivate, and copies the chosen authentication
		/// and the error list into the out parameters. An empty error list means the type is valid.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 String aP1_AuthTypesListWithSemicolon ,
							 String aP2_AuthTypeName ,
							 out SdtCacheRepository_Authentication aP3_AuthenticationType ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV10AuthTypesListWithSemicolon = aP1_AuthTypesListWithSemicolon;
			this.AV9AuthTypeName = aP2_AuthTypeName;
			this.AV16AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_AuthenticationType=this.AV16AuthenticationType;
			aP4_Errors=this.AV18Errors;
		}

		/// <summary>
		/// Returns the error list as the result and passes the authentication entry out. The fourth
		/// out argument goes into an unused field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 String aP1_AuthTypesListWithSemicolon ,
														 String aP2_AuthTypeName ,
														 out SdtCacheRepository_Authentication aP3_AuthenticationType )
		{
			execute(aP0_CacheRepository, aP1_AuthTypesListWithSemicolon, aP2_AuthTypeName, out aP3_AuthenticationType, out aP4_Errors);
			return AV18Errors ;
		}

		/// <summary>
		/// Sets up the same inputs as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   String aP1_AuthTypesListWithSemicolon ,
								   String aP2_AuthTypeName ,
								   out SdtCacheRepository_Authentication aP3_AuthenticationType ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV10AuthTypesListWithSemicolon = aP1_AuthTypesListWithSemicolon;
			this.AV9AuthTypeName = aP2_AuthTypeName;
			this.AV16AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_AuthenticationType=this.AV16AuthenticationType;
			aP4_Errors=this.AV18Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Example: "auth:a;b" becomes "a;b", because the text is taken from position 6, just
			// after the five-character prefix.
			if ( StringUtil.StartsWith( AV10AuthTypesListWithSemicolon, "auth:")
			)
			{
				AV20AuthTypesList = StringUtil.Substring( AV10AuthTypesListWithSemicolon, 6, StringUtil.Len( AV10AuthTypesListWithSemicolon));
			}
			else
			{
				AV20AuthTypesList = AV10AuthTypesListWithSemicolon;
			}
			// Blank pieces, such as the one after a trailing semicolon, are kept here and skipped
			// in the loop below.
			AV8aAuthTypeNames = GxRegex.Split(AV20AuthTypesList,";");
			AV15SelectedAuthTypeName = "";
			AV12i = 1;
			if ( AV8aAuthTypeNames.Count > 0 )
			{
				while ( AV12i <= AV8aAuthTypeNames.Count )
				{
					// Entries that are empty after trimming trailing spaces are never selected.
					if ( StringUtil.RTrim( ((string)AV8aAuthTypeNames.Item(AV12i))) != "" )
					{
						// With no requested name, the first non-blank entry wins. For "a;b" that
						// is "a". Otherwise only an exact match is taken, so requesting "c" leaves
						// the selection blank.
						if ( StringUtil.RTrim( AV9AuthTypeName) == "" )
						{
							AV15SelectedAuthTypeName = ((string)AV8aAuthTypeNames.Item(AV12i));
							if (true) break;
						}
						else if ( StringUtil.StrCmp(((string)AV8aAuthTypeNames.Item(AV12i)), AV9AuthTypeName) == 0 )
						{
							AV15SelectedAuthTypeName = ((string)AV8aAuthTypeNames.Item(AV12i));
							if (true) break;
						}
					}
					AV12i = (int)(AV12i+1);
				}
			}
			// A blank selection skips the search, which leaves the type invalid and produces the
			// error.
			if ( StringUtil.RTrim( AV15SelectedAuthTypeName) != "" )
			{
				AV21GXV1 = 1;
				while ( AV21GXV1 <= AV11CacheRepository.gxTpr_Authentications.Count )
				{
					// The output variable is reassigned on each pass. If nothing matches, it still
					// holds the last entry examined, so only the error list shows validity.
					AV16AuthenticationType = ((SdtCacheRepository_Authentication)AV11CacheRepository.gxTpr_Authentications.Item(AV21GXV1));
					// All three conditions must hold: redirect-to-authenticate is set, the type is
					// one of the two remote kinds, and the name matches the selection exactly.
					if ( AV16AuthenticationType.gxTpr_Redirtoauthenticate && (( StringUtil.StrCmp(AV16AuthenticationType.gxTpr_Type, "GAMRemote") == 0 ) || ( StringUtil.StrCmp(AV16AuthenticationType.gxTpr_Type, "Oauth20") == 0 )) && ( StringUtil.StrCmp(AV16AuthenticationType.gxTpr_Name, AV15SelectedAuthTypeName) == 0 ) )
					{
						AV17isValidAuthType = true;
						if (true) break;
					}
					AV21GXV1 = (int)(AV21GXV1+1);
				}
			}
			if ( ! AV17isValidAuthType )
			{
				AV19Error = new SdtErrorSDT(context);
				AV19Error.gxTpr_Code = 240;
				// The message is filled in with the trimmed requested name, even when the
				// selection came from the first list entry.
				AV19Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), StringUtil.Trim( AV9AuthTypeName), "", "", "", "", "", "", "", "");
				AV18Errors.Add(AV19Error, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			// Connections are closed only when this procedure created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV16AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV20AuthTypesList = "";
			AV8aAuthTypeNames = new GxSimpleCollection<string>();
			AV15SelectedAuthTypeName = "";
			AV19Error = new SdtErrorSDT(context);
		}

		private int AV12i ;
		private int AV21GXV1 ;
		private string AV20AuthTypesList ;
		private string AV9AuthTypeName ;
		private string AV15SelectedAuthTypeName ;
		private bool AV17isValidAuthType ;
		private string AV10AuthTypesListWithSemicolon ;
		private GxSimpleCollection<string> AV8aAuthTypeNames ;
		private SdtCacheRepository AV11CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV18Errors ;
		private SdtCacheRepository_Authentication aP3_AuthenticationType ;
		private SdtCacheRepository_Authentication AV16AuthenticationType ;
		private SdtErrorSDT AV19Error ;
	}

}
