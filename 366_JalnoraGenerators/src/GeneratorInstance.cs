/*
 * Runs one generator implementation over a set of model items. The specification file is
 * deserialized lazily on first use and cached, and at that moment the controller receives its
 * template, output and extension paths. ApplyStrategies drives the sequence: before-instance
 * generators for each support item, then each requested strategy (once or per item), then
 * after-instance generators, and finally the main items' own results. ApplyStrategy decides
 * whether a single strategy applies and hands the work to the controller.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;
using System.Linq;
using System.Threading;
using Jalnora.Generators.Definitions;

namespace Jalnora.Generators
{
	public class GeneratorInstance : ITemplateGenerator
	{
		GeneratorImplementation m_DefReference;
		GeneratorSpecification m_Definition;
		IGeneratorController m_Controller;
		GeneratorEngine m_Engine;
		object m_List;

		public GeneratorInstance(GeneratorEngine eng, GeneratorImplementation implDefinition, IGeneratorController controller, object data)
		{
			m_Engine = eng;
			m_DefReference = implDefinition;
			m_Controller = controller;
			m_List = data;
		}

		public string Name
		{
			get { return m_DefReference.Name; }
		}

		/// <summary>
		/// Loads only while m_Definition is null, so the controller paths are set once. A missing
		/// file or a deserialization error returns false, and a later call retries.
		/// </summary>
		private bool Load()
		{
			if (m_Definition == null)
			{
				string path = System.IO.Path.Combine(PathHelper.StartupPath, m_DefReference.SpecFile);
				string templatesDir = System.IO.Path.Combine(PathHelper.StartupPath, m_DefReference.TemplatesDir);
				if (System.IO.File.Exists(path))
				{
					try
					{
						m_Definition = XmlSerializer<GeneratorSpecification>.Deserialize(path);
						m_Controller.SetBasePath(templatesDir);
						m_Controller.SetRelativeOutput(m_DefReference.OutputDir);
						m_Controller.SetExtensionAssemblyPath(System.IO.Path.GetDirectoryName(path));
					}
					catch (Exception ex)
					{
						Common.Exceptions.ExceptionManager.LogException(ex);
						return false;
					}
				}
				else
				{
					TraceManager.Error("File not found: '" + path + "'");
					return false;
				}
			}

			return true;
		}

		internal bool ApplyStrategies(GeneratorApply[] strategies, IDictionary<string, object> context, CancellationToken cancellationToken)
		{
			if (!Load())
			{
				return false;
			}

			bool success = true;
			// When no main items exist, the before and after generators run over every selected
			// item instead.
			List<object> mains = m_Controller.Model.SelectMains(m_List, context).ToList();
			var supportItems = mains.Count > 0 ? mains : m_Controller.Model.Select(m_List, context);

			foreach (object item in supportItems)
			{
				// Because &= does not short-circuit, a failure does not stop later items. After
				// cancellation, each remaining step is counted as failed without being run.
				success &= cancellationToken.IsCancellationRequested ? false : m_Engine.RunBeforeInstanceGenerators(m_DefReference.Name, item, context, cancellationToken);
			}

			foreach (GeneratorApply strategy in strategies)
			{
				if (strategy.Once)
				{
					// A Once strategy runs with a null item and sees all mains under "Mains". The
					// key is removed afterwards so later strategies do not see it.
					context["Mains"] = mains;
					success &= cancellationToken.IsCancellationRequested ? false : ApplyStrategy(strategy, null, context, cancellationToken);
					context.Remove("Mains");
				}
				else
				{
					// Per-item strategies run over the mains, or over all selected items when
					// strategy.Mains is false. Each item is exposed as "Main" for the duration of
					// its run.
					var itemsToGeneratePerMain = strategy.Mains ? mains : m_Controller.Model.Select(m_List, context);

					foreach (object item in itemsToGeneratePerMain)
					{
						context["Main"] = item;
						success &= cancellationToken.IsCancellationRequested ? false : ApplyStrategy(strategy, item, context, cancellationToken);
						context.Remove("Main");
					}
				}
			}

			foreach (object item in supportItems)
			{
				success &= cancellationToken.IsCancellationRequested ? false : m_Engine.RunAfterInstanceGenerators(m_DefReference.Name, item, context, cancellationToken);
			}

			// Main items implementing IMainResult can still turn a successful run into a failure
			// through their own Succeeded flag.
			if (success)
			{
				foreach (object item in mains)
				{
					var mainResult = item as IMainResult;
					if (mainResult != null)
					{
						success &= mainResult.Succeeded;
					}
				}
			}

			return success;
		}

		private bool ApplyStrategy(GeneratorApply strategy, object item, IDictionary<string, object> context, CancellationToken cancellationToken)
		{
			// To is a semicolon-separated list of type GUIDs compared in lower case. An item whose
			// type is Guid.Empty bypasses the filter.
			if (!string.IsNullOrEmpty(strategy.To))
			{
				Guid itemType = m_Controller.Model.GetTypeOfItem(item, context);

				if (itemType != Guid.Empty)
				{
					string[] applyTo = strategy.To.ToLower().Split(';');
					if (!applyTo.Contains(itemType.ToString().ToLower()))
					{
						// A strategy that does not apply returns true, so skipping never counts as
						// failure.
						return true;
					}
				}
			}

			if (!string.IsNullOrEmpty(strategy.Condition))
			{
				string condition = strategy.Condition;
				// A leading '!' negates the condition. For "!X", the strategy is skipped when
				// CheckCondition("X") returns true.
				bool negateCondition = condition[0] == '!';
				if (negateCondition)
				{
					condition = condition.Substring(1);
				}
				if (m_Controller.Model.CheckCondition(condition, item, context) == negateCondition)
				{
					return true;
				}
			}

			GeneratorSpecificationStrategy strategyToBeApplied = m_Definition.Strategies.FirstOrDefault(s => s.Name == strategy.Name);

			// A strategy name with no match in the specification is treated as success without
			// generating anything.
			return strategyToBeApplied == null || m_Controller.Generate(strategyToBeApplied, item, context, cancellationToken);
		}
	}
}
