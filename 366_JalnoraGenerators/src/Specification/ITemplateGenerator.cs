// Written from its callers (GeneratorInstance, GeneratorController, BasicTemplateRunner, ITemplateRunner of this part;
// 762 TemplateRunner, AndroidLibraryTemplateGenerator): a class of the generator implementation's model
// (GeneratorImplementation.xsd), which no part holds; read with XmlSerializer from a generator's SpecFile.

namespace Jalnora.Generators
{
    /// <summary>
    /// One generator of an implementation, named as in its definition (GeneratorInstance).
    /// </summary>
    public interface ITemplateGenerator
    {
        string Name { get; }
    }
}
