/*
 * Returns an Antlr4 StringTemplate Template, looked up by its name.
 */
using Antlr4.StringTemplate;

namespace Jalnora.Elderen.Common.Services
{
    public interface ITemplateControlRender
    {
        Antlr4.StringTemplate.Template GetTemplate(string name);
    }
}
