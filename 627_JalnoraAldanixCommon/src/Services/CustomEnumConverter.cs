using System;
using System.Collections;
using System.Reflection;
using System.ComponentModel;

namespace Jalnora.Aldanix.Common.Services
{
	/// <summary>
	/// Enum converter that lists only the public enum members not marked Browsable(false), and
	/// always omits the member named UseEnvironmentPropertyValue.
	/// </summary>
	public class CustomEnumConverter<T> : EnumConverter where T : struct
	{
		private CustomEnumConverter()
			: base(typeof(T))
		{
		}
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// The list is built once and cached in Values; later calls return the cached
			// collection.
			if (base.Values == null)
			{
				Type reflectionType = TypeDescriptor.GetReflectionType(base.EnumType);
				if (reflectionType == null)
				{
					reflectionType = base.EnumType;
				}
				FieldInfo[] fields = reflectionType.GetFields(BindingFlags.Static | BindingFlags.Public);
				ArrayList arrayList = null;
				if (fields != null && fields.Length > 0)
				{
					arrayList = new ArrayList(fields.Length);
				}
				if (arrayList != null)
				{
					FieldInfo[] array = fields;
					for (int i = 0; i < array.Length; i++)
					{
						FieldInfo fieldInfo = array[i];
						BrowsableAttribute browsableAttribute = null;
						// If several Browsable attributes were returned, the last one decides.
						foreach (Attribute attrib in fieldInfo.GetCustomAttributes(typeof(BrowsableAttribute), false))
						{
							browsableAttribute = (Attribute)attrib as BrowsableAttribute;
						}
						if (browsableAttribute == null || browsableAttribute.Browsable)
						{
							object obj = null;
							try
							{
								if (fieldInfo.Name != null)
								{
									// Skipping this name keeps that value out of the dropdown
									// while it can still be held by the property.
									if (fieldInfo.Name != "UseEnvironmentPropertyValue")
									{
										obj = Enum.Parse(base.EnumType, fieldInfo.Name);
									}
								}
							}
							catch (ArgumentException)
							{
							}
							if (obj != null)
							{
								arrayList.Add(obj);
							}
						}
					}
					// Sorting with the base comparer orders the values by their underlying enum
					// value rather than by declaration.
					IComparer comparer = this.Comparer;
					if (comparer != null)
					{
						arrayList.Sort(comparer);
					}
				}
				Array destinationArray;
				if (arrayList != null)
				{
					destinationArray = arrayList.ToArray();
				}
				else
				{
					// An enum with no public static fields yields a collection built from null.
					destinationArray = null;
				}
				base.Values = new StandardValuesCollection(destinationArray);
			}
			return base.Values;
		}
	}
}
