using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace Jalnora.Common.Localization
{
	/// <summary>
	/// Shared lookup for the localized attributes. It reads resourceId from the resources of
	/// resourceType in the current UI culture.
	/// </summary>
	internal class LocalizedAttributeHelper
	{
		private readonly Type m_ResourceType;
		private readonly string m_ResourceId;
		private string m_ResourceValue;

		public LocalizedAttributeHelper(Type resourceType, string resourceId)
		{
			if (resourceType == null)
			{
				throw new ArgumentNullException("resourceType");
			}
			// Empty ids are rejected as well as null ones, both with ArgumentNullException.
			if (String.IsNullOrEmpty(resourceId))
			{
				throw new ArgumentNullException("resourceId");
			}
			m_ResourceType = resourceType;
			m_ResourceId = resourceId;
		}

		public Type ResourceType
		{
			get { return m_ResourceType; }
		}

		public string ResourceId
		{
			get { return m_ResourceId; }
		}

		public string ResourceValue
		{
			get
			{
				// The value is resolved on first read and then kept. Later UI culture changes do
				// not affect an instance that has already resolved.
				if (m_ResourceValue == null)
				{
					ResourceManager rm = new ResourceManager(m_ResourceType);
					m_ResourceValue = rm.GetString(m_ResourceId, CultureInfo.CurrentUICulture);
					// A missing or empty resource falls back to the id, so the value is never null
					// or empty.
					if (string.IsNullOrEmpty(m_ResourceValue))
					{
						m_ResourceValue = ResourceId;
					}
				}
				return m_ResourceValue;
			}
		}
	}

	/// <summary>
	/// Provides a localized display name for a type, property, event, method, or parameter.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = false)]
	public class LocalizedDisplayNameAttribute : DisplayNameAttribute
	{
		private readonly LocalizedAttributeHelper m_Helper;

		/// <summary>
		/// Initializes a new instance of the LocalizedDisplayNameAttribute class 
		/// </summary>
		public LocalizedDisplayNameAttribute(Type resourceType, string resourceId)
		{
			// The resource is not read here but on the first DisplayName access.
			m_Helper = new LocalizedAttributeHelper(resourceType, resourceId);
		}

		/// <summary>
		/// Gets the text string shown in visual designers.
		/// </summary>
		public override string DisplayName
		{
			get { return m_Helper.ResourceValue; }
		}
	}

	/// <summary>
	/// Provides a localized description string to display in a designer window, such as the Properties window, or in a utility that can use reflection.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		private readonly LocalizedAttributeHelper m_Helper;

		/// <summary>
		/// Initializes a new instance of the LocalizedDescriptionAttribute class.
		/// </summary>
		public LocalizedDescriptionAttribute(Type resourceType, string resourceId)
		{
			// The resource is not read here but on the first Description access.
			m_Helper = new LocalizedAttributeHelper(resourceType, resourceId);
		}

		/// <summary>
		/// Gets the text string shown in visual designers.
		/// </summary>
		public override string Description
		{
			get { return m_Helper.ResourceValue; }
		}
	}

	/// <summary>
	/// Provides a localized category name to display in a designer window, such as the Properties window.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public class LocalizedCategoryAttribute : CategoryAttribute
	{
		private readonly LocalizedAttributeHelper m_Helper;

		/// <summary>
		/// The category text is supplied only through GetLocalizedString.
		/// </summary>
		public LocalizedCategoryAttribute(Type resourceType, string resourceId)
		{
			m_Helper = new LocalizedAttributeHelper(resourceType, resourceId);
		}

		/// <summary>
		/// CategoryAttribute calls this to localize its category. The value argument is ignored
		/// whenever the helper yields text.
		/// </summary>
		protected override string GetLocalizedString(string value)
		{
			if (string.IsNullOrEmpty(m_Helper.ResourceValue))
				return base.GetLocalizedString(value);

			return m_Helper.ResourceValue;
		}
	}
}
