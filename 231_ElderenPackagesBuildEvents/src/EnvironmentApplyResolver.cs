/*
 * Apply resolver that limits a property to KBModel owners whose type is Environment.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System;

namespace Elderen.Packages.BuildEvents
{
	public class EnvironmentApplyResolver : IApplyResolver
	{
		private static EnvironmentApplyResolver s_instance;
		public static EnvironmentApplyResolver Instance
		{
			get
			{
				EnvironmentApplyResolver resolver = s_instance ?? new EnvironmentApplyResolver();
				s_instance = resolver;
				return resolver;
			}
		}

		public bool IsApplicable(IPropertyBag properties)
		{
			// The cast throws if the bag is not a PropertyManager. An owner that is not a KBModel
			// becomes null, and the method returns false.
			KBModel model = ((PropertyManager)properties).Owner as KBModel;
			return model != null && model.Type == ModelType.Environment;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
