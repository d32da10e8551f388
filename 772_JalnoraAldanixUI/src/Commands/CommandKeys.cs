/*
 * Builds the command keys for the build, interop and maintenance groups once, in the static
 * constructor, and exposes them through three static properties. Each key pairs the AldanixPackage
 * type GUID with a name string, so every key shares the same GUID and keys differ only by that
 * string. The command managers pass these keys to AddCommand.
 */
using Jalnora.Common.Framework.Commands;


namespace Jalnora.Aldanix.UI.Commands
{
	public static class CommandKeys
	{
		/// <summary>
		/// Runs before the first access to any of the three properties, so none of them is ever
		/// null when read.
		/// </summary>
		static CommandKeys()
		{
			Interop = new InteropCommandKeys();
			Maintenance = new MaintenanceCommandKeys();
			Build = new BuildCommandKeys();
		}

		/// <summary>
		/// Private setters mean the groups, and every key inside them, are assigned only in
		/// constructors.
		/// </summary>
		public static BuildCommandKeys Build { get; private set; } 

		public static MaintenanceCommandKeys Maintenance { get; private set; } 

		public static InteropCommandKeys Interop { get; private set; } 	

		public class BuildCommandKeys
		{
			
			/// <summary>
			/// The string, not the property name, identifies a command: Build maps to
			/// "BuildBusinessProcess", Rebuild to "RebuildBusinessProcess" and
			/// DeployBussinessProcesses to "DeployBusinessProcesses".
			/// </summary>
			public BuildCommandKeys()
			{
				RunBusinessProcess = new CommandKey(typeof(AldanixPackage).GUID, "RunBusinessProcess");
				Execute = new CommandKey(typeof(AldanixPackage).GUID, "Execute");
				CreateBusinessProcessesDeployFile = new CommandKey(typeof(AldanixPackage).GUID, "CreateBusinessProcessesDeployFile");
				DeployBussinessProcesses = new CommandKey(typeof(AldanixPackage).GUID, "DeployBusinessProcesses");
				DeployWorkflowRuntime = new CommandKey(typeof(AldanixPackage).GUID, "DeployWorkflowRuntime");
				CreateWorkflowTables = new CommandKey(typeof(AldanixPackage).GUID, "CreateWorkflowTables");
				Rebuild = new CommandKey(typeof(AldanixPackage).GUID, "RebuildBusinessProcess");
				Build = new CommandKey(typeof(AldanixPackage).GUID, "BuildBusinessProcess");
			}
			
			public CommandKey RunBusinessProcess { get; private set; }
	
			public CommandKey Execute { get; private set; }		
	
			public CommandKey Build { get; private set; }	
	
			public CommandKey Rebuild { get; private set; }
	
			public CommandKey CreateWorkflowTables { get; private set; }
			
			public CommandKey DeployWorkflowRuntime { get; private set; }
			
			public CommandKey DeployBussinessProcesses { get; private set; }
			
			public CommandKey CreateBusinessProcessesDeployFile { get; private set; }
		}

		public class InteropCommandKeys
		{
			/// <summary>
			/// Here each key's name string matches its property name.
			/// </summary>
			public InteropCommandKeys()
			{
				SynchronizeGamRoles = new CommandKey(typeof(AldanixPackage).GUID, "SynchronizeGamRoles");
				ExportToXpdl = new CommandKey(typeof(AldanixPackage).GUID, "ExportToXpdl");
				ImportFromXpdl = new CommandKey(typeof(AldanixPackage).GUID, "ImportFromXpdl");
				ImportAldanix90Project = new CommandKey(typeof(AldanixPackage).GUID, "ImportAldanix90Project");
			}

			public CommandKey ImportAldanix90Project { get; private set; }

			public CommandKey ImportFromXpdl { get; private set; }

			public CommandKey ExportToXpdl { get; private set; }

			public CommandKey SynchronizeGamRoles { get; private set; }
		}

		public class MaintenanceCommandKeys
		{
			public MaintenanceCommandKeys()
			{
				ImportWorkflowObjects = new CommandKey(typeof(AldanixPackage).GUID, "ImportWorkflowObjects");
				ConvertKB = new CommandKey(typeof(AldanixPackage).GUID, "ConvertKB");
				RegenerateWorkflowObjects = new CommandKey(typeof(AldanixPackage).GUID, "RegenerateWorkflowObjects");
			}

			public CommandKey RegenerateWorkflowObjects { get; private set; }

			public CommandKey ConvertKB { get; private set; }

			public CommandKey ImportWorkflowObjects { get; private set; }
		}
	}
}
