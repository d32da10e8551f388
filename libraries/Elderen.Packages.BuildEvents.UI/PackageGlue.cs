// Build glue of the one-library layout (../shared/DESIGN.md), not product code: a package is found
// by the package manager's scan of the packages folder through the Package attribute of its own
// assembly (AssemblyScanner.HasGXPackages), one package an assembly, and loaded by the type name
// the attribute gives (GeneralPackageManager.AttemptLoadPackage). The BuildEventsUI package (489_ElderenPackagesBuildEvents's
// UI/BuildEventsPackageUI.cs) is built in this assembly (the package's own, as the scan and the manager's
// order by assembly expect), with its CommandManager (internal to it), and the attribute names it as a UI package.
[assembly: Jalnora.Architecture.Common.Packages.Package(typeof(Elderen.Packages.BuildEvents.UI.BuildEventsPackageUI), IsUIPackage = true)]
