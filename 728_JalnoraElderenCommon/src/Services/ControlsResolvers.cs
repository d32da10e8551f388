/*
 * Supplies the resolvers that control property definitions use to decide whether a property
 * applies, is visible or read-only, and what its default value is. ControlsResolversFactory hands
 * out shared instances where a resolver takes no arguments, and creates a new one when a property
 * name or data source type is needed. The apply resolvers read either the property bag or the
 * UserMode context value. GetDependencies returns a list of names for some resolvers and null for
 * others.
 */
namespace Jalnora.Elderen.Common.Services
{
	using Jalnora.Common.Properties;
	using Jalnora.Common.Properties.Resolvers;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Resolvers;
	using Jalnora.Elderen.Common.Services;

	public class ControlsContextResolver : IContextResolver
	{
		/// <summary>
		/// The only dependency is UserMode, the context value that the design-time and run-time
		/// apply resolvers compare against.
		/// </summary>
		static string[] m_dependencies = new string[] { "UserMode" }; //$NON-NLS-1$
		public IContext Context => ContextManager.Instance;
		public IContext RuntimeContext => ContextManager.RuntimeInstance;
		public string[] GetDependencies() { return m_dependencies; }
	}

	public static class ControlsResolversFactory
	{
		 /// <summary>
		 /// These static instances are created once and shared by every caller for the life of the
		 /// process.
		 /// </summary>
		 static private IApplyResolver m_designTimeOnlyApply = new DesignTimeOnlyApplyResolver();

		 static private IApplyResolver m_runTimeOnlyApply = new RunTimeOnlyApplyResolver();

		 static private IVisibleResolver m_noVisible = VisibleResolver.AlwaysInvisible;

		 static private IReadOnlyResolver m_readonly = Jalnora.Common.Properties.Resolvers.ReadOnlyResolver.AlwaysReadOnly;

		 static private IDefaultResolver m_controlName = new ControlNameDefaultResolver();

		 static private IApplyResolver m_OnlyColumnApplyResolver = new ColumnApplyResolver();

		 static private IValidResolver m_ControlNameValidResolver = new ControlNameValidResolver();

		 static private IApplyResolver m_noApplyResolver = new NoApplyResolver();

		 public static IApplyResolver NoApplyResolver { get { return m_noApplyResolver; } }

		public static IApplyResolver OnlyColumnApplyResolver
		{
			get { return m_OnlyColumnApplyResolver; }
		}

		public static IValidResolver ControlNameValidResolver
		{
			get { return m_ControlNameValidResolver; }
		}

		/// <summary>
		/// Unlike the properties above, this returns a new ValuesResolver on every call.
		/// </summary>
		public static ValuesResolver CreateValuesResolvers()
		{
			return new ValuesResolver();
		}

		public static IVisibleResolver NoVisible
		{
			get { return m_noVisible; }
		}

		public static IApplyResolver RunTimeOnlyApply
		{
			get { return m_runTimeOnlyApply; }
		}

		public static IApplyResolver DesignTimeOnlyApply
		{
			get { return m_designTimeOnlyApply; }
		}

		public static IReadOnlyResolver ReadOnly
		{
			get { return m_readonly; }
		}

		public static IDefaultResolver ControlNameResolver
		{
			get { return m_controlName; }
		}

		/// <summary>
		/// Creates a new instance on each call, because each one holds the parent property name it
		/// reads.
		/// </summary>
		public static IDefaultResolver GetDefaultFromParent(string parentPropertyName)
		{
			return new FromParentResolver(parentPropertyName);
		}

		public static IApplyResolver GetDataSourceTypeBasedApplyResolver(string dataSourceType)
		{
			return new DataSourceTypeBasedApplyResolver(dataSourceType);
		}
	}

	public class ColumnApplyResolver : IApplyResolver
	{
		public bool IsApplicable(IPropertyBag properties)
		{
			// True only when the bag's UserControlIsColumn value is true.
			return properties.GetPropertyValue<bool>("UserControlIsColumn");
		}

		public string[] GetDependencies()
		{
			return new[] { "UserControlIsColumn" };
		}
	}

	public class FromParentResolver : IDefaultResolver
	{
		private string m_parentPropName;
		IParentResolver m_parentResolver = new ControlParentResolver();

		public FromParentResolver(string parentPropertyName)
		{
			m_parentPropName = parentPropertyName;
		}

		/// <summary>
		/// Example: with parent property "Font", this returns true and the parent's Font value when
		/// the parent exists and that value is non-null. A missing parent, a null value or an empty
		/// string all return false. Value is null when the parent is missing and stays "" for an
		/// empty string.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			object parent = m_parentResolver.GetParent(properties, m_parentPropName);
			if (parent == null)
			{
				return false;
			}
			value = PropertyAccessor.GetValue(parent, m_parentPropName);
			if (value == null)
			{
				return false;
			}
			if (value is string && string.IsNullOrEmpty((string)value))
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	public class DataSourceTypeBasedApplyResolver : IApplyResolver
	{
		private string m_dataSourceType;

		public DataSourceTypeBasedApplyResolver(string validDataSourceType)
		{
			m_dataSourceType = validDataSourceType;
		}

		public bool IsApplicable(IPropertyBag properties)
		{
			// Uses string ==, an ordinal comparison, so "Table" and "table" do not match.
			return properties.GetPropertyValue<string>("DataSourceFrom") == m_dataSourceType;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	public class ControlNameDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object attId = properties.GetPropertyValue("AttID");
			if (attId is AttributeVariableReference)
			{
				// Example: an attribute variable named "&Customer.Name" gives "Customer_Name",
				// because ampersands are removed and dots become underscores. Any other AttID
				// value gives an empty string and false.
				value = ((AttributeVariableReference)attId).Name.ToString().Replace("&", "").Replace(".", "_");
				return true;
			}
			else
			{
				value = "";
				return false;
			}
		}

		#endregion IDefaultResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return new string[] { "AttID" };
		}

		#endregion IResolver Members
	}

	public class DesignTimeOnlyApplyResolver : ResolverBase , IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies when comparing the context's UserMode with 1 returns 0.
			// RunTimeOnlyApplyResolver uses the opposite test on the same comparison, so the two
			// split every result between them.
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;

			return false;
		}

		#endregion IApplyResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
	

	public class RunTimeOnlyApplyResolver : ResolverBase , IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) != 0)
				return true;

			return false;
		}

		#endregion IApplyResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
	
	public class NoApplyResolver : IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag properties)
		{
			// Always false, whatever the bag holds.
			return false;
		}

		#endregion IApplyResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
}
