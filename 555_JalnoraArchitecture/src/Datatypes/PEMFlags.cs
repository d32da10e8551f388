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
    }
}
