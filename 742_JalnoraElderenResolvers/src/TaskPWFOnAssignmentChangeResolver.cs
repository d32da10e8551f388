/*
 * Resolver for a task property that returns null from GetDependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
    internal sealed class TaskPWFOnAssignmentChangeResolver : TaskResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }
}
