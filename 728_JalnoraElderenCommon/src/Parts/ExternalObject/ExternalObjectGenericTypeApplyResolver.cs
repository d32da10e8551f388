/*
 * Decides whether generic-type definitions apply to a property bag. A bag matches only when the
 * property named by the type property holds an external-object type whose deserialized reference
 * id equals the configured external object id. Every other type, and a reference that cannot be
 * read, does not match.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	public class ExternalObjectGenericTypeApplyResolver : IApplyResolver
	{
		string m_TypePropName;
		int m_ExternalObjectId;

		public ExternalObjectGenericTypeApplyResolver(string typePropName, int externalObjectId)
		{
			m_TypePropName = typePropName;
			m_ExternalObjectId = externalObjectId;
		}

		public bool IsApplicable(IPropertyBag properties)
		{
			IDataType typeActual = properties.GetPropertyValue<IDataType>(m_TypePropName);
			// Only external-object types carry a structure reference, so any other data type fails
			// at once.
			if (typeActual.DataType == eDBType.GX_EXTERNAL_OBJECT)
			{
				StructureTypeReference typeRef = StructureTypeReference.Deserialize(typeActual);
				// A null reference also falls through to false.
				if (typeRef != null && typeRef.Id == m_ExternalObjectId)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// One shared array serves every instance, and every caller gets the same array object.
		/// </summary>
		static string[] s_Dependencies = new string[] { "ATTCUSTOMTYPE" };
		public string[] GetDependencies()
		{
			return s_Dependencies;
		}
	}
}
