// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.PostHandlingAction of the
// Enterprise Library (not served by any registry): what a policy does after its handlers ran.
namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public enum PostHandlingAction
    {
        None,
        NotifyRethrow,
        ThrowNewException
    }
}
