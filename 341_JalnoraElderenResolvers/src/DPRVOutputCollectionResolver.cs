/*
 * Governs the OutputCollection flag, which defaults to false. It is read-only and hidden whenever
 * idIsDynTrnDP matches true. The output collection name resolver reads this flag to decide whether
 * the name is shown.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVOutputCollectionResolver : DPRVResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
    {

        /// <summary>
        /// This is the only property that IsReadOnly and IsVisible read.
        /// </summary>
        private static string[] m_dependencies = new string[] { "idIsDynTrnDP" };


		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A false default keeps the dependent output collection name hidden until this flag is
			// set.
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// A result of 0 from TypedCompare is treated as idIsDynTrnDP matching true.
			if (TypedCompare(propertyBag, "idIsDynTrnDP", true) == 0)
			{
				return true;
			}

			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idIsDynTrnDP", true) == 0)
			{
				// The same condition that locks the flag also hides it.
				return false;
			}

			return true;
		}

		#endregion

        #region IPropertyDependencies Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }
}
