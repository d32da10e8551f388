/*
 * Enumerates a variable collection for serialization, leaving out standard variables whose names
 * are defined as standard for the owning object's type.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Parts.Variables
{
	public class VariableKmwCollection : KmwCollectionEnumerator
	{
		public override IEnumerable<object> GetItems(object container, object collection, SerializationContext context)
		{
			BaseCollection<Variable> variablesCollection = collection as BaseCollection<Variable>;
			if (variablesCollection == null)
			{
				// As an iterator, this throws when enumeration starts, not when GetItems is
				// called; it is also raised for collections of other types.
				throw new ArgumentNullException("collection");
			}

			using (IEnumerator<Variable> variablesEnum = variablesCollection.GetEnumerator())
			{
				if (variablesEnum.MoveNext())
				{
					// The standard names come from the first variable's object type and are
					// compared ignoring case; an empty collection yields nothing.
					HashSet<string> standardVariables = new HashSet<string>(VariableDefinition.GetStandardVariablesNames(variablesEnum.Current.KBObject.Type), StringComparer.InvariantCultureIgnoreCase);

					do
					{
						Variable var = variablesEnum.Current;
						if (!var.IsStandard || !standardVariables.Contains(var.Name))
						{
							yield return var;
						}
					}
					while (variablesEnum.MoveNext());
				}
			}
		}
	}
}
