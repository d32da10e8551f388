/*
 * Asserts a udt_i fact for each class type the model's datatype provider reports, pairing the type
 * id with a generated name in Prolog form.
 */
using System;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Common.Helpers;

namespace Jalnora.Specifier.Helper
{
	public class UserDatatypesSpec
	{
		public static void AssertUserTypes(KBModel model)
		{
			DataTypeProvider provider = DataTypeProvider.GetProvider(model);
			foreach(ITypedObjectInfo udt in provider.GetTypes(model, ObjectBaseTypeValue.Class))
			{
				IClassDefinition classDefinition = udt as IClassDefinition;
				if(classDefinition != null)
				{
					// The class name is the default; the first "gen" modifier with at least one
					// value replaces it with its first value, and later modifiers are ignored.
					string genName = classDefinition.Name;
					foreach(IModifierDefinition mod in classDefinition.Modifiers)
					{
						// string.Compare without options is case-sensitive, so only a modifier
						// named exactly "gen" matches.
						if(string.Compare(mod.Name, "gen") == 0)
						{
							if(mod.Values != null && mod.Values.Length > 0)
							{
								genName = mod.Values[0];
								break;
							}
						}
					}
					Global.Prolog.Assert(
						String.Format("udt_i({0}, {1}).",
							classDefinition.TypeId,
							genName.ToProlog()));
				}
			}
		}
	}
}
