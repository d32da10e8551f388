/*
 * Collects the outcome of applying a pattern instance, with per-object results split into
 * successful and error lists. Each ObjectResults pairs a KBObject with its own message collection.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common;
using Jalnora.Packages.Patterns.Definition;

namespace Jalnora.Packages.Patterns.Engine
{
	public class ApplyResults
	{
		readonly PatternInstance m_Instance;
		readonly List<ObjectResults> m_Successful;
		readonly List<ObjectResults> m_Errors;

		public ApplyResults(PatternInstance instance)
		{
			m_Instance = instance;
			m_Successful = new List<ObjectResults>();
			m_Errors = new List<ObjectResults>();
		}

		public PatternDefinition Pattern
		{
			// Reads through the instance, so this throws if the results were built with a null
			// instance.
			get { return this.Instance.Definition; }
		}

		public PatternInstance Instance
		{
			get { return m_Instance; }
		}

		public IList<ObjectResults> Successful { get { return m_Successful; } }
		public IList<ObjectResults> Errors { get { return m_Errors; } }
	}

	public class ObjectResults
	{
		private readonly KBObject m_Object;
		private readonly OutputMessages m_Output;

		public ObjectResults(KBObject obj)
		{
			m_Object = obj;
			m_Output = new OutputMessages();
			// Starts from the messages the object already holds in SaveOutput at the moment the
			// result is built.
			m_Output.AddRange(obj.SaveOutput);
		}

		public KBObject Object { get { return m_Object; } }
		public OutputMessages Output { get { return m_Output; } }
	}
}
