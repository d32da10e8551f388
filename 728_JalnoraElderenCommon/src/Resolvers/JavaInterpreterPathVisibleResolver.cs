using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Shown when JavaScript debug mode is Yes, the generator is not Java Web, and no Java
	/// executable location is set yet.
	/// </summary>
	public class JavaInterpreterPathVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			if (properties.GetPropertyValue<string>(DATASTORE.JAVASCRIPT_DEBUG_MODE) == Properties.SETTINGS.JavascriptDebugMode_Enum.Yes)
			{
				KBModel model = properties.GetPropertyValue(Properties.DATASTORE.Model) as KBModel;
				if (model != null)
				{
					BeldeLia beldeLia = model.GetAs<BeldeLia>();
					if (beldeLia != null)
					{
						// Java Web models never show the path, whatever the executable setting.
						if (beldeLia.Generator.Generator == (int)GeneratorType.JavaWeb)
						{
							return false;
						}
					}
				}

				ExeFileType exeFile = properties.GetPropertyValue<ExeFileType>(DATASTORE.JAVA_EXE_PATH);
				// A missing executable value counts like an empty location, so the path field is
				// offered.
				if (exeFile == null)
				{
					return true;
				}
				else
				{
					return exeFile.Location == String.Empty;
				}
			}

			// With debug mode off or unset, the field is hidden.
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { DATASTORE.JAVASCRIPT_DEBUG_MODE };
		}
	}

}
