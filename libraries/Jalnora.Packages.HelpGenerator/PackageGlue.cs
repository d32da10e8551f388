// Build glue of the one-library layout (../shared/DESIGN.md), not product code: a package is found
// by the package manager's scan of the packages folder through the Package attribute of its own
// assembly (AssemblyScanner.HasGXPackages), one package an assembly, and loaded by the type name
// the attribute gives (GeneralPackageManager.AttemptLoadPackage). The help generator package (533's
// Package.cs) is built in this assembly (the package's own, as the scan and the manager's order by
// assembly expect), and the attribute names it.
[assembly: Jalnora.Architecture.Common.Packages.Package(typeof(Jalnora.Packages.HelpGenerator.Package))]
