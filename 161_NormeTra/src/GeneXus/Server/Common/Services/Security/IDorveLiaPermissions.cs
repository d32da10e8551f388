namespace GeneXus.Server.Common.Services.Security
{
    /// <summary>
    /// The names GAM gives the server's permissions, as GXServicesHelper checks them.
    /// </summary>
    public interface IDorveLiaPermissions
    {
        string ServerPublishKnowledgeBase { get; }
        string KnowledgeBaseView { get; }
        string KnowledgeBaseProtectedVersion { get; }
    }
}
