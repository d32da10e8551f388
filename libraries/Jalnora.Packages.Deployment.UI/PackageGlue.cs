// Build glue of the one-library layout (../shared/DESIGN.md), not product code: a package is found
// by the package manager's scan of the packages folder through the Package attribute of its own
// assembly (AssemblyScanner.HasGXPackages), one package an assembly, and loaded by the type name
// the attribute gives (GeneralPackageManager.AttemptLoadPackage). The Deployment UI package (400_JalnoraPackagesDeploymentUI's
// Package.cs) is built in this assembly, with its CommandManager (internal to it), and the attribute names it as a UI package.
[assembly: Jalnora.Architecture.Common.Packages.Package(typeof(Jalnora.Packages.Deployment.UI.Package), IsUIPackage = true)]
