/*
 * Declares a security command that can hold further commands added through Add.
 */
namespace GeneXus.SecurityScanner.Common
{
    public interface IComposableSecurityCommand : ISecurityCommand
    {
        void Add(ISecurityCommand command);
    }
}
