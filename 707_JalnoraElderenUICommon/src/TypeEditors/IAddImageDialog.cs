/*
 * Describes a dialog that gathers an image's source, name, model and optional theme and language,
 * with flags telling whether the image depends on theme or language.
 */
using System;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.UI.Common.TypeEditors
{
    using Language = Jalnora.Elderen.Common.Objects.Language;
    public interface IAddImageDialog : IDisposable
    {
        DialogResult ShowDialog();

        KBModel Model { get; set; }
        Theme Theme { get; set; }
        Language Language { get; set; }
        bool IsLanguageDependent { get; set; }
        bool IsThemeDependent { get; set; }
        string ImageName { get; set; }
        string ImageSource { get; set; }

    }
}
