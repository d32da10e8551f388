/*
 * One name/value choice with optional string metadata; ValuesResolver builds these from XML.
 */
using System.Collections.Generic;
namespace Jalnora.Common.Properties
{
	public class ValuesItem
	{
		public const string DeprecatedValue = "DeprecatedValue";
		public string Name
		{
			get;
			set;
		}
		public object Value
		{
			get;
			set;
		}
		/// <summary>
		/// Stays null unless it is set; ValuesResolver fills it only when Meta child nodes exist.
		/// </summary>
		public IDictionary<string, string> Meta
		{
			get;
			set;
		}
		/// <summary>
		/// Takes the value before the name, the reverse of the property order.
		/// </summary>
		public ValuesItem(object value, string name)
		{
			this.Name = name;
			this.Value = value;
		}
		public ValuesItem(object value, string name, IDictionary<string, string> meta)
		{
			this.Name = name;
			this.Value = value;
			this.Meta = meta;
		}
		public ValuesItem()
		{
		}
	}
}
