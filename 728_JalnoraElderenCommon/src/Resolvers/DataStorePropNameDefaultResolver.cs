/*
 * Copies a connection property, whose name each subclass gives, from the default datastore to the
 * current one. The base GetDefaultValue inherits only when both datastores exist, the current one
 * is not in the default category, both use the same DBMS, and the InheritsFromDefaultDatastore
 * hook agrees. GetDataStoreNameSuffix may then append a suffix. Most subclasses only give the
 * property name; some narrow the hook or add a suffix, and the connection-attribute resolver
 * replaces GetDefaultValue itself.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DataStorePropNameDefaultResolver : IDefaultResolver
	{
		private readonly string m_DefaultPropName;

		/// <summary>
		/// The constructor is protected, so only subclasses choose the property name.
		/// </summary>
		protected DataStorePropNameDefaultResolver(string propName)
		{
			m_DefaultPropName = propName;
		}

		public virtual bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			GxDataStore defaultDs;
			GxDataStore currentDs;

			if (!KBModelHelper.GetDefaultAndCurrentDatastores(properties, out defaultDs, out currentDs))
				return false;
			if (currentDs == null || defaultDs == null)
				return false;

			// A datastore in the default category keeps its own value.
			if (currentDs.Category.IsDefault)
				return false;
			if (currentDs.Dbms != defaultDs.Dbms)
				return false;
			if (!InheritsFromDefaultDatastore(currentDs, defaultDs))
				return false;

			// The value is read from the default datastore's properties, not from the current
			// one's.
			value = defaultDs.Properties.GetPropertyValue(m_DefaultPropName);

			// A suffix is added only for a different datastore. For example, value "sales" with
			// suffix "lib1" gives "sales_lib1", and a null value gives "_lib1".
			if (currentDs != defaultDs)
			{
				string suffix = GetDataStoreNameSuffix(currentDs);
				if (!string.IsNullOrEmpty(suffix))
				{
					value = $"{value}_{suffix}";
				}
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}

		/// <summary>
		/// The default hook adds no suffix.
		/// </summary>
		protected virtual string GetDataStoreNameSuffix(GxDataStore currentDs)
		{
			return null;
		}

		/// <summary>
		/// The default hook allows inheritance whenever the earlier checks pass.
		/// </summary>
		protected virtual bool InheritsFromDefaultDatastore(GxDataStore currentDs, GxDataStore defaultDs)
		{
			return true;
		}
	}

	public class DataStoreDBNameDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreDBNameDefaultResolver() : base("CS_DBNAME")
		{
		}

		/// <summary>
		/// For MySql, when the library service is available and knows a schema for the category
		/// name, that schema becomes the suffix; otherwise no suffix is added.
		/// </summary>
		protected override string GetDataStoreNameSuffix(GxDataStore currentDs)
		{
			string dbname;

			if (currentDs.Dbms == (int)eDbms.MySql &&
				Services.CalroRaServices.IsLibraryAvailable &&
				Services.CalroRaServices.Library.GetLibrarySchema(currentDs.Category.Name, out dbname))
			{
				return dbname;
			}
			else
				return base.GetDataStoreNameSuffix(currentDs);
		}
	}

	public class DataStoreServerNameDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreServerNameDefaultResolver() : base("CS_SERVER")
		{
		}
	}

	public class DataStoreConnStringAttsDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreConnStringAttsDefaultResolver() : base("DS_DBMS_ADDINFO")
		{
		}

		/// <summary>
		/// Both datastores must have the same ACCESS_TECHNO string; two nulls also count as equal.
		/// </summary>
		protected override bool InheritsFromDefaultDatastore(GxDataStore currentDs, GxDataStore defaultDs)
		{
			var accessTechno = defaultDs.Properties.GetPropertyValue<string>("ACCESS_TECHNO");
			var ds1AccessTechno = currentDs.Properties.GetPropertyValue<string>("ACCESS_TECHNO");

			return accessTechno == ds1AccessTechno;
		}

		/// <summary>
		/// Ignores the datastores: it gives an empty string and reports success only for the
		/// NetCore generator.
		/// </summary>
		public override bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			GeneratorType generatorType = ResolverHelper.GetModel(properties).GetAs<BeldeLia>().Generator.GeneratorType;
			value = string.Empty;
			return (generatorType == GeneratorType.NetCore);
			
		}
	}

	public class DataStoreUseCustomJdbcUrlDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreUseCustomJdbcUrlDefaultResolver() : base("JDBC_CUSTOM_URL")
		{
		}
	}

	public class DataStoreCustomJdbcUrlDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreCustomJdbcUrlDefaultResolver() : base("DB_URL")
		{
		}
	}

	public class DataStoreTrustedConnectionDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreTrustedConnectionDefaultResolver() : base("TRUSTED_CONNECTION")
		{
		}
	}

	public class DataStoreUserIdDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreUserIdDefaultResolver() : base("USER_ID")
		{
		}
	}

	public class DataStoreUserPasswordDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreUserPasswordDefaultResolver() : base("USER_PASSWORD")
		{
		}
	}

	public class DataStoreServerTcpIpPortDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreServerTcpIpPortDefaultResolver() : base("DBMS_PORT")
		{
		}

		/// <summary>
		/// The port is inherited only when both datastores name the same CS_SERVER.
		/// </summary>
		protected override bool InheritsFromDefaultDatastore(GxDataStore currentDs, GxDataStore defaultDs)
		{
			return currentDs.Properties.GetPropertyValue<string>("CS_SERVER") ==
				   defaultDs.Properties.GetPropertyValue<string>("CS_SERVER");
		}
	}

	public class DataStoreServerInstanceDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreServerInstanceDefaultResolver() : base("IFX_SERVER_INST")
		{
		}

		/// <summary>
		/// The server instance is inherited only when both datastores use ADONET as ACCESS_TECHNO.
		/// </summary>
		protected override bool InheritsFromDefaultDatastore(GxDataStore currentDs, GxDataStore defaultDs)
		{
			var accessTechno = defaultDs.Properties.GetPropertyValue<string>("ACCESS_TECHNO");
			var ds1AccessTechno = currentDs.Properties.GetPropertyValue<string>("ACCESS_TECHNO");

			return accessTechno == ds1AccessTechno && accessTechno == "ADONET";
		}
	}

	public class DataStoreSQLServerVersionDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreSQLServerVersionDefaultResolver() : base("SQLSERVER_VERSION")
		{
		}
	}

	public class DataStoreAdoNetProviderDefaultResolver : DataStorePropNameDefaultResolver
	{
		public DataStoreAdoNetProviderDefaultResolver() : base("ADONET_DRIVER")
		{
		}
	}
}
