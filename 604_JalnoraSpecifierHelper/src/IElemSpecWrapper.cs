namespace Jalnora.Specifier.Helper
{
    /// <summary>
    /// Wraps one element being specified so literal ids can be assigned and lines emitted around
    /// it.
    /// </summary>
    internal interface IElemSpecWrapper
    {
        int Id { get; set; }
        string GetLit_i(int id, int litContainerId, int parentId);        
        bool IsLit_iContainer { get; }
        bool HasLit_i { get; }

        // This is meaningful only for Lit_it to be aware of it's parent 
        // an parent to be aware of it's children.
        IElemSpecWrapper Parent { get; set; }
        void AddChild(IElemSpecWrapper child);

        /// <summary>
        /// Before lines go out ahead of the element's children and after lines follow them.
        /// </summary>
        void AssertBeforeLines(int id);
        void AssertAfterLines(int id);
    }
}
