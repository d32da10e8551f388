namespace ContinuousIntegrationProvider
{
    /// <summary>
    /// A continuous integration provider, as 196's ContinuousIntegrationService finds it in its
    /// providers folder (a type with a public static Instance) and registers it by its type name.
    /// </summary>
    public interface IContinuousIntegrationProvider
    {
        string GetName();
    }
}
