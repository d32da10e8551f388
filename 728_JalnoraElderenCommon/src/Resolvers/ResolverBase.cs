/*
 * Base for resolvers, providing helpers that compare a property value with an expected value and
 * return 0 on a match. It also maps between names and values in ValuesItem arrays and offers a
 * lazy filter. The property-name overloads read the value from the bag first. The FromContext
 * overloads switch Context to the PropertyManager's context and let it do the comparison. Context
 * falls back to ContextManager.Instance until a PropertyManager supplies one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public abstract class ResolverBase
	{
		/// <summary>
		/// No dependencies unless a resolver overrides it (341's table and SD text resolvers do).
		/// </summary>
		public virtual string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Two nulls match and one null gives -1. Otherwise value is converted with value1's
		/// TypeConverter and checked with Equals; for example int 5 against "5" converts to 5 and
		/// gives 0. The result is only 0 or -1, never an ordering.
		/// </summary>
		protected int Compare(IPropertyBag propertyBag, object value1, object value)
		{
			if (value1 == null && value == null)
				return 0;
			
			if (value1 == null || value == null)
				return -1;

			TypeConverter converter = TypeDescriptor.GetConverter(value1);
			if (converter.CanConvertFrom(value.GetType()))
			{
				if (!(value1.Equals(converter.ConvertFrom(value))))
					return -1;

				return 0;
			}

			return -1;
		}

        protected int TypedCompare(IPropertyBag propertyBag, object propValue, bool value)
        {
            // Only a boxed bool equal to value matches; null or any non-bool gives -1.
            if (propValue is bool && ((bool)propValue == value))
                return 0;

            return -1;
        }

        protected int TypedCompare(IPropertyBag propertyBag, string propName, bool value)
        {
            return this.TypedCompare(propertyBag, propertyBag.GetPropertyValue(propName), value);
        }
        /// <summary>
        /// Null matches a null or empty expected string; otherwise ToString is compared ordinally
        /// ignoring case, so "TRUE" against "true" gives 0 and other results carry an ordering
        /// sign.
        /// </summary>
        protected int TypedCompare(IPropertyBag propertyBag, object propValue, String value)
        {
            if (propValue == null && String.IsNullOrEmpty(value))
                return 0;


            if (propValue == null)
                return -1;

            return StringComparer.OrdinalIgnoreCase.Compare(propValue.ToString(), value);
        }

        protected int TypedCompare(IPropertyBag propertyBag, string propName, String value)
        {
            return this.TypedCompare(propertyBag, propertyBag.GetPropertyValue(propName), value);
        }
        protected int TypedCompare(IPropertyBag propertyBag, object propValue, int value)
        {
            if (!(propValue is Int32))
                return -1;

            // Returns the difference, so the sign orders the values; for example 7 against 3 gives
            // 4. A non-int value, including null, gives -1.
            return ((int)propValue) - value;			
        }

        protected int TypedCompare(IPropertyBag propertyBag, string propName, int value)
        {
            return this.TypedCompare(propertyBag, propertyBag.GetPropertyValue(propName), value);
        }

        protected int Compare(IPropertyBag propertyBag, string propName, object value)
		{
            return this.Compare(propertyBag, propertyBag.GetPropertyValue(propName), value);
		}

		protected int CompareFromContext(IPropertyBag propertyBag, string propName, object value)
		{
			// The context is kept on the instance, so later calls with a non-PropertyManager bag
			// reuse the last context set.
			UpdateContext(propertyBag);
			return Context.Compare(propertyBag, propName, value);
		}
        protected int TypedCompareFromContext(IPropertyBag propertyBag, string propName, bool value)
        {
            UpdateContext(propertyBag);
            return Context.Compare(propertyBag, propName, value);
        }
        protected int TypedCompareFromContext(IPropertyBag propertyBag, string propName, int value)
        {
            UpdateContext(propertyBag);
            return Context.Compare(propertyBag, propName, value);
        }
        protected int TypedCompareFromContext(IPropertyBag propertyBag, string propName, String value)
        {
            UpdateContext(propertyBag);
            return Context.Compare(propertyBag, propName, value);
        }

		/// <summary>
		/// The typed forms 341's resolvers call (TypedCompare&lt;int?&gt;, Compare&lt;Attribute&gt;, …):
		/// strings compare as the string overload does (null equals empty, case ignored), other
		/// values as Compare does.
		/// </summary>
		protected int TypedCompare<T>(IPropertyBag propertyBag, object propValue, T value)
		{
			// The test is on the runtime value, so only strings take the case-insensitive string
			// path; ints, bools and everything else go through Compare's TypeConverter path.
			if (value is string text)
				return this.TypedCompare(propertyBag, propValue, text);
			return this.Compare(propertyBag, propValue, (object)value);
		}

		protected int TypedCompare<T>(IPropertyBag propertyBag, string propName, T value)
		{
			return this.TypedCompare<T>(propertyBag, propertyBag.GetPropertyValue(propName), value);
		}

		/// <summary>
		/// T is not used; this simply forwards to Compare.
		/// </summary>
		protected int Compare<T>(IPropertyBag propertyBag, object propValue, object value)
		{
			return this.Compare(propertyBag, propValue, (object)value);
		}

		protected int TypedCompareFromContext<T>(IPropertyBag propertyBag, string propName, T value)
		{
			UpdateContext(propertyBag);
			return Context.Compare(propertyBag, propName, value);
		}

		private void UpdateContext(IPropertyBag propertyBag)
		{
			// Bags that are not a PropertyManager leave Context unchanged.
			PropertyManager pm = propertyBag as PropertyManager;
			if (pm != null)
				Context = pm.Context;
		}

		protected object GetValue(ValuesItem[] items, string name)
		{
		    foreach (ValuesItem item in items)
		    {
		        // An item matches by name ignoring case, by a value equal to name, or by a string
		        // value equal ignoring case. The first match wins, and null is returned if none
		        // matches.
		        if (StringComparer.OrdinalIgnoreCase.Equals(item.Name, name) ||
		            item.Value.Equals(name) ||
		            (item.Value is string && StringComparer.OrdinalIgnoreCase.Equals((string)item.Value, name)))
		        {
		            return item.Value;
		        }
		    }

		    return null;
		}

		protected string GetName(ValuesItem[] items, object value)
		{
			// A null value maps to an empty string.
			if (value == null)
				return string.Empty;

		    foreach (ValuesItem item in items)
		    {
		        if (item.Value.Equals(value) ||
		            (item.Value is string && value != null && StringComparer.OrdinalIgnoreCase.Equals((string) item.Value, value.ToString())))
		        {                    
		            return item.Name;
		        }               
		    }

		    // For an unmatched value, 42 gives (Unknown)"42"; only int and string values are
		    // shown, so any other type gives (Unknown)"".
		    string val = string.Empty;
			if (value is int)
				val = ((int)value).ToString();
			else if (value is string)
				val = (string)value;

			return "(Unknown)\"" + val + "\"";
		}

		protected IContext Context
		{
			get
			{
				return this.m_Context ?? ContextManager.Instance;
			}
			private set
			{
				// Because the check uses the getter, assigning ContextManager.Instance while
				// nothing is stored leaves m_Context null; the getter returns the same object
				// either way.
				if (Context != value)
					m_Context = value;
			}
		}

		private IContext m_Context;

		/// <summary>
		/// Filters lazily, so the predicate runs only as results are enumerated; a null source
		/// yields nothing.
		/// </summary>
		protected static IEnumerable<T> Where<T>(IEnumerable<T> values, Predicate<T> predicate)
		{
            if (values == null)
                yield break;
            
			foreach (T t in values)
			{
			    if (predicate(t))
			    {
			        yield return t;
			    }
			}
		}
	}
}
