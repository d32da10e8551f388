// Build glue of the one-library layout (../shared/DESIGN.md), not product code: a package is found
// by the package manager's scan of the packages folder through the Package attribute of its own
// assembly (AssemblyScanner.HasGXPackages), one package an assembly, and loaded by the type name
// the attribute gives (GeneralPackageManager.AttemptLoadPackage). The bot generator's UI package
// (471_UI's BotGeneratorUIPackage.cs) is built in Parts; this assembly names it as a UI package and
// forwards its type there.
[assembly: Jalnora.Architecture.Common.Packages.Package(typeof(Elderen.Packages.BotGenerator.UI.BotGeneratorUIPackage), IsUIPackage = true)]
[assembly: System.Runtime.CompilerServices.TypeForwardedTo(typeof(Elderen.Packages.BotGenerator.UI.BotGeneratorUIPackage))]
