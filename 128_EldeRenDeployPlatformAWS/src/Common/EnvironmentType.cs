/*
 * Lists the two target runtimes, Java and Net, that deploy methods branch on.
 */
namespace EldeRen.Deploy.Platform.AWS.Common
{
    public enum EnvironmentType
    {
        Java,
        Net
    }
}
