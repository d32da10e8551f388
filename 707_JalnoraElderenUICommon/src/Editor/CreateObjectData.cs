/*
 * Holds the choices for defining a new object: its name, its chosen type and the types it may
 * take, its parameter nodes, a return-value flag and a parent module. GetParm turns the parameter
 * nodes into a one-line signature. Callers must run GetParm before reading MissingTypes or
 * DPOutputName, because only GetParm sets them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.AST;
using Jalnora.Elderen.Common;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.UI.Common.Editor
{
	public class CreateObjectData
	{
		private readonly KBModel m_model;

		public string Name { get; set; }
		public Guid ObjectType { get; set; }

		private readonly List<Guid> m_types = new List<Guid>();
		public List<Guid> AllowedTypes { get { return m_types; } }

		private readonly List<AbstractNode> m_params = new List<AbstractNode>();
		public List<AbstractNode> Params { get { return m_params; } }

		private string m_dpOutputName;

		public bool HasReturnValue { get; set; }
		public KBModel Model { get { return m_model; } }

		public string DPOutputName { get { return m_dpOutputName; } }

		/// <summary>
		/// Set by GetParm when a parameter's type cannot be resolved.
		/// </summary>
		private bool m_missingTypes;
		public bool MissingTypes { get { return m_missingTypes; } }

		public bool IsIterator { get; set; }

		internal CreateObjectData(KBModel model)
		{
			m_model = model;
		}

		/// <summary>
		/// Each new item adds an "in: " prefix to the item before it, so every item but the last
		/// ends up as an input. The last item is then either removed and kept as the data-provider
		/// output, or marked "out: " or "in: " according to HasReturnValue. For typed params A, B,
		/// C with HasReturnValue set, the result is "( in: A, in: B, out: C )". With no params, the
		/// result is "(  )".
		/// </summary>
		public string GetParm()
		{
			List<string> items = new List<string>();

			foreach (AbstractNode node in Params)
			{
				if (items.Count > 0)
					items[items.Count - 1] = string.Format("in: {0}", items[items.Count - 1]);

				if (node is ITypedASTNode)
				{
					IElderenType gxType;
					if (((ITypedASTNode)node).TryGetType(out gxType))
						items.Add(DataTypeProvider.CreateAttCustomType(gxType).GetDescription(m_model));
					else
					{
						items.Add("(unknown)");
						m_missingTypes = true;
					}
				}
				else
				{
					items.Add("(unknown)");
					m_missingTypes = true;
				}
			}

			if (items.Count > 0)
			{
				if (ObjectType == ObjClass.DataProvider)
				{
					// The output name carries no prefix, because no item followed it to add one.
					m_dpOutputName = items[items.Count - 1];
					items.RemoveAt(items.Count - 1);
				}
				else
				{
					if (HasReturnValue)
						items[items.Count - 1] = string.Format("out: {0}", items[items.Count - 1]);
					else
						items[items.Count - 1] = string.Format("in: {0}", items[items.Count - 1]);
				}
			}

			return "( " + string.Join(", ", items) + " )";
		}

		public Guid ParentGuid
		{
			get;
			set;
		}

		public KBObject Parent
		{
			get;
			set;
		}
	}
}
