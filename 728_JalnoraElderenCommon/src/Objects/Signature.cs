/*
 * Builds a signature's parameter list from a rule definition and its owning knowledge-base object.
 * On first access it turns each parameter definition into a Parameter and caches the list. Each
 * one is given a typed object: a variable from the owner's variables part, an object fetched by
 * key from the model, or a domain. When none applies but a type name maps to an entity, the
 * entity's full name, length and collection flag are copied instead. Count, enumeration and the
 * interface enumeration all share that cached list, while dependencies are read straight from the
 * definition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Interfaces;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Objects
{
	public class Signature : ISignature
	{
		/// <summary>
		/// Null until ParametersList first runs, then holds the built list for the life of the
		/// signature.
		/// </summary>
		List<Parameter> m_Parameters;
		public Signature(KBObject obj, RuleDefinition definition)
		{
			Parent = obj;
			Data = definition;
		}
		KBObject Parent { get; set; }

		public int ParametersCount { get { return ParametersList.Count; } }

		List<Parameter> ParametersList
		{
			get
			{
				if (m_Parameters == null)
				{
					m_Parameters = new List<Parameter>();
					foreach (RuleDefinition.ParameterDefinition par in Data.GetParameters())
					{
						//Verify if it is an attribute, a variable, a record, etc.
						ITypedObject typeObj = null;
						// Checked in this order, so a variable wins over an object key and an
						// object key wins over a domain; a domain id of 0 means none, and typeObj
						// then stays null.
						if (par.IsVar)
							typeObj = GetVariable(par.Name);
						else if (par.ObjectKey != null)
							typeObj = Parent.Model.Objects.Get(par.ObjectKey) as ITypedObject;
						else if (par.BasedOnDomain != 0)
							typeObj = Domain.Get(Parent.Model, par.BasedOnDomain);

						// The attribute flag is true only when the resolved object is an
						// Attribute.
						Parameter parameter = new Parameter(par.Name, typeObj, (typeObj != null && typeObj is Attribute), par.AccessType);
						// Only reached for unresolved parameters with a type name; if that name
						// maps to no entity, the parameter keeps only its name and access type.
						if (typeObj == null && par.Type != null)
						{
							EntityKey ekey = AttCustomType.GetEntityKey(Parent.Model, par.Type);
							if (ekey != null)
							{
								parameter.TypeString = ((Entity)Parent.Model.Objects.Get(ekey)).GetFullName();
								parameter.Length = par.Length;
								parameter.IsCollection = par.IsCollection;
							}
						}
						m_Parameters.Add(parameter);
					}
				}
				return m_Parameters;
			}
		}

		public IEnumerable<Parameter> Parameters
		{
			get
			{
				return ParametersList;
			}
		}

		public IEnumerable<IParameter> GetParameters()
		{
			foreach (Parameter param in Parameters)
				yield return param;
		}

		public RuleDefinition Data { get; private set; }
		/// <summary>
		/// Returns null when the owner has no variables part or the part has no such variable.
		/// </summary>
		protected virtual Variable GetVariable(string name)
		{
			Parts.VariablesPart variablesPart = Parent.Parts.Get<Parts.VariablesPart>();
			if (variablesPart != null)
				return variablesPart.GetVariable(name);
			return null;
		}

		public IEnumerable<EntityKey> GetDependencies()
		{
			// Flattens each parameter definition's dependencies and does not use or build the
			// cached Parameter list.
			return Data.GetParameters().SelectMany(parameter => parameter.GetDependencies());
		}
	}
}
