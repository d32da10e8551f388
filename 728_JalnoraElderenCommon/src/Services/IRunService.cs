using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// The run service (CalroRaServices.Run, registered under CalroRaServicesGuid.SRunService):
	/// compiles, reorganizes, deploys and runs a model's programs. The package that implements it
	/// gives the bodies; the build commands call the members below.
	/// </summary>
	public interface IRunService
	{
		bool Compile(KBModel model, EntityKey objKey);
		bool Compile(KBModel model, IEnumerable<CompileItemInfo> compileItems, GxGenerator useGen, bool rebuild);
		void Cancel();
		bool Deploy(KBModel model);
		bool Execute(KBModel model, EntityKey objKey, string execParams);
		bool Execute(KBModel model, EntityKey objKey, string execParams, GxGenerator env);
		bool InitializeData(KBModel model);
		bool Reorganize(KBModel model, ReorganizeOptions options);
		bool Reorganize(KBModel model, GxGenerator gen, ReorganizeOptions options);
		bool BeforeBuild(KBModel model, IObjectListCommand command);
		string GetStandardClassesVersion(KBModel model);
		/// <summary>Runs the tests of the object (as 776's RunService does; 565's RunAndroidUITests task calls it).</summary>
		bool Test(KBModel model, EntityKey objKey, string execParams, GxGenerator env);
	}
}
