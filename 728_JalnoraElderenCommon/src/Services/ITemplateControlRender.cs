using Antlr4.StringTemplate;
using Template = Antlr4.StringTemplate.Template;

namespace Jalnora.Elderen.Common.Services
{
    /// <summary>
    /// Looks up an Antlr4.StringTemplate Template by name.
    /// </summary>
    public interface ITemplateControlRender
    {
        Template GetTemplate(string name);
    }
}
