/*
 * Rebuilds an external object's structure from XML. Generic types, properties, methods and events
 * are each cleared and refilled from their list element under the part node, in document order.
 * Every item reads its own settings from a Properties child through DeserializeItem. Methods and
 * events first collect their Parameter children, and each parameter is deserialized the same way.
 */
using System.Xml.XPath;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.ExternalObject;

namespace Jalnora.Elderen.Common.KMW
{
	internal class ExternalObjectStructure
	{
        internal static void Deserialize(EXOStructurePart part, XPathNavigator xPath)
        {
			// Each collection is cleared even when its list element is absent, so a missing list
			// leaves that collection empty.
			part.ExternalGenericTypes.Clear();
			XPathNodeIterator genericTypes = xPath.Select("ExternalGenericTypes/ExternalGenericType");
			if (genericTypes != null)
			{
				foreach (XPathNavigator genericType in genericTypes)
				{
					ExternalObjectGenericType externalGenericType = DeserializeGenericType(part, genericType);
					part.ExternalGenericTypes.Add(externalGenericType);
				}
			}

			part.ExternalProperties.Clear();
			XPathNodeIterator properties = xPath.Select("ExternalProperties/ExternalProperty");
			if (properties != null)
			{
				foreach (XPathNavigator property in properties)
				{
					ExternalObjectProperty externalProperty = DeserializeProperty(part, property);
					part.ExternalProperties.Add(externalProperty);
				}
			}

			part.ExternalMethods.Clear();
			XPathNodeIterator methods = xPath.Select("ExternalMethods/ExternalMethod");
			if (methods != null)
			{
				foreach (XPathNavigator method in methods)
				{
					ExternalObjectMethod externalMethod = DeserializeMethod(part, method);
					part.ExternalMethods.Add(externalMethod);
				}
			}

			part.ExternalEvents.Clear();
			XPathNodeIterator events = xPath.Select("ExternalEvents/ExternalEvent");
			if (events != null)
			{
				foreach (XPathNavigator methodEvent in events)
				{
					ExternalObjectEvent externalEvent = DeserializeEvent(part, methodEvent);
					part.ExternalEvents.Add(externalEvent);
				}
			}
		}

		/// <summary>
		/// Generic types and properties have no children besides Properties, so each is constructed
		/// with the part and filled by DeserializeItem.
		/// </summary>
		private static ExternalObjectGenericType DeserializeGenericType(EXOStructurePart part, XPathNavigator navigator)
		{
			ExternalObjectGenericType externalGenericType = new ExternalObjectGenericType(part);
			DeserializeItem(navigator, externalGenericType);
			return externalGenericType;
		}

		private static ExternalObjectProperty DeserializeProperty(EXOStructurePart part, XPathNavigator navigator)
		{
			ExternalObjectProperty externalProperty = new ExternalObjectProperty(part);
			DeserializeItem(navigator, externalProperty);
			return externalProperty;
		}

		private static void DeserializeItem(XPathNavigator navigator, IExternalObjectItem item)
		{
			// An item without a Properties child is added with no settings read. MoveToParent puts
			// the navigator back on the item node, so a caller reading more from the same
			// navigator is not left on Properties.
			if (navigator.MoveToChild("Properties", string.Empty))
			{
				item.DeserializeFromXml<KMString>(navigator.OuterXml);
				navigator.MoveToParent();
			}
		}

		private static ExternalObjectMethod DeserializeMethod(EXOStructurePart part, XPathNavigator navigator)
		{
			ExternalObjectMethod externalMethod = new ExternalObjectMethod(part);
			// Parameters are deserialized and attached before the method's own Properties are
			// applied.
			XPathNodeIterator parameters = navigator.Select("Parameters/Parameter");
			if (parameters != null)
			{
				foreach (XPathNavigator parameter in parameters)
				{
					ExternalObjectParameter externalParameter = DeserializeParameter(parameter, externalMethod);
					externalMethod.AddParameter(externalParameter);
				}

			}

			DeserializeItem(navigator, externalMethod);
			return externalMethod;
		}

		private static ExternalObjectEvent DeserializeEvent(EXOStructurePart part, XPathNavigator navigator)
		{
			ExternalObjectEvent externalEvent = new ExternalObjectEvent(part);
			XPathNodeIterator parameters = navigator.Select("Parameters/Parameter");
			if (parameters != null)
			{
				foreach (XPathNavigator parameter in parameters)
				{
					// An event is passed where DeserializeParameter takes an ExternalObjectMethod,
					// so event parameters and method parameters are built the same way.
					ExternalObjectParameter externalParameter = DeserializeParameter(parameter, externalEvent);
					externalEvent.AddParameter(externalParameter);
				}
			}

			DeserializeItem(navigator, externalEvent);
			return externalEvent;
		}

		private static ExternalObjectParameter DeserializeParameter(XPathNavigator navigator, ExternalObjectMethod method)
		{
			ExternalObjectParameter externalParameter = new ExternalObjectParameter(method);
			DeserializeItem(navigator, externalParameter);
			return externalParameter;
		}
    }
}
