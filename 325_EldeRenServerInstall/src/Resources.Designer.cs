namespace EldeRen.Server.Install
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("EldeRen.Server.Install.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static string CancellingOperation
		{
			get { return ResourceManager.GetString("CancellingOperation", resourceCulture); }
		}

		internal static string ConfirmRemovePrompt
		{
			get { return ResourceManager.GetString("ConfirmRemovePrompt", resourceCulture); }
		}

		internal static string ConfirmUpdatePromptFormat
		{
			get { return ResourceManager.GetString("ConfirmUpdatePromptFormat", resourceCulture); }
		}

		internal static string CouldNotFindInstanceByVDirErrorFormat
		{
			get { return ResourceManager.GetString("CouldNotFindInstanceByVDirErrorFormat", resourceCulture); }
		}

		internal static string CouldNotFindInstanceErrorFormat
		{
			get { return ResourceManager.GetString("CouldNotFindInstanceErrorFormat", resourceCulture); }
		}

		internal static string CouldNotFindInstanceNameErrorFormat
		{
			get { return ResourceManager.GetString("CouldNotFindInstanceNameErrorFormat", resourceCulture); }
		}

		internal static string InstanceBasicData
		{
			get { return ResourceManager.GetString("InstanceBasicData", resourceCulture); }
		}

		internal static string ListInstancesErrorFormat
		{
			get { return ResourceManager.GetString("ListInstancesErrorFormat", resourceCulture); }
		}

		internal static string ParmAllowRemoteSql
		{
			get { return ResourceManager.GetString("ParmAllowRemoteSql", resourceCulture); }
		}

		internal static string ParmAutoConfirm
		{
			get { return ResourceManager.GetString("ParmAutoConfirm", resourceCulture); }
		}

		internal static string ParmCommand
		{
			get { return ResourceManager.GetString("ParmCommand", resourceCulture); }
		}

		internal static string ParmDebug
		{
			get { return ResourceManager.GetString("ParmDebug", resourceCulture); }
		}

		internal static string ParmInstallPath
		{
			get { return ResourceManager.GetString("ParmInstallPath", resourceCulture); }
		}

		internal static string ParmInstanceId
		{
			get { return ResourceManager.GetString("ParmInstanceId", resourceCulture); }
		}

		internal static string ParmInstanceName
		{
			get { return ResourceManager.GetString("ParmInstanceName", resourceCulture); }
		}

		internal static string ParmJapaneseEdition
		{
			get { return ResourceManager.GetString("ParmJapaneseEdition", resourceCulture); }
		}

		internal static string ParmOutputFile
		{
			get { return ResourceManager.GetString("ParmOutputFile", resourceCulture); }
		}

		internal static string ParmSetupPath
		{
			get { return ResourceManager.GetString("ParmSetupPath", resourceCulture); }
		}

		internal static string ParmSkipSQLBackup
		{
			get { return ResourceManager.GetString("ParmSkipSQLBackup", resourceCulture); }
		}

		internal static string ParmSqlServer
		{
			get { return ResourceManager.GetString("ParmSqlServer", resourceCulture); }
		}

		internal static string ParmSqlServerPassword
		{
			get { return ResourceManager.GetString("ParmSqlServerPassword", resourceCulture); }
		}

		internal static string ParmSqlServerUser
		{
			get { return ResourceManager.GetString("ParmSqlServerUser", resourceCulture); }
		}

		internal static string ParmUseFakeOperation
		{
			get { return ResourceManager.GetString("ParmUseFakeOperation", resourceCulture); }
		}

		internal static string ParmVirtualDir
		{
			get { return ResourceManager.GetString("ParmVirtualDir", resourceCulture); }
		}
	}
}
