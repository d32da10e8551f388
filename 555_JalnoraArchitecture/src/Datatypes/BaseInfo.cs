namespace Jalnora.Architecture.Datatypes
{
    /// <summary>
    /// Helpers shared by the IBaseInfo implementations.
    /// </summary>
    public static class BaseInfo
    {
        /// <summary>
        /// The name qualified by the namespace, or the name alone when there is no namespace.
        /// </summary>
        public static string FullName(IBaseInfo info)
        {
            return string.IsNullOrEmpty(info.Namespace) ? info.Name : info.Namespace + "." + info.Name;
        }
    }
}
