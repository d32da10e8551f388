/*
 * Reads a default from the properties of the model's SD generator. The PropDefinition's
 * "DefaultFrom" flag names the generator property. The plain overload always fails, so a
 * definition is required. A main model is swapped for its environment's target model when one
 * exists. The iOS subclass only adds a declared dependency.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class FromSDGeneratorDefaultResolver : IDefaultResolver2
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Without a PropDefinition there is no "DefaultFrom" flag to read, so this overload always
		/// fails.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			return false;
		}

		public virtual bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
		{
			if (definition.HasFlag("DefaultFrom", out string propertyName))
			{
				var model = ResolverHelper.GetModel(properties);
				if (model != null)
				{
					if (model.Type == Jalnora.Udm.Framework.ModelType.Main)
					{ 
						// Falls back to the main model itself when the environment has no target
						// model.
						model = model.Environment.TargetModel ?? model; 
					}
					
					var generator = GeneratorHelper.GetSDGenerator(model);
					if (generator != null)
					{
						// Succeeds whenever a generator exists, even if the named property is
						// null.
						value = generator.Properties.GetPropertyValue(propertyName);
						return true;
					}
				}
			}

			value = null;
			return false;
		}
		public virtual string[] GetDependencies()
		{
			return null;
		}


		#endregion
	}

	public class IOSMinimumDeploymentTargetFromSDGeneratorDefaultResolver : FromSDGeneratorDefaultResolver
	{
		public override string[] GetDependencies()
		{
			// Declares a dependency on the iOS minimum deployment target property; resolution is
			// inherited unchanged.
			return new string[] { "idIOS_MINIMUM_DEPLOYMENT_TARGET" };
		}
	}
}
