/*
 * Event data carrying an IPropertyBag together with a parent bag. Both properties expose public
 * setters.
 */
namespace Jalnora.Architecture.Common.Events
{
	using System;
using Jalnora.Common.Properties;

	public class PropertyBagEventArgs: System.EventArgs
	{
		/// <summary>
		/// Backing fields typed to match the Parent and PropertyBag properties.
		/// </summary>
		IPropertyBag _parent;
		IPropertyBag _bag;
		public IPropertyBag Parent
		{
			get { return default(IPropertyBag); }
			set { }
		}
		public IPropertyBag PropertyBag
		{
			get { return default(IPropertyBag); }
			set { }
		}
		public PropertyBagEventArgs(IPropertyBag bag, IPropertyBag parent)
		{
		}
	}
}
