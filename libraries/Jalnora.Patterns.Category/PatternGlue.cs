// Build glue of the one-library layout (../shared/DESIGN.md), not product code: a pattern's
// implementation is found from the PatternImplementation attribute of the assembly its definition
// names (PatternDefinition.PatternImplementation, AssemblyTypeFinder.CreateAssemblyObject). The
// Category pattern (625's CategoryPattern) is built in Parts; this assembly names it and forwards
// its type there.
[assembly: Jalnora.Packages.Patterns.Custom.PatternImplementation(typeof(Jalnora.Patterns.Category.CategoryPattern))]
[assembly: System.Runtime.CompilerServices.TypeForwardedTo(typeof(Jalnora.Patterns.Category.CategoryPattern))]
