/*
 * Three kinds of follow-up command, each with an explicit integer value starting at 0.
 */
namespace Jalnora.Packages.CalroRa.Services.RunServices
{
    public enum PostCommandType
    {
        Reorganization = 0,
        DataInitialization = 1,
        CreateDataBase = 2
    }
}
