using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Architecture.Language.ComponentModel
{
    /// <summary>
    /// Provides helper methods to access the KBModel
    /// during the definition parsing.
    /// </summary>
    public abstract class BaseFinder
    {
        /// <summary>
        /// Info is set only here and is not checked for null.
        /// </summary>
        public BaseFinder(ParserInfo info)
        {
            this.Info = info;
        }

        /// <summary>
        /// Parser Info reference.
        /// </summary>
        public ParserInfo Info { get; private set; }
    }//BaseFinder
}//ComponentModel
