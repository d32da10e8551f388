namespace Jalnora.Udm.Mappers
{
    /// <summary>
    /// Texts of the errors the in-memory mappers raise.
    /// </summary>
    internal static class Res
    {
        internal const string IllegalReadFromXPO = "This operation is not supported on the in-memory store.";
    }
}
