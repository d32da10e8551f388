/*
 * An IPropertiesVisitor that does nothing. Visit ignores all its arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Parts.Layout;

namespace Jalnora.Specifier.Helper.ToProlog
{
	/// <summary>
	/// We don't use spec properties (yet)
	/// </summary>
	public class SpecPropertiesVisitor : IPropertiesVisitor
	{
		public void Visit(TypeDescriptorContext context, PropertyDescriptor pd, IPropertyBag bag, Type typeProperty)
		{
			// n/a
		}

		public System.Collections.Generic.IEnumerable<StringProperty> Properties
		{
			// Returns null rather than an empty sequence, so callers must check before
			// enumerating.
			get { return null; }
		}
	}


}
