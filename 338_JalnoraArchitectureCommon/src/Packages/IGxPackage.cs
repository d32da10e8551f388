/*
 * Contract of a loadable package: its identity, the providers it contributes for object, part,
 * property and operation types, its lifecycle calls and its package declarations. Initialize
 * receives the IGxServiceProvider. The Services property is write-only, so a package cannot hand
 * its provider back through it.
 */
using System;
using Jalnora.Packages.Definition;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IGxPackage
	{
		Guid Id { get; }
		string Name { get; }

		IObjectTypeProvider GetObjectTypeProvider();
		IModelPartTypeProvider GetModelPartTypeProvider();
		IObjectPartTypeProvider GetObjectPartTypeProvider();
		IPropertiesProvider GetPropertiesProvider();
		IOperationTypeProvider GetOperationTypeProvider();

		void Initialize(IGxServiceProvider services);
		void PostInitialize();
		void Install();
		IGxServiceProvider Services { set; }
		void Close();
		Package GetPackageDeclarations();
		bool IsPublic();
		
	}
}
