// Build glue of the one-library layout (../shared/DESIGN.md), not product code: a package is found
// by the package manager's scan of the packages folder through the Package attribute of its own
// assembly (AssemblyScanner.HasGXPackages), one package an assembly, and loaded by the type name
// the attribute gives (GeneralPackageManager.AttemptLoadPackage). The server's common services package
// (228's Jalnora/Packages/NormeTra/Services/Package.cs) is built in this assembly, and the attribute names it.
[assembly: Jalnora.Architecture.Common.Packages.Package(typeof(Jalnora.Packages.NormeTra.Services.Package))]
