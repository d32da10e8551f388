using System.Diagnostics.CodeAnalysis;
using System.Resources;

[assembly: SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface")]
[assembly: SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue")]

/// <summary>
/// Version string shared by components; kept as a constant so it is fixed at compile time in each
/// consumer.
/// </summary>
internal class VersionConstants
{
    /// <summary>
    /// Using ComponentsVersion instead of IDEVersion because components might be
    /// used in runtime with previous versions.
    /// </summary>
    public const string ComponentsVersion = "15.12-SNAPSHOT";
}
