/*
 * Plan variant that keeps the two scan paths apart. For an object it rejects model commands and
 * object commands whose Apply fails. For the model it rejects only object commands, so every other
 * command passes.
 */
namespace GeneXus.SecurityScanner.Common.Services
{
    public class AllCommandsPlan : SecurityScanPlan
    {
        public override bool IsEnabled(ISecurityCommand command, Jalnora.Architecture.Common.Objects.KBObject obj)
        {
            if (command is ISecurityModelCommand)
                return false;

            if (command is ISecurityObjectCommand && !(((ISecurityObjectCommand)command).Apply(obj)))
                return false;

            return true;
        }

        public override bool IsEnabled(ISecurityCommand command, Jalnora.Architecture.Common.Objects.KBModel model)
        {
            if (command is ISecurityObjectCommand)
                return false;

            return true;
        }

    }
}
