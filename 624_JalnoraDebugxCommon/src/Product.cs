using System.Reflection;
using Jalnora.Architecture.Common.Services;

[assembly: AssemblyVersion("11.0.0.0")]
[assembly: ProductObsoleteAttribute(ProductObsoleteConstants.OBSOLETE_FROM_18)]
