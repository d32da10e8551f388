/*
 * Holds one generator definition and runs its implementations against model data through a
 * controller, and also keeps custom generators that injected code registers to run before or after
 * the main work. Generate walks the implementations the filter accepts, records each name in the
 * context as CurrentGenerator, applies the definition's strategies and combines the results.
 * Custom generators live in global before and after lists and in per-instance lists keyed by name
 * and kind, each entry with an optional filter. The static Output is shared by all engines and
 * must be assigned before Generate writes to it.
 */
#define __TRACE__
using System;
using System.Collections.Generic;
using Jalnora.Generators.Definitions;
using System.Threading;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;

namespace Jalnora.Generators
{
	public class GeneratorEngine
    {
		#region Public & Nested

		/// <summary>
		/// Static sink for progress and error lines, shared by every engine and also used by the
		/// controller.
		/// </summary>
		public static IEngineOutput Output;

		public string Name { get { return m_Definition.Name; } }
        public string Description { get { return m_Definition.Description; } }

		/// <summary>
		/// Filter and Generator
		/// </summary>
		public class FilterAndGenerator
		{
			/// <summary>
			/// Pairs an optional filter with the generator it guards; a null filter means the
			/// generator always runs.
			/// </summary>
			public FilterAndGenerator(CustomGeneratorFilter filter, ICustomGenerator generator)
			{
				Filter = filter;
				Generator = generator;
			}
			public CustomGeneratorFilter Filter
			{
				get;
				private set;
			}
			public ICustomGenerator Generator
			{
				get;
				private set;
			}
		}

		public enum GeneratorKind
        {
            before,
            after
        }

        // Injection
        public interface ICustomGenerator
        {
            bool Generate(object data, IDictionary<string, object> context);
        }

        public interface ICustomGeneratorWithCancellation : ICustomGenerator
        {
            bool Generate(object data, IDictionary<string, object> context, CancellationToken token);
        }

		/// <summary>
		/// Decides per data item whether a registered instance generator runs.
		/// </summary>
		public delegate bool CustomGeneratorFilter(object data, IDictionary<string,object> context);

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="definition">The generator definition.</param>
        /// <param name="controller">Something that has access to the model and can generate code.</param>
        public GeneratorEngine(Generator definition, IGeneratorController controller, FilterGenerator filter)
        {
            m_Definition = definition;
            m_Controller = controller;
            // Gives the controller a back-reference to this engine through Site.
            m_Controller.Site = this;
			m_Filter = filter;
		}
        #endregion
        #region Fields

        private Generator m_Definition;
        private IGeneratorController m_Controller;
		/// <summary>
		/// Called with an implementation name and the controller's model; only implementations it
		/// accepts are run.
		/// </summary>
		private FilterGenerator m_Filter;
        private bool m_Cancelling;
        /// <summary>
        /// Global custom generators run by RunBeforeGenerate and RunAfterGenerate in registration
        /// order.
        /// </summary>
        List<ICustomGenerator> m_BeforeGenerators = new List<ICustomGenerator>();
		List<ICustomGenerator> m_AfterGenerators = new List<ICustomGenerator>();
		/// <summary>
		/// Keyed by GetInstanceKey; each key can hold several entries, run in the order added.
		/// </summary>
		Dictionary<string,List<FilterAndGenerator>> m_InstanceSpecificGenerators = new Dictionary<string, List<FilterAndGenerator>>();

		#endregion
		#region Public Members
		/// <summary>
		/// Called by injected code to add a custom generator 
		/// </summary>
        public void AddInstanceGenerator(string instanceName, ICustomGenerator generator)
        {
			AddInstanceGenerator(instanceName, null, generator);
        }

		/// <summary>
		/// Called by injected code to add a custom generator 
		/// </summary>
		public void AddInstanceGenerator(string instanceName, ICustomGenerator generator, GeneratorKind kind)
		{
			AddInstanceGenerator(instanceName, null, generator, kind);
		}

		/// <summary>
		/// Called by injected code to add a custom generator 
		/// </summary>
		public void AddInstanceGenerator(string instanceName, CustomGeneratorFilter filter, ICustomGenerator generator)
		{
			// Overloads without a kind register as after, and those without a filter pass null.
			AddInstanceGenerator(instanceName, filter, generator, GeneratorKind.after);
		}

		/// <summary>
		/// Called by injected code to add a custom generator 
		/// </summary>
		public void AddInstanceGenerator(string instanceName, CustomGeneratorFilter filter, ICustomGenerator generator, GeneratorKind kind)
		{
			// Keys combine name and kind, e.g. "Order" with before becomes "Order:before", keeping
			// the two kinds of one instance apart.
			string instanceKey = GetInstanceKey(instanceName, kind);
			if (!m_InstanceSpecificGenerators.ContainsKey(instanceKey))
			{
				m_InstanceSpecificGenerators.Add(instanceKey, new List<FilterAndGenerator>());
			}
			m_InstanceSpecificGenerators[instanceKey].Add(new FilterAndGenerator(filter, generator));
		}

		private string GetInstanceKey(string instanceName, GeneratorKind kind)
		{
			return string.Format("{0}:{1}", instanceName, kind);
		}

		/// <summary>
		/// Called by injected code to add a custom generator 
		/// </summary>
		public void AddGenerator(ICustomGenerator generator, GeneratorKind kind)
		{
			// Each call adds one entry to the list for its kind, so adding the same generator
			// twice runs it twice.
			if (kind == GeneratorKind.before)
			{
                m_BeforeGenerators.Add(generator);
            }
			if (kind == GeneratorKind.after)
            {
				m_AfterGenerators.Add(generator);
			}
		}

        private bool RunGenerate(ICustomGenerator gen, object data, IDictionary<string, object> context, CancellationToken cancellationToken)
        {
            // Generators that accept a token receive it; others get the two-argument overload.
            var genWithToken = gen as ICustomGeneratorWithCancellation;
            if (genWithToken != null)
            {
                return genWithToken.Generate(data, context, cancellationToken);
            }
            else
            {
                return gen.Generate(data, context);
            }
        }

        /// <summary>
        /// Runs preview custom generators
        /// </summary>
		public bool RunBeforeGenerate(IDictionary<string, object> context, CancellationToken cancellationToken)
        {
			// Global generators receive an empty string as data, and TrueForAll stops at the first
			// one returning false, so later ones do not run.
			return m_BeforeGenerators.TrueForAll(gen => RunGenerate(gen, "", context, cancellationToken));
		}

		/// <summary>
		/// Runs subsequent custom generators
		/// </summary>
		public bool RunAfterGenerate(IDictionary<string, object> context, CancellationToken cancellationToken)
		{
			return m_AfterGenerators.TrueForAll(gen => RunGenerate(gen, "", context, cancellationToken));
		}

        /// <summary>
        /// Runs custom instance generators
        /// </summary>
		public bool RunAfterInstanceGenerators(string instanceName, object data, IDictionary<string, object> context, CancellationToken cancellationToken)
		{
			return RunInstanceSpecificGenerators(instanceName, GeneratorKind.after, data, context, cancellationToken);
		}

		/// <summary>
		/// Runs custom instance generators
		/// </summary>
		public bool RunBeforeInstanceGenerators(string instanceName, object data, IDictionary<string, object> context, CancellationToken cancellationToken)
		{
			return RunInstanceSpecificGenerators(instanceName, GeneratorKind.before, data, context, cancellationToken);
		}

		/// <summary>
		/// Runs custom instance generators
		/// </summary>
		private bool RunInstanceSpecificGenerators(string instanceName, GeneratorKind kind, object data, IDictionary<string, object> context, CancellationToken cancellationToken)
		{
			string instanceKey = GetInstanceKey(instanceName, kind);
			List<FilterAndGenerator> generators;
			m_InstanceSpecificGenerators.TryGetValue(instanceKey, out generators);
			if (generators == null)
				return true;

			// An entry whose filter rejects the data counts as success without running; a key with
			// no entries also means success, and the first failing generator stops the rest.
			return generators.TrueForAll(gen => gen.Filter == null || gen.Filter(data, context)? RunGenerate(gen.Generator, data, context, cancellationToken) : true);
		}

		/// <summary>
		/// Do the work!
		/// </summary>
		public bool Generate(string target, object data, IDictionary<string,object> context, CancellationToken cancellationToken)
        {
			// Every accepted implementation is tried even after an earlier one fails or throws; an
			// exception marks the run failed and is logged with its message, or its type name when
			// the message is empty.
			bool finalResult = true;
            // Apply the generator to the model data path as specified in the xml
			foreach (var impl in FilterImplementations(data))
			{
				if (cancellationToken.IsCancellationRequested)
					break;
				try
				{
					// Template rendering reads CurrentGenerator from this shared context, so it is
					// overwritten for each implementation.
					context["CurrentGenerator"] = impl.Name;
					bool result = impl.ApplyStrategies(FilterStrategies(target), context, cancellationToken);

					Output.AddLine(impl.Name + (result ? " Success" : " Failed"));
					finalResult &= result;
				}
				catch (Exception ex)
				{
					finalResult = false;
					Output.AddErrorLine(string.IsNullOrEmpty(ex.Message) ? ex.GetType().Name : ex.Message);
					ExceptionManager.LogException(ex, MessageLevel.Error);

				}
			}
			// A cancelled run reports false even if every finished implementation succeeded.
			return !cancellationToken.IsCancellationRequested && finalResult;
		}

		#endregion

		#region Private Members

		/// <summary>
		/// Lazily yields a new instance per accepted implementation, so the filter runs as Generate
		/// iterates.
		/// </summary>
		private IEnumerable<GeneratorInstance> FilterImplementations(object data)
		{
			foreach (var gen in m_Definition.Implementations)
			{
				if (m_Filter(gen.Name, m_Controller.Model))
				{
					yield return new GeneratorInstance(this, gen, m_Controller, data);
				}
			}
		}

		private GeneratorApply[] FilterStrategies(string target)
		{
			return m_Definition.Strategy;
		}


		#endregion
	}
}
