using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class NotDesignModelReadonlyResolver : IReadOnlyResolver
	{
		/// <summary>
		/// This property is only read-only on non-design model.
		/// </summary>
		public bool IsReadOnly(IPropertyBag properties)
		{
            // Read-only unless the bag belongs to the design model itself; any other bag, or one
            // without a model, is read-only.
            PropertyManager propertyManager = properties as PropertyManager;
            if (propertyManager != null)
            {
                Jalnora.Architecture.Common.Objects.KBModel kbModel = propertyManager.PropertiesObject as Jalnora.Architecture.Common.Objects.KBModel;
                // Compares by reference: only the design model instance is editable.
                return kbModel == null || !object.ReferenceEquals(kbModel, kbModel.GetDesignModel());
            }

            return true;
		}

        /// <summary>
        /// Gets the list of properties that this resolver has dependency.
        /// </summary>
        /// <returns>The list of properties that this resolver has dependency.</returns>
        public string[] GetDependencies()
        {
            return new string[] {"ModelType"};
        }
	}
}
