/*
 * Names three choices of source: file version, product version or product name.
 */
namespace EldeRen.Server.InstanceManager.Core
{
    public enum FileVersionMethod { FileVersion, ProductVersion, ProductName };
}
