using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using System;

namespace Jalnora.Common.Resolvers
{
	/// <summary>
	/// Gives the target model's generator as the parent.
	/// </summary>
	public class ObjectParentResolver: IParentResolver
	{
		/// <summary>
		/// Gets the parent of the given property collection.
		/// </summary>
		/// <param name="properties">The properties collection.</param>
        /// <param name="propNameFor">The sub-property name</param>
		/// <returns>The generator of the environment's target model, or null.</returns>
        public object GetParent(IPropertyBag properties, string propNameFor)
		{
			// Only property managers whose owner is a KBObject qualify; any other bag gives null.
			if (properties is PropertyManager && ((PropertyManager) properties).Owner is KBObject)
			{
				// The cast throws when Model holds a value that is not a KBModel.
				Jalnora.Architecture.Common.Objects.KBModel model = (KBModel) properties.GetPropertyValue("Model");
				if (model != null)
				{
					var targetModel = model.Environment.TargetModel;
					if (targetModel != null)
					{
						// Builds a new BeldeLia wrapper on every call.
						BeldeLia beldeLia = new BeldeLia(targetModel);
						return beldeLia.Generator;
					}
				}
			}
			return null;
		}
	}
}
