/*
 * Fills five choice lists on the provider form (GeneXus installation, MSBuild installation, SQL
 * Server instance, credentials, SQL credentials) from lists that AV5ContinuousIntegration_Provider
 * fetches for AV32ProviderUrl. E168P2 switches the form to "UPD" mode and runs S152, which calls
 * the five populate routines in a fixed order, and then S142. It then sends each combo's selected
 * value and item list to the client. Each populate routine either shows a filled combo with a
 * preselected entry or hides the combo and copies the default from AV11DefaultsSDT into the
 * matching provider field. All routines share the returnInSub flag, which callers check after each
 * call so they can stop early.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.WebControls;

namespace Jalnora.NormeTra
{
	public partial class continuousintegrationprovider : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Fetches the GeneXus installations for the provider URL and chooses how the GeneXus field
		/// is shown, based on the current mode and the size of that list.
		/// </summary>
		protected void S182()
		{
			returnInSub = false;
			AV44GeneXusInstallations = AV5ContinuousIntegration_Provider.getgenexus(AV32ProviderUrl);
			bool condition;
			// The condition is true when the mode is anything other than "UPD" or the fetched list
			// is empty, so the combo path runs only for an update that has at least one
			// installation to offer.
			condition = StringUtil.StrCmp(AV7TrnMode, "UPD") != 0 || !( AV44GeneXusInstallations.Count > 0);
			if (!(condition))
			{
				edtavProvidergenexusid_Visible = 0;
				// Visibility is sent to the client as text: LTrimStr with 5 digits and 0 decimals
				// turns 0 into "0".
				AssignProp("", false, edtavProvidergenexusid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidergenexusid_Visible), 5, 0), true);
				cmbavGenexusinstallation.Visible = 1;
				AssignProp("", false, cmbavGenexusinstallation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGenexusinstallation.Visible), 5, 0), true);
				AV65GXV2 = 1;
				// The collection is 1-based, so the index runs from 1 to Count inclusive. For
				// example, with 3 installations Item(1), Item(2) and Item(3) are each added once.
				while ( AV65GXV2 <= AV44GeneXusInstallations.Count)
				{
					AV42GeneXusEO = ((SdtGeneXusEO)AV44GeneXusInstallations.Item(AV65GXV2));
					// The installation name is used both as the item's value and as its shown
					// text.
					cmbavGenexusinstallation.addItem(AV42GeneXusEO.gxTpr_Name, AV42GeneXusEO.gxTpr_Name, 0);
					// If more than one name equals the default, the last match wins, because each
					// match overwrites the two variables.
					condition = StringUtil.StrCmp(AV42GeneXusEO.gxTpr_Name, AV11DefaultsSDT.gxTpr_Genexus) == 0;
					if (condition)
					{
						AV43GeneXusInstallation = AV42GeneXusEO.gxTpr_Name;
						AssignAttri("", false, "AV43GeneXusInstallation", AV43GeneXusInstallation);
						AV20ProviderGeneXusId = AV42GeneXusEO.gxTpr_Name;
						AssignAttri("", false, "AV20ProviderGeneXusId", AV20ProviderGeneXusId);
					}
					AV65GXV2 = (int)(AV65GXV2+1);
				}
				// When no name matched and AV20ProviderGeneXusId is still blank, the first
				// installation is chosen. The list is known to be non-empty here, so Item(1)
				// exists.
				condition = String.IsNullOrEmpty(StringUtil.RTrim( AV20ProviderGeneXusId));
				if (condition)
				{
					AV43GeneXusInstallation = ((SdtGeneXusEO)AV44GeneXusInstallations.Item(1)).gxTpr_Name;
					AssignAttri("", false, "AV43GeneXusInstallation", AV43GeneXusInstallation);
					AV20ProviderGeneXusId = ((SdtGeneXusEO)AV44GeneXusInstallations.Item(1)).gxTpr_Name;
					AssignAttri("", false, "AV20ProviderGeneXusId", AV20ProviderGeneXusId);
				}
			}
			else
			{
				cmbavGenexusinstallation.Visible = 0;
				AssignProp("", false, cmbavGenexusinstallation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavGenexusinstallation.Visible), 5, 0), true);
				// With no combo to pick from, the provider field takes the default GeneXus value
				// as it is, and that value may be empty.
				AV20ProviderGeneXusId = AV11DefaultsSDT.gxTpr_Genexus;
				AssignAttri("", false, "AV20ProviderGeneXusId", AV20ProviderGeneXusId);
			}
		}

		/// <summary>
		/// Applies the same show-combo-or-use-default pattern as S182, but for MSBuild
		/// installations and the AV25ProviderMSBuild field.
		/// </summary>
		protected void S192()
		{
			returnInSub = false;
			AV49MSBuildInstallations = AV5ContinuousIntegration_Provider.getmsbuilds(AV32ProviderUrl);
			bool condition;
			condition = StringUtil.StrCmp(AV7TrnMode, "UPD") != 0 || !( AV49MSBuildInstallations.Count > 0);
			if (!(condition))
			{
				edtavProvidermsbuild_Visible = 0;
				AssignProp("", false, edtavProvidermsbuild_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidermsbuild_Visible), 5, 0), true);
				cmbavMsbuildinstallation.Visible = 1;
				AssignProp("", false, cmbavMsbuildinstallation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavMsbuildinstallation.Visible), 5, 0), true);
				AV66GXV3 = 1;
				while ( AV66GXV3 <= AV49MSBuildInstallations.Count)
				{
					AV47MSBuildEO = ((SdtMSBuildEO)AV49MSBuildInstallations.Item(AV66GXV3));
					cmbavMsbuildinstallation.addItem(AV47MSBuildEO.gxTpr_Name, AV47MSBuildEO.gxTpr_Name, 0);
					condition = StringUtil.StrCmp(AV47MSBuildEO.gxTpr_Name, AV11DefaultsSDT.gxTpr_Msbuild) == 0;
					if (condition)
					{
						AV48MSBuildInstallation = AV47MSBuildEO.gxTpr_Name;
						AssignAttri("", false, "AV48MSBuildInstallation", AV48MSBuildInstallation);
						AV25ProviderMSBuild = AV47MSBuildEO.gxTpr_Name;
						AssignAttri("", false, "AV25ProviderMSBuild", AV25ProviderMSBuild);
					}
					AV66GXV3 = (int)(AV66GXV3+1);
				}
				// The fallback to the first MSBuild entry depends on the provider field still
				// being blank after the matching loop.
				condition = String.IsNullOrEmpty(StringUtil.RTrim( AV25ProviderMSBuild));
				if (condition)
				{
					AV48MSBuildInstallation = ((SdtMSBuildEO)AV49MSBuildInstallations.Item(1)).gxTpr_Name;
					AssignAttri("", false, "AV48MSBuildInstallation", AV48MSBuildInstallation);
					AV25ProviderMSBuild = ((SdtMSBuildEO)AV49MSBuildInstallations.Item(1)).gxTpr_Name;
					AssignAttri("", false, "AV25ProviderMSBuild", AV25ProviderMSBuild);
				}
			}
			else
			{
				cmbavMsbuildinstallation.Visible = 0;
				AssignProp("", false, cmbavMsbuildinstallation_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavMsbuildinstallation.Visible), 5, 0), true);
				AV25ProviderMSBuild = AV11DefaultsSDT.gxTpr_Msbuild;
				AssignAttri("", false, "AV25ProviderMSBuild", AV25ProviderMSBuild);
			}
		}

		/// <summary>
		/// Applies the same pattern to SQL Server instances, keeping AV55SQLInstance (the combo
		/// value) and AV30ProviderSQLServerInstance in step.
		/// </summary>
		protected void S202()
		{
			returnInSub = false;
			AV57SQLInstances = AV5ContinuousIntegration_Provider.getsqlinstances(AV32ProviderUrl);
			bool condition;
			condition = StringUtil.StrCmp(AV7TrnMode, "UPD") != 0 || !( AV57SQLInstances.Count > 0);
			if (!(condition))
			{
				edtavProvidersqlserverinstance_Visible = 0;
				AssignProp("", false, edtavProvidersqlserverinstance_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidersqlserverinstance_Visible), 5, 0), true);
				cmbavSqlinstance.Visible = 1;
				AssignProp("", false, cmbavSqlinstance_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavSqlinstance.Visible), 5, 0), true);
				AV67GXV4 = 1;
				while ( AV67GXV4 <= AV57SQLInstances.Count)
				{
					AV56SQLInstanceEO = ((SdtSQLInstanceEO)AV57SQLInstances.Item(AV67GXV4));
					cmbavSqlinstance.addItem(AV56SQLInstanceEO.gxTpr_Name, AV56SQLInstanceEO.gxTpr_Name, 0);
					condition = StringUtil.StrCmp(AV56SQLInstanceEO.gxTpr_Name, AV11DefaultsSDT.gxTpr_Sqlserver) == 0;
					if (condition)
					{
						AV55SQLInstance = AV56SQLInstanceEO.gxTpr_Name;
						AssignAttri("", false, "AV55SQLInstance", AV55SQLInstance);
						AV30ProviderSQLServerInstance = AV56SQLInstanceEO.gxTpr_Name;
						AssignAttri("", false, "AV30ProviderSQLServerInstance", AV30ProviderSQLServerInstance);
					}
					AV67GXV4 = (int)(AV67GXV4+1);
				}
				// Unlike S182 and S192, this check tests the combo variable AV55SQLInstance, not
				// the provider field, before it falls back to the first instance.
				condition = String.IsNullOrEmpty(StringUtil.RTrim( AV55SQLInstance));
				if (condition)
				{
					AV55SQLInstance = ((SdtSQLInstanceEO)AV57SQLInstances.Item(1)).gxTpr_Name;
					AssignAttri("", false, "AV55SQLInstance", AV55SQLInstance);
					AV30ProviderSQLServerInstance = ((SdtSQLInstanceEO)AV57SQLInstances.Item(1)).gxTpr_Name;
					AssignAttri("", false, "AV30ProviderSQLServerInstance", AV30ProviderSQLServerInstance);
				}
			}
			else
			{
				cmbavSqlinstance.Visible = 0;
				AssignProp("", false, cmbavSqlinstance_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavSqlinstance.Visible), 5, 0), true);
				AV30ProviderSQLServerInstance = AV11DefaultsSDT.gxTpr_Sqlserver;
				AssignAttri("", false, "AV30ProviderSQLServerInstance", AV30ProviderSQLServerInstance);
			}
		}

		/// <summary>
		/// Applies the same pattern to credentials. Here the combo stores each entry's Id as its
		/// value and shows its User as the text.
		/// </summary>
		protected void S212()
		{
			returnInSub = false;
			AV41CredentialsEOCollection = AV5ContinuousIntegration_Provider.getcredentials(AV32ProviderUrl);
			bool condition;
			condition = StringUtil.StrCmp(AV7TrnMode, "UPD") != 0 || !( AV41CredentialsEOCollection.Count > 0);
			if (!(condition))
			{
				edtavProvidercredentialsid_Visible = 0;
				AssignProp("", false, edtavProvidercredentialsid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidercredentialsid_Visible), 5, 0), true);
				cmbavCredentials.Visible = 1;
				AssignProp("", false, cmbavCredentials_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCredentials.Visible), 5, 0), true);
				AV68GXV5 = 1;
				while ( AV68GXV5 <= AV41CredentialsEOCollection.Count)
				{
					AV40CredentialsEO = ((SdtCredentialsEO)AV41CredentialsEOCollection.Item(AV68GXV5));
					// Because the value is the Id, the match against the default and the stored
					// selection both compare Ids, never user names.
					cmbavCredentials.addItem(AV40CredentialsEO.gxTpr_Id, AV40CredentialsEO.gxTpr_User, 0);
					condition = StringUtil.StrCmp(AV40CredentialsEO.gxTpr_Id, AV11DefaultsSDT.gxTpr_Credentials) == 0;
					if (condition)
					{
						AV39Credentials = AV40CredentialsEO.gxTpr_Id;
						AssignAttri("", false, "AV39Credentials", AV39Credentials);
						AV16ProviderCredentialsId = AV40CredentialsEO.gxTpr_Id;
						AssignAttri("", false, "AV16ProviderCredentialsId", AV16ProviderCredentialsId);
					}
					AV68GXV5 = (int)(AV68GXV5+1);
				}
				// If no Id matched the default, the first credential's Id is selected.
				condition = String.IsNullOrEmpty(StringUtil.RTrim( AV39Credentials));
				if (condition)
				{
					AV39Credentials = ((SdtCredentialsEO)AV41CredentialsEOCollection.Item(1)).gxTpr_Id;
					AssignAttri("", false, "AV39Credentials", AV39Credentials);
					AV16ProviderCredentialsId = ((SdtCredentialsEO)AV41CredentialsEOCollection.Item(1)).gxTpr_Id;
					AssignAttri("", false, "AV16ProviderCredentialsId", AV16ProviderCredentialsId);
				}
			}
			else
			{
				cmbavCredentials.Visible = 0;
				AssignProp("", false, cmbavCredentials_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCredentials.Visible), 5, 0), true);
				AV16ProviderCredentialsId = AV11DefaultsSDT.gxTpr_Credentials;
				AssignAttri("", false, "AV16ProviderCredentialsId", AV16ProviderCredentialsId);
			}
		}

		/// <summary>
		/// Builds the SQL credentials combo from the same getcredentials call as S212. It puts an
		/// extra "none" entry first, so a SQL login can be left unset.
		/// </summary>
		protected void S222()
		{
			returnInSub = false;
			AV60CredentialsSQLEOCollection = AV5ContinuousIntegration_Provider.getcredentials(AV32ProviderUrl);
			bool condition;
			condition = StringUtil.StrCmp(AV7TrnMode, "UPD") != 0 || !( AV60CredentialsSQLEOCollection.Count > 0);
			if (!(condition))
			{
				edtavProvidersqlcredentialsid_Visible = 0;
				AssignProp("", false, edtavProvidersqlcredentialsid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavProvidersqlcredentialsid_Visible), 5, 0), true);
				cmbavCredentialssql.Visible = 1;
				AssignProp("", false, cmbavCredentialssql_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCredentialssql.Visible), 5, 0), true);
				// The item's value is the literal "none" and its shown text is the localized
				// message for "none". The fallback below uses that literal value to select this
				// entry.
				cmbavCredentialssql.addItem("none", context.GetMessage( "none", ""), 0);
				condition = StringUtil.StrCmp(AV63CredentialsEOSQL.gxTpr_Id, AV11DefaultsSDT.gxTpr_Sqlservercredentials) == 0;
				if (condition)
				{
					AV59CredentialsSQL = AV63CredentialsEOSQL.gxTpr_Id;
					AssignAttri("", false, "AV59CredentialsSQL", AV59CredentialsSQL);
					AV61ProviderSQLCredentialsId = AV63CredentialsEOSQL.gxTpr_Id;
					AssignAttri("", false, "AV61ProviderSQLCredentialsId", AV61ProviderSQLCredentialsId);
				}
				AV69GXV6 = 1;
				while ( AV69GXV6 <= AV60CredentialsSQLEOCollection.Count)
				{
					// Same loop as in S212: the Id is the value, the User is the shown text, and
					// the last Id equal to the default SQL credentials wins.
					AV63CredentialsEOSQL = ((SdtCredentialsEO)AV60CredentialsSQLEOCollection.Item(AV69GXV6));
					cmbavCredentialssql.addItem(AV63CredentialsEOSQL.gxTpr_Id, AV63CredentialsEOSQL.gxTpr_User, 0);
					condition = StringUtil.StrCmp(AV63CredentialsEOSQL.gxTpr_Id, AV11DefaultsSDT.gxTpr_Sqlservercredentials) == 0;
					if (condition)
					{
						AV59CredentialsSQL = AV63CredentialsEOSQL.gxTpr_Id;
						AssignAttri("", false, "AV59CredentialsSQL", AV59CredentialsSQL);
						AV61ProviderSQLCredentialsId = AV63CredentialsEOSQL.gxTpr_Id;
						AssignAttri("", false, "AV61ProviderSQLCredentialsId", AV61ProviderSQLCredentialsId);
					}
					AV69GXV6 = (int)(AV69GXV6+1);
				}
				// When nothing matched, the combo is set to the "none" entry. The provider field
				// gets the localized "none" text instead of the literal key.
				condition = String.IsNullOrEmpty(StringUtil.RTrim( AV59CredentialsSQL));
				if (condition)
				{
					AV59CredentialsSQL = "none";
					AssignAttri("", false, "AV59CredentialsSQL", AV59CredentialsSQL);
					AV61ProviderSQLCredentialsId = context.GetMessage( "none", "");
					AssignAttri("", false, "AV61ProviderSQLCredentialsId", AV61ProviderSQLCredentialsId);
				}
			}
			else
			{
				cmbavCredentialssql.Visible = 0;
				AssignProp("", false, cmbavCredentialssql_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCredentialssql.Visible), 5, 0), true);
				// Outside update mode, or when there are no credentials, the default SQL
				// credentials are copied into the provider field and the combo stays hidden.
				AV61ProviderSQLCredentialsId = AV11DefaultsSDT.gxTpr_Sqlservercredentials;
				AssignAttri("", false, "AV61ProviderSQLCredentialsId", AV61ProviderSQLCredentialsId);
			}
		}

		/// <summary>
		/// Event handler that forces "UPD" mode before populating. Without that, every populate
		/// routine would take its hide-combo-and-use-default branch.
		/// </summary>
		protected void E168P2( )
		{
			returnInSub = false;
			// The mode must be set before S152 runs, because every routine S152 calls reads
			// AV7TrnMode.
			AV7TrnMode = "UPD";
			AssignAttri("", false, "AV7TrnMode", AV7TrnMode);
			S152 ();
			// A routine can set returnInSub to stop the rest of the handler. In that case S142 and
			// the client updates below are skipped.
			if (returnInSub) return;
			S142 ();
			if (returnInSub) return;
			// The combos' current values are set only after S152 has filled them and chosen the
			// selections. Values are right-trimmed so they match item keys that have no trailing
			// spaces.
			cmbavGenexusinstallation.CurrentValue = StringUtil.RTrim( AV43GeneXusInstallation);
			// Sending the "Values" property passes the whole item list together with the selection
			// to the client, so the items added on the server show up in the browser.
			AssignProp("", false, cmbavGenexusinstallation_Internalname, "Values", cmbavGenexusinstallation.ToJavascriptSource(), true);
			cmbavMsbuildinstallation.CurrentValue = StringUtil.RTrim( AV48MSBuildInstallation);
			AssignProp("", false, cmbavMsbuildinstallation_Internalname, "Values", cmbavMsbuildinstallation.ToJavascriptSource(), true);
			cmbavSqlinstance.CurrentValue = StringUtil.RTrim( AV55SQLInstance);
			AssignProp("", false, cmbavSqlinstance_Internalname, "Values", cmbavSqlinstance.ToJavascriptSource(), true);
			cmbavCredentials.CurrentValue = StringUtil.RTrim( AV39Credentials);
			AssignProp("", false, cmbavCredentials_Internalname, "Values", cmbavCredentials.ToJavascriptSource(), true);
			cmbavCredentialssql.CurrentValue = StringUtil.RTrim( AV59CredentialsSQL);
			AssignProp("", false, cmbavCredentialssql_Internalname, "Values", cmbavCredentialssql.ToJavascriptSource(), true);
			// The last SQL credentials entry object that S222 looked at is sent to the client as
			// structured data.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63CredentialsEOSQL", AV63CredentialsEOSQL);
		}

		/// <summary>
		/// Runs the five populate routines in a fixed order and stops at the first one that sets
		/// returnInSub. Each routine resets the flag to false at its start.
		/// </summary>
		protected void S152()
		{
			/* 'POPULATE RESOURCES' Routine */
			returnInSub = false;
			S182 ();
			if (returnInSub) return;
			S192 ();
			if (returnInSub) return;
			S202 ();
			if (returnInSub) return;
			S212 ();
			if (returnInSub) return;
			S222 ();
			if (returnInSub) return;
		}
	}
}
