using System;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	/// <summary>
	/// This attribute deines custom applications for a business process diagram element.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
	public class CustomBusinessProcessApplicationAttribute : Attribute
	{
		/// <summary>
		/// Creates a new instance of the CustomBusinessProcessApplicationAttribute
		/// </summary>
		public CustomBusinessProcessApplicationAttribute()
			: base()
		{ }

		/// <summary>
		/// Creates a new instance of the CustomBusinessProcessApplicationAttribute using the CustomBusinessProcessApplicationType and 
		/// property name of the custom application.
		/// </summary>
		/// <param name="type"> The CustomBusinessProcessApplicationType.</param>
		/// <param name="propertyName"> The property name of the custom application.</param>
		public CustomBusinessProcessApplicationAttribute(CustomBusinessProcessApplicationType type, string propertyName)
		{
			// AllowMultiple lets one element declare several applications, one per property name.
			this.Type = type;
			this.PropertyName = propertyName;
		}

		/// <summary>
		/// Gets or sets the CustomBusinessProcessApplicationType for the custom application.
		/// </summary>
		public CustomBusinessProcessApplicationType Type { get; set; }

		/// <summary>
		/// Gets or sets the property name of the custom application.
		/// </summary>
		public string PropertyName { get; set; }
	}
}
