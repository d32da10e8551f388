/*
 * Runs one generation strategy for an optional item by walking its steps in order and dispatching
 * each by type, either to the template runner or to a dynamically loaded class. Variables, copies,
 * file templates, template groups and extension generators share the same runner, so a variable
 * set by an earlier step is visible to templates rendered later in the strategy. The runner's
 * variables are cleared when the strategy ends, whether it completes or throws. Only extension
 * steps can make the result false; other failures surface as exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Jalnora.Common;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Generators.Resources;

namespace Jalnora.Generators
{
	public class GeneratorController : IGeneratorController
    {
        public IModelData Model { get; private set;  }
		public ITemplateRunner TemplateRunner { get; private set;  }
		public GeneratorEngine Site { get; set; }
		/// <summary>
		/// Folder searched for extra assemblies before an extension step that names an assembly.
		/// </summary>
		string m_extensionAssemblyPath;

        public GeneratorController(IModelData data, ITemplateRunner runner)
        {
            TemplateRunner = runner ?? throw new ArgumentNullException("runner cannot be null");
            Model = data ?? throw new ArgumentNullException("null data");
        }

        public void SetBasePath(string path)
        {
            TemplateRunner.SetBasePath(path);
        }
        public void SetRelativeOutput(string path)
		{
			TemplateRunner.SetPlatformRelativePath(path);
		}
        public void SetExtensionAssemblyPath(string path)
        {
            m_extensionAssemblyPath = path;
        }

        public bool Generate(GeneratorSpecificationStrategy genStrategy, object item, IDictionary<string, object> context, CancellationToken cancellationToken)
        {
			// A token already cancelled returns true before any work; cancellation between steps
			// stops the loop with the result gathered so far.
			if (cancellationToken.IsCancellationRequested)
				return true;

			bool ret = true;
			try
			{
				if (item == null)
				{
					GeneratorEngine.Output.AddLine(Resources.Strings.FormatApplyingStrategy(Format.GetDescription(genStrategy.Name)));
				}
				else
				{
					GeneratorEngine.Output.AddText(Resources.Strings.FormatApplyingStrategyFor(Format.GetDescription(genStrategy.Name)));
					// With an item, templates can reach it through the variable Main.
					TemplateRunner.SetVariable("Main", item);
				}
				TemplateRunner.Setup(item);
				foreach (var strategyStep in genStrategy.Items)
				{
					if (cancellationToken.IsCancellationRequested)
						break;
					if (strategyStep is GeneratorSpecificationStrategyVariable)
					{
						SetTemplateVariable((GeneratorSpecificationStrategyVariable)strategyStep, context);
					}
					else if (strategyStep is GeneratorSpecificationStrategyCopyDirectory)
					{
						TemplateRunner.CopyDirectory((GeneratorSpecificationStrategyCopyDirectory)strategyStep);
					}
					else if (strategyStep is GeneratorSpecificationStrategyCopyFile)
					{
						TemplateRunner.CopyFile((GeneratorSpecificationStrategyCopyFile)strategyStep);
					}
					else if (strategyStep is GeneratorSpecificationStrategyTemplate)
					{
						ApplyStrategyTemplate((GeneratorSpecificationStrategyTemplate)strategyStep, item, context, cancellationToken);
					}
					else if (strategyStep is GeneratorSpecificationStrategyGroup)
					{
						ApplyStrategyGroup((GeneratorSpecificationStrategyGroup)strategyStep, item, context);
					}
					else if (strategyStep is GeneratorSpecificationStrategyExtension)
					{
						ret &= ApplyStrategyExtension((GeneratorSpecificationStrategyExtension)strategyStep, item, context);
					}
					else
					{
						// An unknown step type aborts the strategy; the finally block still clears
						// the runner's variables.
						throw new ArgumentOutOfRangeException("strategyStep.class", Strings.FormatUnexpectedStrategyStep(strategyStep.GetType()));
					}
				}
			} finally
			{
				TemplateRunner.CleanUp();
			}
			return ret;
		}

		private void SetTemplateVariable(GeneratorSpecificationStrategyVariable strategyVariable, IDictionary<string, object> context)
		{
			// The class needs a public constructor taking the context dictionary, and the instance
			// is stored under the step's Name, e.g. Name Helpers becomes $Helpers$ in later
			// templates.
			Type type = TypeLoader.GetType(strategyVariable.Class);
			if (type == null)
			{
				throw new Exception(Strings.FormatTemplateVariableClassNotFound(strategyVariable.Class));
			}

			ConstructorInfo constructor = type.GetConstructor(new Type[1] { typeof(IDictionary<string, object>) });
			if (constructor == null)
			{
				throw new Exception(Strings.FormatTemplateVariableClassInvalidConstructor(strategyVariable.Class));
			}

			object obj = constructor.Invoke(new object[1] { context });
			if (obj == null)
			{
				throw new Exception(Strings.FormatTemplateVariableClassConstructorError(strategyVariable.Class));
			}

			TemplateRunner.SetVariable(strategyVariable.Name, obj);
		}

		private void ApplyStrategyGroup(GeneratorSpecificationStrategyGroup strategyGroup, object item, IDictionary<string, object> context)
		{
			// Runs once per object the model selects from the item through ObjectSet; with no
			// Generator the runner's group path is used, otherwise a named IGenerator type.
			foreach (var main in Model.Select(item, strategyGroup.ObjectSet, null))
			{
				if (string.IsNullOrEmpty(strategyGroup.Generator))
				{
					TemplateRunner.GenerateTemplateGroup(strategyGroup, main);
				}
				else
				{
					CustomGenerate(strategyGroup, main, item, context);
				}
			}
		}

        private bool ApplyStrategyExtension(GeneratorSpecificationStrategyExtension strategy, object main, IDictionary<string, Object> context)
        {
            bool result = true;
            // Extension assemblies are loaded from the configured path only when the step names an
            // assembly and a path has been set.
            if (!String.IsNullOrEmpty(strategy.Assembly))
            {
                if (!string.IsNullOrEmpty(m_extensionAssemblyPath))
                    TypeLoader.AddAssemblies(m_extensionAssemblyPath);
            }

            Type type = TypeLoader.GetType(strategy.Generator);

            // An unresolvable type is skipped and counts as success; assemblies the generator
            // reports are registered with the type loader before it runs.
            if (type != null)
            {
                var gen = (Activator.CreateInstance(type) as IExtensionGenerator);
                if (gen.Assemblies != null)
                {
                    foreach (Assembly extAssembly in gen.Assemblies)
                    {
                        TypeLoader.AddAssembly(extAssembly);
                    }
                }
                result = gen.Generate(Model, main, TemplateRunner, context);
            }
            return result;
        }

        private void CustomGenerate(GeneratorSpecificationStrategyGroup group, object param, object main, IDictionary<string, Object> context)
        {
            Type type = TypeLoader.GetType(group.Generator);
            if (type != null)
            {
                var generator = (Activator.CreateInstance(type) as IGenerator);
                // Any encoding other than MachineDefault becomes UTF-8, with a BOM only for
                // UTF8includingBOM.
                if (group.TemplateEncoding != TEncoding.MachineDefault)
                {
                    generator.TextEncoding = new UTF8Encoding(group.TemplateEncoding == TEncoding.UTF8includingBOM);
                }
                generator.Generate(main, param, TemplateRunner, context);
            }
        }
		private void ApplyStrategyTemplate(GeneratorSpecificationStrategyTemplate stategyTemplate, object item, IDictionary<string, object> context, CancellationToken cancellationToken)
		{
			List<GeneratorSpecificationStrategyTemplate> templates = new List<GeneratorSpecificationStrategyTemplate>();
			// A Pattern expands the step into one template per matching file via GetTemplates;
			// otherwise the step itself is the single template.
			if (!string.IsNullOrEmpty(stategyTemplate.Pattern))
			{
				templates = TemplateRunner.GetTemplates(stategyTemplate, item);
			}
			else
			{
				templates.Add(stategyTemplate);
			}

			foreach (var template in templates)
			{
				if (cancellationToken.IsCancellationRequested)
					break;

				// Output defaults to Id, and each writer is disposed after its template so the
				// file is closed before the next one.
				template.Output = template.Output ?? template.Id;
				using (TextWriter writer = TemplateRunner.GetOutput(template, item))
				{
					TemplateRunner.Generate(writer, template, item, context);
				}
			}
		}
	}
}
