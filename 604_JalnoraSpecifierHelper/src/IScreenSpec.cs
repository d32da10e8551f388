namespace Jalnora.Specifier.Helper
{
    /// <summary>
    /// Specification of one screen inside a web object, read out line by line.
    /// </summary>
    public interface IScreenSpec
    {
        /// <summary>
        /// Return true if the spec for the object is valid for this screen
        /// </summary>
        bool IsValidForSpec();

        /// <summary>
        /// Initializes the spec of the object in the screen. It will be used for the next call to NextLine().
        /// </summary>
        void InitSpec();

        /// <summary>
        /// Next specification line in this screen. The screen is just another "object" in a web object. This is similar to calling
        /// SpecifierFacade.AssertTagObject.AssertLine only that this case, after a call to InitSpec this function will return the next line
        /// inside.
        /// </summary>
        string NextLine();
    }
}
