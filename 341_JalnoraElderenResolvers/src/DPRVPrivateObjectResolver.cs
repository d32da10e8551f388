using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DPRVPrivateObjectResolver : DPRVResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
        /// <summary>
        /// Only ObjAlreadyPrivate is listed. The ObjIsStyle check reads the context, not a property
        /// in the bag.
        /// </summary>
        private static string[] m_dependencies = new string[] { "ObjAlreadyPrivate" };


		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		/// <summary>
		/// Editable or not depending on context
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// If ObjAlreadyPrivate == true
			if (TypedCompare(propertyBag, "ObjAlreadyPrivate", true) == 0)
			{
				// Once ObjAlreadyPrivate matches true, the flag can no longer be changed.
				return true;
			}

			//Not for style
			if (CompareFromContext(propertyBag, "ObjIsStyle", "-1") == 0)
			{
				return true;
			}

			// Example: with ObjAlreadyPrivate false and ObjIsStyle not equal to "-1", neither
			// check matches and the flag stays editable.
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Don't visible
		/// </summary>
        public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
        {
            bool isVisible = CompareFromContext(propertyBag, "ObjIsStyle", "-1") != 0;

			return false;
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
