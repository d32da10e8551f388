/*
 * Hides the property only for attributes whose custom type is an external object that the model
 * marks as generic. Every other data type keeps it applicable, and so does an external object
 * whose reference cannot be deserialized. The check is re-evaluated when ATTCUSTOMTYPE changes.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IsGenericApplyResolver : IApplyResolver
	{
		static string[] s_Dependencies = new string[] { "ATTCUSTOMTYPE" };

		public bool IsApplicable(IPropertyBag properties)
		{
			AttCustomType attCustomType = properties.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");

			if ((eDBType)attCustomType.DataType == eDBType.EXTERNAL_OBJECT)
			{

				KBModel model = ResolverHelper.GetModel(properties);

				StructureTypeReference reference = StructureTypeReference.Deserialize(attCustomType);
				if (reference != null && ExternalObjectGenericTypesExtendProperties.IsGenericExternalObject(model, reference.Id ))
				{
					return false;
				}
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return s_Dependencies;
		}
	}
}
