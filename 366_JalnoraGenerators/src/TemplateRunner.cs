using System;
using System.IO;
using System.Collections.Generic;

namespace Jalnora.Generators
{
    /// <summary>
    /// Provides access to Antlr String Template framework features. Can run a specific template and output the result to a string builder.
    /// </summary>
    public interface ITemplateRunner 
    {
        /// <summary>
        /// Generates the template based on the model
        /// </summary>
        /// <param name="stringWriter"></param>
        /// <param name="template"></param>
        /// <param name="parameters"></param>
        /// <param name="context"></param>
        void Generate(TextWriter stringWriter, GeneratorSpecificationStrategyTemplate template, object parameters, IDictionary<string, object> context);

        /// <summary>
        /// Gets the output directory
        /// </summary>
        /// <returns></returns>
        string GetOutputDirectory();

        /// <summary>
        /// Gets an output writer for a given template
        /// </summary>
        /// <param name="template"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        TextWriter GetOutput(GeneratorSpecificationStrategyTemplate template, object data);

        /// <summary>
        /// Gets an output writer for a given template name
        /// </summary>
        /// <param name="template"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        TextWriter GetOutput(string templateName, object data);

        /// <summary>
        /// Setups the template runner object based on the oGenerator
        /// </summary>
        /// <param name="item"></param>
        void Setup(object item);

        /// <summary>
        /// Sets the relative path of the base directory
        /// </summary>
        /// <param name="path"></param>
        void SetBasePath(string path);

        /// <summary>
        /// Sets the Output Template Directory Path
        /// </summary>
        /// <param name="path"></param>
        void SetOutputPath(string path);

        /// <summary>
        /// Sets the Output Template Directory Path
        /// </summary>
        /// <param name="path"></param>
        void SetPlatformRelativePath(string path);

        /// <summary>
        /// Cleans the resources
        /// </summary>
        void CleanUp();

        /// <summary>
        /// Sets a global variable
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        void SetVariable(string name, object value);

        /// <summary>
        /// Copies files or directories as given by a strategy entry, or by explicit paths. "force"
        /// and "recursive" control the directory copy.
        /// </summary>
        void CopyFile(GeneratorSpecificationStrategyCopyFile file);

        void CopyFile(string name, string output);

        void CopyDirectory(GeneratorSpecificationStrategyCopyDirectory dir);

        void CopyDirectory(string directory, string output, bool force, bool recursive);

        /// <summary>
        /// Deletes an output directory.
        /// </summary>
        void RemoveDirectory(string directory);

        /// <summary>
        /// Expands a template entry into the concrete templates to run for the given data.
        /// </summary>
        List<GeneratorSpecificationStrategyTemplate> GetTemplates(GeneratorSpecificationStrategyTemplate template, object data);
        /// <summary>
        /// Runs a whole template group with one parameter object.
        /// </summary>
        void GenerateTemplateGroup(GeneratorSpecificationStrategyGroup group, object param);
        /// <summary>
        /// Where template messages and errors are written.
        /// </summary>
        IOutputTemplate Output { get; }
    }

    /// <summary>
    /// Builds template runner instances.
    /// </summary>
    public interface ITemplateRunnerFactory
    {
        ITemplateRunner CreateTemplateRunner();
    }

}
