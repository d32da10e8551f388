/*
 * Keeps a per-model cached copy of one pattern's settings and rebuilds it when the pattern's
 * version changes. Get loads the pattern settings for a fixed pattern definition and reuses the
 * copy stored under a model property only if its VersionId matches. Otherwise it builds a new copy
 * from the pattern's root element, stamps the version and stores it on the model. The constructor
 * reads the template client and security type, and reads four default-attribute security values
 * only for Advanced or GAM security. The other methods return those cached values.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;


namespace EldeRen.Patterns.FioriCoppied
{
	public class FioriSimpleSettings
	{
		// Changing this property will conflict with settings already generated in existing models.
		private const string k_ModelProperty = "FioriCommon:Settings";
		internal const string ATT_SECURITY_EDIT_FUNCTIONALITY_KEY_PROP = "FioriSecEditFunctionalityKey";
		internal const string ATT_SECURITY_EDIT_ENABLED_PROP = "FioriSecEditEnabled";
		internal const string ATT_SECURITY_SHOW_FUNCTIONALITY_KEY_PROP = "FioriSecShowFunctionalityKey";
		internal const string ATT_SECURITY_SHOW_ENABLED_PROP = "FioriSecShowEnabled";

		public static FioriSimpleSettings Get(KBModel model)
		{
			// The pattern settings serve two purposes: they are the version source for the
			// staleness check, and they are the input for a rebuild.
			var patSettings = PatternSettings.Get(model, PatternEngine.GetPatternDefinition(new Guid("588CDEAB-864B-40AD-A656-D6263D076B85")));

			FioriSimpleSettings settings = model.GetPropertyValue<FioriSimpleSettings>(k_ModelProperty);

			// Example: a stored copy with VersionId 2 against pattern settings with VersionId 3 is
			// discarded and rebuilt; a null value from the model also forces a rebuild.
			if (settings == null || settings.VersionId != patSettings.VersionId)
			{
				settings = new FioriSimpleSettings(patSettings);
				// The constructor leaves VersionId at 0, so it must be stamped here, or the next
				// Get would see a mismatch and rebuild again.
				settings.VersionId = patSettings.VersionId;
				// Storing the rebuilt copy lets later calls reuse it until the pattern version
				// changes.
				model.SilentSetPropertyValue(k_ModelProperty, settings);
			}
			return settings;
		}

		// Template
		private string m_Template_Client;

		// Security
		private string m_Security_Type;

		private bool m_Security_GetAdvancedSecurity_DefaultAttsEnableEditReadOnlySecurity;
		private bool m_Security_GetAdvancedSecurity_DefaultAttsEnableShowHideSecurity;

		private String m_Security_GetAdvancedSecurity_DefaultAttsEditReadOnlySecurityFunctionalityKey;
		private String m_Security_GetAdvancedSecurity_DefaultAttsShowHideSecurityFunctionalityKey;

		/// <summary>
		/// Stays 0 for instances not created through Get.
		/// </summary>
		private int m_VersionId = 0;

		public FioriSimpleSettings(PatternSettings settings)
		{
			PatternInstanceElement rootElement = settings.PatternPart.RootElement;
			// Assumes the Template and Security child elements exist, since their results are
			// dereferenced without a null check.
			m_Template_Client = rootElement.SelectSingleElement("Template").Attributes.GetPropertyValue<string>("Client");
			PatternInstanceElement securityElement = rootElement.SelectSingleElement("Security");
			m_Security_Type = securityElement.Attributes.GetPropertyValue<string>("Type");

			// Depends on m_Security_Type, so it must run after the security type is read above.
			if (Security_IsAdvancedOrGAM())
			{
				PatternInstanceElement advSecurityElement = Security_GetAdvancedSecurity(securityElement);
				m_Security_GetAdvancedSecurity_DefaultAttsEnableEditReadOnlySecurity = advSecurityElement.Attributes.GetPropertyValue<bool>("DefaultAttsEnableEditReadOnlySecurity");
				m_Security_GetAdvancedSecurity_DefaultAttsEditReadOnlySecurityFunctionalityKey = advSecurityElement.Attributes.GetPropertyValue<String>("DefaultAttsEditReadOnlySecurityFunctionalityKey");
				m_Security_GetAdvancedSecurity_DefaultAttsEnableShowHideSecurity = advSecurityElement.Attributes.GetPropertyValue<bool>("DefaultAttsEnableShowHideSecurity");
				m_Security_GetAdvancedSecurity_DefaultAttsShowHideSecurityFunctionalityKey = advSecurityElement.Attributes.GetPropertyValue<String>("DefaultAttsShowHideSecurityFunctionalityKey");
			}
			else
			{
				// For any other security type, the edit and show defaults are off and both
				// functionality keys are null.
				m_Security_GetAdvancedSecurity_DefaultAttsEnableEditReadOnlySecurity = false;
				m_Security_GetAdvancedSecurity_DefaultAttsEditReadOnlySecurityFunctionalityKey = null;
				m_Security_GetAdvancedSecurity_DefaultAttsEnableShowHideSecurity = false;
				m_Security_GetAdvancedSecurity_DefaultAttsShowHideSecurityFunctionalityKey = null;
			}
		}

		public bool IsTransactionImportVisible()
		{
			// Always reports that transaction import is hidden, whatever the settings.
			return false;
		}

		internal bool Security_IsAdvancedOrGAM()
		{
			return Security_IsTypeAdvanced() || Security_IsTypeGAM();
		}

		/// <summary>
		/// Picks the child element that matches the security type, and throws if that child is
		/// missing or if the type is neither Advanced nor GAM. The constructor calls it only after
		/// Security_IsAdvancedOrGAM, so the final throw is not reached from there.
		/// </summary>
		public PatternInstanceElement Security_GetAdvancedSecurity(PatternInstanceElement secElement)
		{
			if (Security_IsTypeAdvanced())
			{
				PatternInstanceElement advanced = secElement.SelectSingleElement("SecurityAdvanced");
				if (advanced == null)
				{
					throw new Exception("Type is Advanced but SecurityAdvanced is null");
				}
				return advanced;
			}
			else if (Security_IsTypeGAM())
			{
				PatternInstanceElement gam = secElement.SelectSingleElement("SecurityGAM");
				if (gam == null)
				{
					throw new Exception("Type is GAM but SecurityGAM is null");
				}
				return gam;
			}
			throw new Exception("Advanced Security not available");
		}

		internal bool Security_GetAdvancedSecurity_DefaultAttsEnableEditReadOnlySecurity()
		{
			return m_Security_GetAdvancedSecurity_DefaultAttsEnableEditReadOnlySecurity;
		}

		internal bool Security_GetAdvancedSecurity_DefaultAttsEnableShowHideSecurity()
		{
			return m_Security_GetAdvancedSecurity_DefaultAttsEnableShowHideSecurity;
		}

		internal string Security_GetAdvancedSecurity_DefaultAttsEditReadOnlySecurityFunctionalityKey()
		{
			return m_Security_GetAdvancedSecurity_DefaultAttsEditReadOnlySecurityFunctionalityKey;
		}

		internal string Security_GetAdvancedSecurity_DefaultAttsShowHideSecurityFunctionalityKey()
		{
			return m_Security_GetAdvancedSecurity_DefaultAttsShowHideSecurityFunctionalityKey;
		}

		public bool Security_IsTypeAdvanced()
		{
			// The comparison is exact and case-sensitive: "advanced" or a null type gives false.
			return m_Security_Type == "Advanced";
		}

		public bool Security_IsTypeGAM()
		{
			return m_Security_Type == "GAM";
		}

		/// <summary>
		/// The setter is private, so only Get assigns a version.
		/// </summary>
		internal int VersionId { get { return m_VersionId; } private set { m_VersionId = value; } }
	}
}
