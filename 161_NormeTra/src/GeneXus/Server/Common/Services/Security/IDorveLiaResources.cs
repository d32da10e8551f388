namespace GeneXus.Server.Common.Services.Security
{
    /// <summary>
    /// The names GAM gives the server's resources (written from 511's TeamWorkService, which checks
    /// the publish permission on ServerRepository, and 228's ServerResources, which implements it).
    /// </summary>
    public interface IDorveLiaResources
    {
        string ServerRepository { get; }
        string MasterkbsRepository { get; }
    }
}
