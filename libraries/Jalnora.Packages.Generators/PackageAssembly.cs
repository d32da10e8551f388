// The assembly attribute by which the package manager (443 AssemblyScanner.HasGXPackages) knows
// this assembly as the generators package (363's Package); the part's own assembly information is
// not in the tree.
[assembly: Jalnora.Architecture.Common.Packages.Package(typeof(Jalnora.Packages.Generators.Package))]
