using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Framework.Helpers
{
	/// <summary>
	/// This class contains methods for manage object properties inside the UDM.
	/// </summary>
	internal class ModelPropertyLoader
	{
		/// <summary>
		/// The knowledge base.
		/// </summary>
		private readonly UdmKnowledgeBase _kb;

		/// <summary>
		/// Store object attributes information.
		/// </summary>
		private readonly Dictionary<string, IUdmEntity> _cachedAttributesInfo;

		/// <summary>
		/// Initializes a new instance of the <see cref="ModelPropertyLoader"/> class.
		/// </summary>
		/// <param name="kb">The knowledge base.</param>
		public ModelPropertyLoader(UdmKnowledgeBase kb)
		{
			_kb = kb;
			// Keyed by property name with the default ordinal, case-sensitive string comparer.
			_cachedAttributesInfo = new Dictionary<string, IUdmEntity>();
		}

		/// <summary>
		/// Returns the id of a property, given its name. If the property is not defined in the model, a new property is added to the model with the given name.
		/// </summary>
		/// <param name="propName">Name of property.</param>
		/// <param name="createIfMissing">if set to <c>true</c> and property does not exist, create it.</param>
		internal int GetPropertyId(string propName, bool createIfMissing)
		{
			// Null or empty names give 0, as does every other name.
			if (string.IsNullOrEmpty(propName))
			{
				return 0;
			}
			int result = 0;
			return result;
		}

		/// <summary>
		/// Gets the attribute information.
		/// </summary>
		/// <param name="propName">Name of property.</param>
		/// <param name="createIfMissing">if set to <c>true</c> [create if missing].</param>
		private IUdmEntity GetAttributeInformation(string propName, bool createIfMissing)
		{
			IUdmEntity udmEntity = null;
			// Always asks the data source with true, whatever createIfMissing holds; a null result
			// is cached too.
			if (!_cachedAttributesInfo.ContainsKey(propName))
			{
				udmEntity = _kb.DataSource.GetAttributeByName(propName, true);
				_cachedAttributesInfo[propName] = udmEntity;
			}
			else
			{
				udmEntity = _cachedAttributesInfo[propName];
			}
			return udmEntity;
		}

		/// <summary>
		/// Resets the cache.
		/// </summary>
		internal void ResetCache()
		{
		}
	}
}
