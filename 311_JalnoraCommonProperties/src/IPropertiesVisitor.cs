/*
 * Visitor that is passed to IVisitable.Accept; Visit receives a context, descriptor, bag and
 * property type, and Properties yields StringProperty items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace Jalnora.Common.Properties
{
	public interface IPropertiesVisitor
	{
		void Visit(TypeDescriptorContext context, PropertyDescriptor pd, IPropertyBag bag, Type typeProperty);
		IEnumerable<StringProperty> Properties
		{
			get;
		}
	}
}
