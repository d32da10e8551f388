/*
 * Defines environment kinds and a contract for loading one package layer.
 */
using Jalnora.Packages.Definition;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using System.Reflection;
using System.Collections.Generic;

namespace Jalnora.Core;

public enum EnvironmentType
{
    /// <summary>
    /// As the first member, Unknown is the enum's default value.
    /// </summary>
    Unknown,
    BL,
    BL_And_GUI,
    BL_And_WEB
}

public interface ILayerLoader
{
    /// <summary>
    /// Takes a package definition, its assembly, a package instance, string-keyed services and a
    /// menu builder.
    /// </summary>
    void Load(Package definition, Assembly assembly, IGxPackage package, Dictionary<string, IGxService> services, IMenuBuilder builder);
}
