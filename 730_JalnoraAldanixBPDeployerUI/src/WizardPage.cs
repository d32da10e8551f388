/*
 * Provides a base wizard page control, the three kinds of action a page can report for going
 * forward, and static helpers that turn language and database codes into localized display text.
 * Subclasses override the title, the description, the Activate, DoNextActions and DoCancelActions
 * hooks and the button-enable queries. The base versions return empty strings, true and NextPage,
 * so a page that overrides nothing reports every action as enabled and every step as accepted. The
 * owning wizard is stored in m_Wizard through the Wizard property.
 */
using System.Windows.Forms;
using Jalnora.Aldanix.BPDeployer.UI.Resources;
using Jalnora.Aldanix.Utils;
using Jalnora.Aldanix.Utils.Resources;

namespace Jalnora.Aldanix.BPDeployer.UI
{
	/// <summary>
	/// Values a page returns from GetNextActionType to say what its forward step means.
	/// </summary>
	internal enum NextActionType
	{
		NextPage,
		Deploy,
		Finish
	}
	internal class WizardPage : UserControl
	{
		private ImpactWizard m_Wizard;
		private System.ComponentModel.IContainer components;

		public WizardPage() : base()
		{
			InitializeComponent();
		}

		public virtual string PageTitle
		{
			get
			{
				return string.Empty;
			}
		}

		public virtual string PageDescription
		{
			get
			{
				return string.Empty;
			}
		}

		public virtual ImpactWizard Wizard
		{
			get
			{
				return m_Wizard;
			}
			set
			{
				m_Wizard = value;
			}
		}

		/// <summary>
		/// Empty in the base, so pages without setup work need not override it.
		/// </summary>
		public virtual void Activate()
		{
		}

		/// <summary>
		/// The base always reports success; subclasses can return false to report that their
		/// forward step did not succeed.
		/// </summary>
		public virtual bool DoNextActions()
		{
			return true;
		}

		public virtual bool DoCancelActions()
		{
			return true;
		}

		public virtual NextActionType GetNextActionType()
		{
			return NextActionType.NextPage;
		}

		public virtual bool IsNextActionEnabled()
		{
			return true;
		}

		public virtual bool IsBackActionEnabled()
		{
			return true;
		}

		public virtual bool IsCancelActionEnabled()
		{
			return true;
		}

		/// <summary>
		/// The numeric code is the fallback text, so a code that is neither JAVA nor CSHARP, say 7,
		/// yields "7".
		/// </summary>
		public static string GetLocalizedLang(int langCode)
		{
			string langString = langCode.ToString();
			if (langCode == LanguageTypes.JAVA)
			{
				langString = Messages.JavaPlatform;
			}
			else if (langCode == LanguageTypes.CSHARP)
			{
				langString = Messages.NetPlatform;
			}
			return langString;
		}

		/// <summary>
		/// Starts empty, so an unknown dbms code returns an empty string; versionCode must be
		/// non-null for every listed type except DAMENG, because Equals is called on it.
		/// </summary>
		public static string GetLocalizedDbms(int dbmsCode, string versionCode)
		{
			string dbmsString = string.Empty;
			if (dbmsCode == DbmsTypes.DB2_ISERIES)
			{
				dbmsString = DbmsMessages.Db2ISeries;
				// Versions are compared ignoring case, and a version label is appended after a
				// space only on a match, so an unmatched version leaves just the product name.
				if (versionCode.Equals(DbmsVersions.DB2_ISERIES_V5R1, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.IseriesVer_V5R1;
				}
				if (versionCode.Equals(DbmsVersions.DB2_ISERIES_V5R2, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.IseriesVer_V5R2;
				}
			}
			else if (dbmsCode == DbmsTypes.DB2_UDB)
			{
				dbmsString = DbmsMessages.Db2Udb;
				if (versionCode.Equals(DbmsVersions.DB2_UDB_7, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.Db2UdbVer_7;
				}
			}
			else if (dbmsCode == DbmsTypes.INFORMIX)
			{
				dbmsString = DbmsMessages.Informix;
				if (versionCode.Equals(DbmsVersions.INFORMIX_7_31, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.InformixVer_731;
				}
				if (versionCode.Equals(DbmsVersions.INFORMIX_9, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.InformixVer_9;
				}
			}
			else if (dbmsCode == DbmsTypes.MYSQL)
			{
				dbmsString = DbmsMessages.MySql;
				if (versionCode.Equals(DbmsVersions.MYSQL_4, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.MySqlVer_4;
				}
				if (versionCode.Equals(DbmsVersions.MYSQL_5, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.MySqlVer_5;
				}
			}
			else if (dbmsCode == DbmsTypes.ORACLE)
			{
				dbmsString = DbmsMessages.Oracle;
				if (versionCode.Equals(DbmsVersions.ORACLE_815, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.OracleVer_815;
				}
				if (versionCode.Equals(DbmsVersions.ORACLE_9, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.OracleVer_9;
				}
			}
			else if (dbmsCode == DbmsTypes.POSTGRESQL)
			{
				dbmsString = DbmsMessages.PostgreSql;
				if (versionCode.Equals(DbmsVersions.POSTGRESQL_7_1, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.PostgreSqlVer_71;
				}
				if (versionCode.Equals(DbmsVersions.POSTGRESQL_8, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.PostgreSqlVer_8;
				}
			}
			else if (dbmsCode == DbmsTypes.SQL_SERVER)
			{
				dbmsString = DbmsMessages.SqlServer;
				if (versionCode.Equals(DbmsVersions.SQL_SERVER_2000, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.SqlServerVer_2000;
				}
				if (versionCode.Equals(DbmsVersions.SQL_SERVER_2005, System.StringComparison.OrdinalIgnoreCase))
				{
					dbmsString = dbmsString + " " + DbmsMessages.SqlServerVer_2005;
				}
			}
			else if (dbmsCode == DbmsTypes.DAMENG)
			{
				// This type has no version check, so versionCode is not read here.
				dbmsString = DbmsMessages.Dameng;
			}
			return dbmsString;
		}

		/// <summary>
		/// The result is the language text, one space, then the dbms text, e.g. the Java label, a
		/// space and the Oracle label with its version.
		/// </summary>
		public static string GetLocalizedPlatformDescription(int langCode, int dbmsCode, string versionCode)
		{
			return GetLocalizedLang(langCode) + " " + GetLocalizedDbms(dbmsCode, versionCode);
		}

		protected override void Dispose(bool disposing)
		{
			// Only a Dispose call from code (disposing true) releases the container; the finalizer
			// path skips managed objects.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the components container that Dispose releases, and scales the page by font
		/// size.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = AutoScaleMode.Font;
		}
	}
}
