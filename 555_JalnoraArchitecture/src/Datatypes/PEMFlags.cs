using System;

namespace Jalnora.Architecture.Datatypes
{
    /// <summary>
    /// Default equals Visible. All combines all three bits, which is 7.
    /// </summary>
    [Flags]
    public enum PEMFlags
    {
        Visible = 1,
        NonVisible = 2,
        Default = Visible,
        SupportDuplicateSignature = 4,
        All = Visible | NonVisible | SupportDuplicateSignature,
        CaseInsens = 8,
        CaseSensCommand = 16,
        Inherited = 32,
        Editable = 64,
        IncludeContainedInDatatype = 128,
        // Only the members that take arguments (methods), not the plain properties.
        OnlyArguments = 256,
        // The filters the class definitions pass: declared (not hidden) members, hidden ones,
        // public ones, and the kinds of member a call may name.
        OnlyDeclarations = Visible,
        HiddenMembers = NonVisible,
        OnlyPublic = Visible,
        PublicParts = Visible,
        PublicAccess = Visible,
        UseClassModifiers = 2048,
        Method = 512,
        Procedure = 1024,
        // The members the parser knows, shown or hidden.
        Parsing = Visible | NonVisible,
    }
}
