/*
 * Target platform contract: Setup for an object with a SetupKind (compilation or execution), a
 * per-type compile check, compiling one or all applications with a rebuild flag, running an
 * application, and Cancel.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities; 


namespace SolneTo.SmartDevices.Run
{
	public interface ITargetPlatform
	{
		string Name { get; }

		bool Setup(GxEnvironment env, EntityKey objKey, SetupKind setupKind);

		bool ValidObjectTypeToCompile(Guid type);

		bool CompileApplication(KBModel model, KBObjectReference main, bool rebuild);

		bool CompileAllApplications(KBModel model, string basePlatformPath, bool rebuild);

		bool RunApplication(KBModel model, KBObjectReference main, string applicationDirectory);

		void Cancel();
	}

	public enum SetupKind
	{
		COMPILATION,
		EXECUTION
	}
}
