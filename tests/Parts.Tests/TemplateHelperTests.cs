using System.IO;
using System.Linq;
using Jalnora.Template.Helper;
using Xunit;

namespace Parts.Tests
{
    // 163_JalnoraTemplateHelper: the code languages templates are written in, and the helper's folder.
    public class TemplateHelperTests
    {
        [Fact]
        public void FilterLanguages_KeepsTheLanguagesInTheMask()
        {
            var both = Language.FilterLanguages(LanguageId.CSharp | LanguageId.VisualBasic).Cast<Language>().ToArray();
            Assert.Equal(new[] { "CSharp", "VisualBasic" }, both.Select(l => l.ToString()));
            Assert.Equal(new[] { ".cs", ".vb" }, both.Select(l => l.DotExtension));
            Assert.Equal(new[] { "c#", "vb" }, both.Select(l => l.AspxName));

            var vb = (Language)Assert.Single(Language.FilterLanguages(LanguageId.VisualBasic));
            Assert.Equal("Visual Basic", vb.Description);
            Assert.Empty(Language.FilterLanguages(0));
        }

        [Fact]
        public void GetHelperDirectory_IsTheHelperAssemblyFolderWithASeparator()
        {
            Assert.Equal(Path.GetDirectoryName(typeof(Language).Assembly.Location) + "\\", new HelperFileInfo().GetHelperDirectory());
        }
    }
}
