namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Common.Framework;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	#region Base Resource Class Definitions

	internal class ActionGroupClassThemeStyleResourceResolverBase : ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
	{
		
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	#endregion

	#region Partial Resource Class Declarations (Resolvers)

	#region Tables

	#endregion

	#region Enums

	#endregion

	#region Structures

	#endregion

	#region ValuesLists

	#endregion

	#region Resources

	#region ThemeStyleName

	internal sealed class ActionGroupClassThemeStyleThemeStyleNameResolver : ActionGroupClassThemeStyleResourceResolverBase, Jalnora.Common.Properties.IValidResolver
	{
		
		private static string[] m_dependencies = new string[] { "ThemeStyleCanRename"};

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, string.Empty) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class ActionGroupClassThemeStyleThemeStyleDescriptionResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		private static string[] m_dependencies = new string[] { "ThemeStyleName"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
    }


	#endregion

	#region ThemeStyleCanRename

	internal sealed class ActionGroupClassThemeStyleThemeStyleCanRenameResolver : ActionGroupClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class ActionGroupClassThemeStyleResponsiveRuleIdResolver : ActionGroupClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class ActionGroupClassThemeStyleThemeActionGroupItemClassReferenceResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleThemeActionGroupSelectedItemClassReferenceResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleThemeActionGroupLinkClassReferenceResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleThemeActionGroupToggleButtonClassReferenceResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleThemeActionGroupItemsListClassReferenceResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleThemeActionGroupTitleClassReferenceResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleThemeActionGroupImageClassReferenceResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleThemeStyleExternalClassResolver : ActionGroupClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class ActionGroupClassThemeStyleopacityResolver : ActionGroupClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class ActionGroupClassThemeStylebackground_attachmentResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem(@"", @""),
			new ValuesItem(@"scroll", @"scroll"),
			new ValuesItem(@"fixed", @"fixed")};
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class ActionGroupClassThemeStylebackground_colorResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStylebackground_imageResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStylebackground_positionResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStylebackground_repeatResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem(@"", @""),
			new ValuesItem(@"repeat", @"repeat"),
			new ValuesItem(@"repeat-x", @"repeat-x"),
			new ValuesItem(@"repeat-y", @"repeat-y"),
			new ValuesItem(@"no-repeat", @"no-repeat")};
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class ActionGroupClassThemeStyleborder_styleResolver : ActionGroupClassThemeStyleResourceResolverBase, IValuesResolver
	{
		
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem(@"", @""),
			new ValuesItem(@"none", @"none"),
			new ValuesItem(@"dotted", @"dotted"),
			new ValuesItem(@"dashed", @"dashed"),
			new ValuesItem(@"solid", @"solid"),
			new ValuesItem(@"double", @"double"),
			new ValuesItem(@"groove", @"groove"),
			new ValuesItem(@"ridge", @"ridge"),
			new ValuesItem(@"inset", @"inset"),
			new ValuesItem(@"outset", @"outset")};
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class ActionGroupClassThemeStyleborder_widthResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_colorResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		private static string[] m_dependencies = new string[] { "border_color", "border_top_color", "border_right_color", "border_bottom_color", "border_left_color"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_bottomResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_leftResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_rightResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_topResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_bottom_colorResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_left_colorResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_right_colorResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_top_colorResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_radiusResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_top_left_radiusResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	internal sealed class ActionGroupClassThemeStyleborder_top_right_radiusResolver : ActionGroupClassThemeStyleResourceResolverBase
	{
		
		public string[] GetDependencies()
		{
			return null;
		}
    }

	#endregion

	#endregion

	#endregion
}
