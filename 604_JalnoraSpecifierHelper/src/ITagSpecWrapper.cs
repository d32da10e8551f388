using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Objects;
using System.Xml;
using Jalnora.Common.Helpers.Serialization;

namespace Jalnora.Specifier.Helper
{
    /// <summary>
    /// Wraps one web form tag while its specification lines are emitted.
    /// </summary>
    internal interface ITagSpecWrapper
    {
        int Id { get; set; }
        /// <summary>
        /// Line number given to this tag; the assert methods move a shared counter forward through
        /// ref.
        /// </summary>
        int LineNro { get; set; }
        XmlElement XmlElem { get; }

        /// <summary>
        /// Literal id of the tag, worked out from its grid parent and its literal parent.
        /// </summary>
        string GetLit_i(int id, int parentGridId, int litParentId);
        bool MakeSubHtml { get; }

        bool IsControl { get; }
        bool HasLit_i { get; }
        bool IsGrid { get; }

        // If it's not a literal container then its parent has to be a literal container
        bool IsLitParent { get; }

        // Only for grids. Ignore it otherwise
        bool AssertChildren { get; }

        void AddChild(ITagSpecWrapper child);

        /// <summary>
        /// The ref line number is shared by every tag, so before and after lines must be asserted
        /// in document order to keep numbering consecutive.
        /// </summary>
        void AssertBeforeLines(ref int lineNro, int id, int parentGridId, int controlParentId);
		void AssertAfterLines(ref int lineNro, int id, int parentGridId, int controlParentId);
	    
        /// <summary>
        /// Decides which web tag types may be added as children.
        /// </summary>
        bool ValidChildType(WebTagType webTagType);
    }
}
