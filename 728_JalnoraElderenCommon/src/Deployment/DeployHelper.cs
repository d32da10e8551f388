/*
 * Decides whether a knowledge-base object takes part in deployment. Four fixed object types always
 * do and work panels never do. Any other object qualifies through a main or web-service flag, an
 * HTTP or SOAP call protocol, or a property equal to one of the build service's buildable values.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Deployment
{
	public class DeployHelper
	{
		static List<Guid> m_allowedTypes = new List<Guid>() { ObjClass.WikiFileKBObject, ObjClass.WorkflowDiagram, ObjClass.DesignSystem, ObjClass.TestSuite };
		static List<Guid> m_notAllowedTypes = new List<Guid>() { ObjClass.WorkPanel };

		public static bool IsAllowedObject(IKBObject obj)
		{
			if (m_allowedTypes.Contains(obj.Type))
				return true;

			if (m_notAllowedTypes.Contains(obj.Type))
				return false;

			return obj.GetPropertyValue<bool>("IsMain") ||
					obj.GetPropertyValue<bool>("idISPRCWEBSERVICE") ||
					obj.GetPropertyValue<bool>("idISBCWEBSERVICE") ||
					obj.GetPropertyValue<bool>("idISWEBSERVICE") ||
					obj.GetPropertyValue<string>("CALL_PROTOCOL") == "HTTP" ||
					obj.GetPropertyValue<string>("CALL_PROTOCOL") == "SOAP" ||
					IsRequiredByPackage(obj);
		}

		private static bool IsRequiredByPackage(IKBObject obj)
		{
			foreach (var buildableProperty in CalroRaServices.Build.BuildableProperties)
			{
				// A property counts only when its value equals the expected one; a null value
				// never matches.
				if (obj.GetPropertyValue(buildableProperty.Key)?.Equals(buildableProperty.Value) == true)
				{
					return true;
				}
			}

			return false;
		}
	}
}
