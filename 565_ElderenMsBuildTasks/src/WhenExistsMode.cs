/*
 * Internal enumeration of three modes, Create, Overwrite and Ignore, with values 0, 1 and 2.
 */
namespace Elderen.MsBuild.Tasks
{
    internal enum WhenExistsMode
    {
        Create,
        Overwrite,
        Ignore
    }
}
