/*
 * Resolves attribute names for the formula parser. It checks the optional scope collection first,
 * comparing case-insensitively, then looks the name up in the model, and returns null when neither
 * gives a match.
 */
using System;
using Jalnora.Architecture.Language.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Converters
{
	internal class FormulaAttributeFinder : AttributeFinder
	{
		private readonly KBModel m_Model;
		private readonly AttributeCollection m_Scope;

		/// <summary>
		/// The base finder receives null, so every lookup here goes through the scope and the
		/// model.
		/// </summary>
		public FormulaAttributeFinder(KBModel model, AttributeCollection scope) : base(null)
		{
			m_Model = model;
			m_Scope = scope;
		}

		internal KBModel Model
		{
			get { return m_Model; }
		}

		public AttributeCollection Scope
		{
			get
			{
				return m_Scope;
			}
		}

		public override KBObject GetByName(string name)
		{
			if (Scope != null)
			{
				foreach (Jalnora.Elderen.Common.Objects.Attribute att in Scope)
				{
					if (String.Compare(name, att.Name, true) == 0)
						return att;
				}
			}

			if (Model != null)
				return Jalnora.Elderen.Common.Objects.Attribute.Get(Model, name);
			else
				return null;
		}
	}
}
