// Build glue of the one-library layout (../shared/DESIGN.md), not product code: a package is found
// by the package manager's scan of the packages folder through the Package attribute of its own
// assembly (AssemblyScanner.HasGXPackages), one package an assembly, and loaded by the type name
// the attribute gives (GeneralPackageManager.AttemptLoadPackage). The Fiori common package (525's
// FioriPackage.cs, with its properties provider, internal to it) is built in Parts; this assembly
// names it and forwards its type there.
[assembly: Jalnora.Architecture.Common.Packages.Package(typeof(GeneXus.Extensions.FioriPackagesCommon.FioriPackage))]
[assembly: System.Runtime.CompilerServices.TypeForwardedTo(typeof(GeneXus.Extensions.FioriPackagesCommon.FioriPackage))]
