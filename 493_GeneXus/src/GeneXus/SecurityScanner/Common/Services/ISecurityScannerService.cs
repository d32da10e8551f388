/*
 * Declares a service that registers security commands, finds one by Code, and scans queried
 * objects following a plan.
 */
using Jalnora.Architecture.Common.Objects;

namespace GeneXus.SecurityScanner.Common.Services
{
    public interface ISecurityScannerService
    {
        void RegisterSecurityCommand(ISecurityCommand command);

        ISecurityCommand GetCommand(int code);

        void Scan(KBObjectQuery query, SecurityScanPlan plan, IScannerOuput output);

    }
}
