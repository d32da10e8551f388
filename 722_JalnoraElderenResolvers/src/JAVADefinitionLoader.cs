// Written for 728's GeneratorDefinitionFactory, which loads "Jalnora.Elderen.Resolvers.JAVADefinitionLoader,
// Jalnora.Elderen.Resolvers.JAVA", and no part held it: written like the other generators' definition
// loaders (777's NETCOREDefinitionLoader). It defines every property JAVAPropertyResolverFactory registers
// a resolver for; a property another generator's loader defines is defined as that loader does (the
// one named above it; its category under \JAVA, and its default left to the JAVA resolver where that
// gives one); the others take their type and texts from 728's Properties.JAVA.
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Converters;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class JAVADefinitionLoader : IDefinitionLoader
	{
		private static IResolverFactory_v2 m_factory = new JAVAPropertyResolverFactory();
		private static IParentResolver m_parentResolver = null;

		public void Accept(PropDefinitionCollection properties)
		{
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver();

			PropDefinition propdef;
			List<Attribute> attrs;

			// As the NETCORE generator's loader defines MAIN_GEN (the default is the JAVA resolver's).
			propdef = new PropDefinition("MAIN_GEN", typeof(System.Boolean).FullName);
			propdef.DisplayName = "Main generator";
			propdef.Description = "Main generator";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "MAIN_GEN", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines MAIN_DBMS.
			propdef = new PropDefinition("MAIN_DBMS", typeof(System.Int32).FullName);
			propdef.DisplayName = "Main DBMS";
			propdef.Description = "Main DBMS";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "MAIN_DBMS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines IS_WEB_GEN (the default is the JAVA resolver's).
			propdef = new PropDefinition("IS_WEB_GEN", typeof(System.Boolean).FullName);
			propdef.DisplayName = "Is web generator";
			propdef.Description = "Is web generator";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "IS_WEB_GEN", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines HelpKeyword (the default is the JAVA resolver's).
			propdef = new PropDefinition("HelpKeyword", typeof(System.Int32).FullName);
			propdef.DisplayName = "HelpKeyword";
			propdef.Description = "HelpKeyword";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "HelpKeyword", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines CONFIRM (the default is the JAVA resolver's).
			propdef = new PropDefinition("CONFIRM", typeof(System.String).FullName);
			propdef.DisplayName = "Compatibility confirmation";
			propdef.Description = "Set confirmation option";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\General";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Specificable, "");
			propdef.Resolvers.SetResolvers("JAVA", "CONFIRM", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines JAVA_FRAMEWORK: its type and texts from 728's Properties.JAVA.JavaFramework, its values and default from the JAVA resolver.
			propdef = new PropDefinition("JAVA_FRAMEWORK", typeof(System.String).FullName);
			propdef.DisplayName = "JAVA_FRAMEWORK";
			propdef.Description = "JAVA_FRAMEWORK";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JAVA_FRAMEWORK", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines NATIVE_SOAP_SUPPORT (the default is the JAVA resolver's).
			propdef = new PropDefinition("NATIVE_SOAP_SUPPORT", "System.String");
			propdef.DisplayName = "Use Native Soap";
			propdef.Description = "Use Native Soap";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\General";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "NATIVE_SOAP_SUPPORT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines GENERATE_OPEN_API (the default is the JAVA resolver's).
			propdef = new PropDefinition("GENERATE_OPEN_API", typeof(System.String).FullName);
			propdef.DisplayName = "Generate OpenAPI interface";
			propdef.Description = "Generate OpenAPI documentation (default.yaml) for procedures, business components and dataproviders exposed as REST web services.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\General";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.NoSpecify, "");
			propdef.Resolvers.SetResolvers("JAVA", "GENERATE_OPEN_API", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines OPEN_API_VERSION (the default is the JAVA resolver's).
			propdef = new PropDefinition("OPEN_API_VERSION", typeof(System.String).FullName);
			propdef.DisplayName = "OpenAPI version";
			propdef.Description = "OpenAPI version";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\General";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.NoSpecify, "");
			propdef.Resolvers.SetResolvers("JAVA", "OPEN_API_VERSION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines GENERATE_ODATA_API (the default is the JAVA resolver's).
			propdef = new PropDefinition("GENERATE_ODATA_API", typeof(System.String).FullName);
			propdef.DisplayName = "Generate OData interface";
			propdef.Description = "Generate OData interface & metadata for  business components and dataproviders exposed as web services.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\General";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "GENERATE_ODATA_API", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the ANDROID generator's loader defines PACKAGE (the default is the JAVA resolver's).
			propdef = new PropDefinition("PACKAGE", typeof(System.String).FullName);
			propdef.DisplayName = "Java package name";
			propdef.Description = "Lets the generator know in which Java package it must generate the programs";
			propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA\\General";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.ModuleExport, "");
			propdef.Resolvers.SetResolvers("JAVA", "PACKAGE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines DECIMAL_MATH (the default is the JAVA resolver's).
			propdef = new PropDefinition("DECIMAL_MATH", typeof(System.String).FullName);
			propdef.DisplayName = "Use decimal arithmetic";
			propdef.Description = "Use decimal arithmetic";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\General";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "DECIMAL_MATH", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines SMTP_HOST: its type and texts from 728's Properties.JAVA.SmtpServerForMailFunctions, its values and default from the JAVA resolver.
			propdef = new PropDefinition("SMTP_HOST", typeof(System.String).FullName);
			propdef.DisplayName = "SMTP server (for mail functions)";
			propdef.Description = "SMTP server (for mail functions)";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "SMTP_HOST", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines threshold (the default is the JAVA resolver's).
			propdef = new PropDefinition("threshold", typeof(System.String).FullName);
			propdef.DisplayName = "Log level";
			propdef.Description = "Log level";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\General\Logging";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "threshold", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines LOG_USER_LEVEL (the default is the JAVA resolver's).
			propdef = new PropDefinition("LOG_USER_LEVEL", typeof(System.String).FullName);
			propdef.DisplayName = "User Log level";
			propdef.Description = "Level of detail written to the Log when using the Log API programmatically.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\General\Logging";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "LOG_USER_LEVEL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines LOG_OUTPUT (the default is the JAVA resolver's).
			propdef = new PropDefinition("LOG_OUTPUT", typeof(System.String).FullName);
			propdef.DisplayName = "Log output";
			propdef.Description = "Log output";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.LogTargetsTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\General\Logging";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "LOG_OUTPUT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines LOG_FORMAT: its type and texts from 728's Properties.JAVA.LogFormat, its values and default from the JAVA resolver.
			propdef = new PropDefinition("LOG_FORMAT", typeof(System.String).FullName);
			propdef.DisplayName = "LOG_FORMAT";
			propdef.Description = "LOG_FORMAT";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "LOG_FORMAT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines JDBCLogEnabled: its type and texts from 728's Properties.JAVA.LogJdbcActivity, its values and default from the JAVA resolver.
			propdef = new PropDefinition("JDBCLogEnabled", typeof(System.String).FullName);
			propdef.DisplayName = "JDBCLogEnabled";
			propdef.Description = "JDBCLogEnabled";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JDBCLogEnabled", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines JDBCUniqueName: its type and texts from 728's Properties.JAVA.UseUniqueNames, its values and default from the JAVA resolver.
			propdef = new PropDefinition("JDBCUniqueName", typeof(System.Boolean).FullName);
			propdef.DisplayName = "JDBCUniqueName";
			propdef.Description = "JDBCUniqueName";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JDBCUniqueName", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines JDBC_LOG: its type and texts from 728's Properties.JAVA.JdbcLogFile, its values and default from the JAVA resolver.
			propdef = new PropDefinition("JDBC_LOG", typeof(System.String).FullName);
			propdef.DisplayName = "JDBC_LOG";
			propdef.Description = "JDBC_LOG";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JDBC_LOG", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines JDBCLogPath: its type and texts from 728's Properties.JAVA.PathForLogFiles, its values and default from the JAVA resolver.
			propdef = new PropDefinition("JDBCLogPath", typeof(System.String).FullName);
			propdef.DisplayName = "JDBCLogPath";
			propdef.Description = "JDBCLogPath";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JDBCLogPath", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines JDBCLogLevel: its type and texts from 728's Properties.JAVA.JdbcLogLevel, its values and default from the JAVA resolver.
			propdef = new PropDefinition("JDBCLogLevel", typeof(System.String).FullName);
			propdef.DisplayName = "JDBCLogLevel";
			propdef.Description = "JDBCLogLevel";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JDBCLogLevel", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines JDBCLogBuffer: its type and texts from 728's Properties.JAVA.EnableBuffering, its values and default from the JAVA resolver.
			propdef = new PropDefinition("JDBCLogBuffer", typeof(System.Boolean).FullName);
			propdef.DisplayName = "JDBCLogBuffer";
			propdef.Description = "JDBCLogBuffer";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JDBCLogBuffer", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines JDBCLogDetail: its type and texts from 728's Properties.JAVA.Detail, its values and default from the JAVA resolver.
			propdef = new PropDefinition("JDBCLogDetail", typeof(System.String).FullName);
			propdef.DisplayName = "JDBCLogDetail";
			propdef.Description = "JDBCLogDetail";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JDBCLogDetail", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines HTTPCLIENT_MAX_SIZE: its type and texts from 728's Properties.JAVA.MaximumPoolSize, its values and default from the JAVA resolver.
			propdef = new PropDefinition("HTTPCLIENT_MAX_SIZE", typeof(System.Int32).FullName);
			propdef.DisplayName = "HTTPCLIENT_MAX_SIZE";
			propdef.Description = "HTTPCLIENT_MAX_SIZE";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "HTTPCLIENT_MAX_SIZE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines HTTPCLIENT_MAX_PER_ROUTE (the default is the JAVA resolver's).
			propdef = new PropDefinition("HTTPCLIENT_MAX_PER_ROUTE", typeof(System.Int32).FullName);
			propdef.DisplayName = "Maximum pool size per route";
			propdef.Description = "Maximum number of connections per specific route";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\General\HttpClient pool";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "HTTPCLIENT_MAX_PER_ROUTE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines CopyFiles (the default is the JAVA resolver's).
			propdef = new PropDefinition("CopyFiles", typeof(System.String).FullName);
			propdef.DisplayName = "ServicesFiles";
			propdef.Description = "ServicesFiles";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Services";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.Resolvers.SetResolvers("JAVA", "CopyFiles", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines ReferencedFiles (the default is the JAVA resolver's).
			propdef = new PropDefinition("ReferencedFiles", typeof(System.String).FullName);
			propdef.DisplayName = "ReferencedFiles";
			propdef.Description = "ReferencedFiles";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Services";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.Resolvers.SetResolvers("JAVA", "ReferencedFiles", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines idPackageReferences (the default is the JAVA resolver's).
			propdef = new PropDefinition("idPackageReferences", typeof(System.String).FullName);
			propdef.DisplayName = "PackageReferences";
			propdef.Description = "PackageReferences";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Services";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "idPackageReferences", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines STORAGE_PROVIDER (the default is the JAVA resolver's).
			propdef = new PropDefinition("STORAGE_PROVIDER", typeof(System.String).FullName);
			propdef.DisplayName = "Storage Provider";
			propdef.Description = "Application Storage Provider. Local or external (ie: AmazonS3, OpenStack, Bluemix or Azure)";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.StorageServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\Services\Storage configuration";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "STORAGE_PROVIDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines NOTIFICATIONS_PROVIDER (the default is the JAVA resolver's).
			propdef = new PropDefinition("NOTIFICATIONS_PROVIDER", typeof(System.String).FullName);
			propdef.DisplayName = "Notifications Provider";
			propdef.Description = "Application Notifications Provider.";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.NotificationsServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\Services\Notifications configuration";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "NOTIFICATIONS_PROVIDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines OBSERVABILITY_PROVIDER (the default is the JAVA resolver's).
			propdef = new PropDefinition("OBSERVABILITY_PROVIDER", typeof(System.String).FullName);
			propdef.DisplayName = "Observability Provider";
			propdef.Description = "Application Observability Provider. Activate it to instrument, generate, collect, and export telemetry data (metrics, logs, and traces) to help you analyze your software's performance and behavior.";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.ObservabilityServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\Services\Observability configuration";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "OBSERVABILITY_PROVIDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines ENABLE_MANAGEMENT (the default is the JAVA resolver's).
			propdef = new PropDefinition("ENABLE_MANAGEMENT", "System.String");
			propdef.DisplayName = "Enable Management";
			propdef.Description = "Enable Management";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\Management";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "ENABLE_MANAGEMENT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines CACHING (the default is the JAVA resolver's).
			propdef = new PropDefinition("CACHING", typeof(System.String).FullName);
			propdef.DisplayName = "Database access caching";
			propdef.Description = "The result set of each query to the table is stored in a storage cache, and while the cache does not expire, the cache is queried in each read operation and the database is not accessed.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Services\Cache configuration";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "CACHING", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines HARDLY_EVER_TTL (the default is the JAVA resolver's).
			propdef = new PropDefinition("HARDLY_EVER_TTL", typeof(System.Int32).FullName);
			propdef.DisplayName = "Hardly ever TTL(mins)";
			propdef.Description = "Elapsed time, in minutes, that the statement cache keeps information for statements";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Services\Cache configuration";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "HARDLY_EVER_TTL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines TIME_TO_TIME_TTL (the default is the JAVA resolver's).
			propdef = new PropDefinition("TIME_TO_TIME_TTL", typeof(System.Int32).FullName);
			propdef.DisplayName = "Time to Time TTL(mins)";
			propdef.Description = "Elapsed time, in minutes, that the statement cache keeps information for statements";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Services\Cache configuration";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "TIME_TO_TIME_TTL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines CACHE_STORAGE_SIZE (the default is the JAVA resolver's).
			propdef = new PropDefinition("CACHE_STORAGE_SIZE", typeof(System.Int32).FullName);
			propdef.DisplayName = "Cache storage size";
			propdef.Description = "Amount of memory of the server running the application within the process in execution, dedicated to storing the data cache";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Services\Cache configuration";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "CACHE_STORAGE_SIZE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines CACHE_PROVIDER (the default is the JAVA resolver's).
			propdef = new PropDefinition("CACHE_PROVIDER", typeof(System.String).FullName);
			propdef.DisplayName = "Cache Provider";
			propdef.Description = "Application Cache Provider. InProcess (in memory) or distributed (ie: MemCached or Redis)";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.CacheServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\Services\Cache configuration";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "CACHE_PROVIDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines WEBNOTIFICATIONS_PROVIDER (the default is the JAVA resolver's).
			propdef = new PropDefinition("WEBNOTIFICATIONS_PROVIDER", typeof(System.String).FullName);
			propdef.DisplayName = "Web Notifications Provider";
			propdef.Description = "Application Web Notifications Provider.";
			propdef.ConverterTypeName = "Jalnora.Elderen.Common.Converters.WebNotificationsServiceTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\Services\Web Notifications configuration";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "WEBNOTIFICATIONS_PROVIDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines CS_REORG (the default is the JAVA resolver's).
			propdef = new PropDefinition("CS_REORG", typeof(System.String).FullName);
			propdef.DisplayName = "Reorganize server tables";
			propdef.Description = "Reorganize server tables";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "CS_REORG", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines DBMS_JOINS (the default is the JAVA resolver's).
			propdef = new PropDefinition("DBMS_JOINS", typeof(System.String).FullName);
			propdef.DisplayName = "Join management";
			propdef.Description = "Join management";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("JAVA", "DBMS_JOINS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines JOIN_TYPE (the default is the JAVA resolver's).
			propdef = new PropDefinition("JOIN_TYPE", typeof(System.String).FullName);
			propdef.DisplayName = "Join type";
			propdef.Description = "Join type";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JOIN_TYPE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines COMMITMENT (the default is the JAVA resolver's).
			propdef = new PropDefinition("COMMITMENT", typeof(System.String).FullName);
			propdef.DisplayName = "Transactional integrity";
			propdef.Description = "Transactional integrity";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "COMMITMENT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines ISOLATION_LEVEL (the default is the JAVA resolver's).
			propdef = new PropDefinition("ISOLATION_LEVEL", typeof(System.String).FullName);
			propdef.DisplayName = "Isolation level";
			propdef.Description = "Isolation level";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "false");
			propdef.Resolvers.SetResolvers("JAVA", "ISOLATION_LEVEL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines INITIALIZE_NEW (the default is the JAVA resolver's).
			propdef = new PropDefinition("INITIALIZE_NEW", typeof(System.String).FullName);
			propdef.DisplayName = "Initialize not referenced attributes";
			propdef.Description = "Initialize not referenced attributes";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "INITIALIZE_NEW", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines NULLVALUE_AS_NULL (the default is the JAVA resolver's).
			propdef = new PropDefinition("NULLVALUE_AS_NULL", typeof(System.String).FullName);
			propdef.DisplayName = "Generate null for nullvalue()";
			propdef.Description = "Generate null for nullvalue()";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "NULLVALUE_AS_NULL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines DISTRIBUTED_TRN: its type and texts from 728's Properties.JAVA.EnableDistributedTransactions, its values and default from the JAVA resolver.
			propdef = new PropDefinition("DISTRIBUTED_TRN", typeof(System.String).FullName);
			propdef.DisplayName = "DISTRIBUTED_TRN";
			propdef.Description = "DISTRIBUTED_TRN";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "DISTRIBUTED_TRN", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines CS_NAMESPACE_RPC400.
			propdef = new PropDefinition("CS_NAMESPACE_RPC400", typeof(System.String).FullName);
			propdef.DisplayName = "RPC declarations prefix";
			propdef.Description = "RPC declarations prefix";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "CS_NAMESPACE_RPC400", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines CS_BLOB_PATH (the default is the JAVA resolver's).
			propdef = new PropDefinition("CS_BLOB_PATH", typeof(System.String).FullName);
			propdef.DisplayName = "Blob local storage directory";
			propdef.Description = "Temporary blob data storage directory";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "CS_BLOB_PATH", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines LOGIN_AS_USERID (the default is the JAVA resolver's).
			propdef = new PropDefinition("LOGIN_AS_USERID", typeof(System.String).FullName);
			propdef.DisplayName = "Use client login as userid('server')";
			propdef.Description = "Use client login as userid('server')";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "LOGIN_AS_USERID", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines MAX_CURSOR (the default is the JAVA resolver's).
			propdef = new PropDefinition("MAX_CURSOR", typeof(System.Int32).FullName);
			propdef.DisplayName = "Maximum cached cursors per connection";
			propdef.Description = "Maximum cached cursors per connection";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "MAX_CURSOR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines Optimize_copy (the default is the JAVA resolver's).
			propdef = new PropDefinition("Optimize_copy", typeof(System.String).FullName);
			propdef.DisplayName = "Copy table groups";
			propdef.Description = "Copy table groups";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information\Optimization";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "Optimize_copy", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines Hint_firstrows (the default is the JAVA resolver's).
			propdef = new PropDefinition("Hint_firstrows", typeof(System.String).FullName);
			propdef.DisplayName = "Fast first rows";
			propdef.Description = "Fast first rows";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Data Access Information\Optimization\Hints";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "Hint_firstrows", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines LDAP_LOGIN: its type and texts from 728's Properties.JAVA.AuthenticateUsersUsingLdap, its values and default from the JAVA resolver.
			propdef = new PropDefinition("LDAP_LOGIN", typeof(System.String).FullName);
			propdef.DisplayName = "LDAP_LOGIN";
			propdef.Description = "LDAP_LOGIN";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "LDAP_LOGIN", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines LDAP_HOST: its type and texts from 728's Properties.JAVA.LdapUrl, its values and default from the JAVA resolver.
			propdef = new PropDefinition("LDAP_HOST", typeof(System.String).FullName);
			propdef.DisplayName = "LDAP_HOST";
			propdef.Description = "LDAP_HOST";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "LDAP_HOST", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines LDAP_AUTH: its type and texts from 728's Properties.JAVA.LdapAuthenticationMethod, its values and default from the JAVA resolver.
			propdef = new PropDefinition("LDAP_AUTH", typeof(System.String).FullName);
			propdef.DisplayName = "LDAP_AUTH";
			propdef.Description = "LDAP_AUTH";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "LDAP_AUTH", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines LDAP_PRINCIPAL: its type and texts from 728's Properties.JAVA.LdapPrincipalTemplate, its values and default from the JAVA resolver.
			propdef = new PropDefinition("LDAP_PRINCIPAL", typeof(System.String).FullName);
			propdef.DisplayName = "LDAP_PRINCIPAL";
			propdef.Description = "LDAP_PRINCIPAL";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "LDAP_PRINCIPAL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines LDAP_USERID_TYPE: its type and texts from 728's Properties.JAVA.UserIdReturnValue, its values and default from the JAVA resolver.
			propdef = new PropDefinition("LDAP_USERID_TYPE", typeof(System.String).FullName);
			propdef.DisplayName = "LDAP_USERID_TYPE";
			propdef.Description = "LDAP_USERID_TYPE";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "LDAP_USERID_TYPE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines EVENT_BEFORE_COMMIT.
			propdef = new PropDefinition("EVENT_BEFORE_COMMIT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Before commit";
			propdef.Description = "Before commit";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\JAVA\Event Handling";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create(
			"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" +
			"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
			"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
			"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
			",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "EVENT_BEFORE_COMMIT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines EVENT_AFTER_COMMIT.
			propdef = new PropDefinition("EVENT_AFTER_COMMIT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "After commit";
			propdef.Description = "After commit";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\JAVA\Event Handling";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create(
			"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" +
			"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
			"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
			"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
			",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "EVENT_AFTER_COMMIT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines EVENT_BEFORE_ROLLBACK.
			propdef = new PropDefinition("EVENT_BEFORE_ROLLBACK", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Before rollback";
			propdef.Description = "Before rollback";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\JAVA\Event Handling";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create(
			"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" +
			"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
			"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
			"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
			",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "EVENT_BEFORE_ROLLBACK", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines EVENT_AFTER_ROLLBACK.
			propdef = new PropDefinition("EVENT_AFTER_ROLLBACK", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "After rollback";
			propdef.Description = "After rollback";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\JAVA\Event Handling";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create(
			"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" +
			"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
			"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
			"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
			",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "EVENT_AFTER_ROLLBACK", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines EVENT_BEFORE_CONNECT.
			propdef = new PropDefinition("EVENT_BEFORE_CONNECT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Before connect";
			propdef.Description = "Before connect";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\JAVA\Event Handling";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create(
			"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" +
			"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
			"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
			"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
			",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "EVENT_BEFORE_CONNECT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines EVENT_AFTER_CONNECT.
			propdef = new PropDefinition("EVENT_AFTER_CONNECT", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "After connect";
			propdef.Description = "After connect";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\JAVA\Event Handling";
			attrs = new List<Attribute>();
			attrs.Add(CustomAttributeFactory.Create(
			"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute" +
			"(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A," +
			"AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9," +
			"UseDesignModel=true" + ",AllowNone=true" + ",CreateMissingObject=true,MissingObjectNamespace=Objects)" +
			",Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "EVENT_AFTER_CONNECT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines OFFLINE_EVENT_BEFORE_REPLICATION (the default is the JAVA resolver's).
			propdef = new PropDefinition("OFFLINE_EVENT_BEFORE_REPLICATION", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Before replication";
			propdef.Description = "Determines the procedure called before a Send command from a device is processed by the server.";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\JAVA\Offline Event Handling";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "OFFLINE_EVENT_BEFORE_REPLICATION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines OFFLINE_EVENT_AFTER_REPLICATION (the default is the JAVA resolver's).
			propdef = new PropDefinition("OFFLINE_EVENT_AFTER_REPLICATION", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "After replication";
			propdef.Description = "Determines the procedure called after a Send command from a device is processed by the server.";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\JAVA\Offline Event Handling";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "OFFLINE_EVENT_AFTER_REPLICATION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines OFFLINE_EVENT_REPLICATION_ERROR (the default is the JAVA resolver's).
			propdef = new PropDefinition("OFFLINE_EVENT_REPLICATION_ERROR", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "On replication error";
			propdef.Description = "Determines the procedure called if a Send command from a device is processed by the server and it fails.";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\JAVA\Offline Event Handling";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.AddFlag(PropertyFlag.GuidAsName, "true");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "OFFLINE_EVENT_REPLICATION_ERROR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines ConfirmTransaction.
			propdef = new PropDefinition("ConfirmTransaction", typeof(System.String).FullName);
			propdef.DisplayName = "Confirmation";
			propdef.Description = "In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.\r\n" +
			"\t\t  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = "None";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Advanced");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.AddFlag(PropertyFlag.SpecificationName, "TRNCFM");
			propdef.AddFlag(PropertyFlag.ModelIniName, "TRNCFM");
			propdef.Resolvers.SetResolvers("JAVA", "ConfirmTransaction", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines AUTOCENTER.
			propdef = new PropDefinition("AUTOCENTER", "System.String");
			propdef.DisplayName = "Autocenter objects in (0,0)";
			propdef.Description = "Autocenter objects in (0,0)";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "AUTOCENTER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines AttWidthScale.
			propdef = new PropDefinition("AttWidthScale", "System.String");
			propdef.DisplayName = "Automatic width scale factor";
			propdef.Description = "Automatic width scale factor";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = "1";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "AttWidthScale", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines FormClassSelector.
			propdef = new PropDefinition("FormClassSelector", "Jalnora.Elderen.Common.CustomTypes.FormClassSelector, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = @"Form Class";
			propdef.Description = @"Form Class";
			propdef.ConverterTypeName = "";
			propdef.Category = @"\JAVA\User interface";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "FormClassSelector", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines STATUSBAR.
			propdef = new PropDefinition("STATUSBAR", "System.String");
			propdef.DisplayName = "Show status bar";
			propdef.Description = "Show status bar";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = "when_needed";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "STATUSBAR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines SHOW_FRM.
			propdef = new PropDefinition("SHOW_FRM", "System.String");
			propdef.DisplayName = "Show form";
			propdef.Description = "Show form";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = "BEFORE";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "SHOW_FRM", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines FC_READONLY.
			propdef = new PropDefinition("FC_READONLY", "System.String");
			propdef.DisplayName = "Color in read-only fields";
			propdef.Description = "Color in read-only fields";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = "GRAYED";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "FC_READONLY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines SUBFILE_ORDER.
			propdef = new PropDefinition("SUBFILE_ORDER", typeof(System.String).FullName);
			propdef.DisplayName = "Click to sort in grid";
			propdef.Description = "Click to sort in grid";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = "Y";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "SUBFILE_ORDER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines MDI_FORMS.
			propdef = new PropDefinition("MDI_FORMS", "System.String");
			propdef.DisplayName = "Generate MDI application";
			propdef.Description = "Generate MDI application";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "MDI_FORMS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines WORKFILE_LINES.
			propdef = new PropDefinition("WORKFILE_LINES", typeof(System.Int32).FullName);
			propdef.DisplayName = "Maximum workFile lines";
			propdef.Description = "Maximum workFile lines";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = 10000;
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "WORKFILE_LINES", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines FIELD_TO_FIELD.
			propdef = new PropDefinition("FIELD_TO_FIELD", "System.String");
			propdef.DisplayName = "Client side validation";
			propdef.Description = "Client side validation";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.Resolvers.SetResolvers("JAVA", "FIELD_TO_FIELD", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines S_TASK.
			propdef = new PropDefinition("S_TASK", "System.String");
			propdef.DisplayName = "Show in taskBar (SDI)";
			propdef.Description = "Show in taskBar (SDI)";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = "YES";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.DisplayName, "Show in taskBar (SDI)");
			propdef.Resolvers.SetResolvers("JAVA", "S_TASK", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines WP_RESIZE.
			propdef = new PropDefinition("WP_RESIZE", "System.String");
			propdef.DisplayName = "Allow column resizing";
			propdef.Description = "Allow column resizing";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "WP_RESIZE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines PREFERRED_UI: its type and texts from 728's Properties.JAVA.DefaultUserInterface, its values and default from the JAVA resolver.
			propdef = new PropDefinition("PREFERRED_UI", typeof(System.String).FullName);
			propdef.DisplayName = "PREFERRED_UI";
			propdef.Description = "PREFERRED_UI";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "PREFERRED_UI", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines JFC_LF: its type and texts from 728's Properties.JAVA.JfcLookFeel, its values and default from the JAVA resolver.
			propdef = new PropDefinition("JFC_LF", typeof(System.String).FullName);
			propdef.DisplayName = "JFC_LF";
			propdef.Description = "JFC_LF";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JFC_LF", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines idUSE_WEB_DATEPICKER.
			propdef = new PropDefinition("idUSE_WEB_DATEPICKER", typeof(System.String).FullName);
			propdef.DisplayName = "Enable Datepicker";
			propdef.Description = "Enable datepicker calendar generation";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Web interface\Datepicker";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "idUSE_WEB_DATEPICKER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines WNUM_DATEPICKER.
			propdef = new PropDefinition("WNUM_DATEPICKER", typeof(System.String).FullName);
			propdef.DisplayName = "Show week numbers";
			propdef.Description = "Show calendar week numbers";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Web interface\Datepicker";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "WNUM_DATEPICKER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines FIRST_WD_DATEPICKER.
			propdef = new PropDefinition("FIRST_WD_DATEPICKER", typeof(System.String).FullName);
			propdef.DisplayName = "First day of week";
			propdef.Description = "Select first day of week for calendar";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Web interface\Datepicker";
			propdef.DefaultValue = "Sunday";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "FIRST_WD_DATEPICKER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines FIELD_EXIT.
			propdef = new PropDefinition("FIELD_EXIT", typeof(System.String).FullName);
			propdef.DisplayName = "Field exit";
			propdef.Description = "Field exit";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration";
			propdef.DefaultValue = "Tab";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.Resolvers.SetResolvers("JAVA", "FIELD_EXIT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines ESCAPE_FUNCTION.
			propdef = new PropDefinition("ESCAPE_FUNCTION", "System.String");
			propdef.DisplayName = "Esc key action";
			propdef.Description = "Esc key action";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface\Key configuration";
			propdef.DefaultValue = "Exit_form";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.Resolvers.SetResolvers("JAVA", "ESCAPE_FUNCTION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines ASSIGNED_FNC_KEYS.
			propdef = new PropDefinition("ASSIGNED_FNC_KEYS", typeof(System.String).FullName);
			propdef.DisplayName = "Assign Function Keys to Standard Events";
			propdef.Description = "Assign Function Keys to Standard Events";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.Resolvers.SetResolvers("JAVA", "ASSIGNED_FNC_KEYS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_HELP.
			propdef = new PropDefinition("KEY_HELP", typeof(System.String).FullName);
			propdef.DisplayName = "Help key";
			propdef.Description = "Help key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_HELP", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_CHECK.
			propdef = new PropDefinition("KEY_CHECK", typeof(System.String).FullName);
			propdef.DisplayName = "Check key";
			propdef.Description = "Check key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_CHECK", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_EXIT.
			propdef = new PropDefinition("KEY_EXIT", typeof(System.String).FullName);
			propdef.DisplayName = "Exit key";
			propdef.Description = "Exit key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_EXIT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_PROMPT.
			propdef = new PropDefinition("KEY_PROMPT", typeof(System.String).FullName);
			propdef.DisplayName = "Prompt key";
			propdef.Description = "Prompt key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			propdef.DefaultValue = "4";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_PROMPT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_REFRESH.
			propdef = new PropDefinition("KEY_REFRESH", typeof(System.String).FullName);
			propdef.DisplayName = "Refresh key";
			propdef.Description = "Refresh key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_REFRESH", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_INSERT.
			propdef = new PropDefinition("KEY_INSERT", typeof(System.String).FullName);
			propdef.DisplayName = "Insert key";
			propdef.Description = "Insert key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_INSERT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_PREVIOUS.
			propdef = new PropDefinition("KEY_PREVIOUS", typeof(System.String).FullName);
			propdef.DisplayName = "Previous record key";
			propdef.Description = "Previous record key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_PREVIOUS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_NEXT.
			propdef = new PropDefinition("KEY_NEXT", typeof(System.String).FullName);
			propdef.DisplayName = "Next record key";
			propdef.Description = "Next record key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_NEXT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_RETRIEVE.
			propdef = new PropDefinition("KEY_RETRIEVE", typeof(System.String).FullName);
			propdef.DisplayName = "Retrieve key";
			propdef.Description = "Retrieve key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_RETRIEVE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_MENU.
			propdef = new PropDefinition("KEY_MENU", typeof(System.String).FullName);
			propdef.DisplayName = "Menu key";
			propdef.Description = "Menu key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_MENU", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_UPDATE.
			propdef = new PropDefinition("KEY_UPDATE", typeof(System.String).FullName);
			propdef.DisplayName = "Update key";
			propdef.Description = "Update key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_UPDATE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_CANCEL.
			propdef = new PropDefinition("KEY_CANCEL", typeof(System.String).FullName);
			propdef.DisplayName = "Cancel key";
			propdef.Description = "Cancel key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_CANCEL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_DELETE.
			propdef = new PropDefinition("KEY_DELETE", typeof(System.String).FullName);
			propdef.DisplayName = "Delete key";
			propdef.Description = "Delete key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_DELETE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_DISPLAY.
			propdef = new PropDefinition("KEY_DISPLAY", typeof(System.String).FullName);
			propdef.DisplayName = "Display key";
			propdef.Description = "Display key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_DISPLAY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_SELECT.
			propdef = new PropDefinition("KEY_SELECT", typeof(System.String).FullName);
			propdef.DisplayName = "Select key";
			propdef.Description = "Select key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_SELECT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_FIRST (the default is the JAVA resolver's).
			propdef = new PropDefinition("KEY_FIRST", typeof(System.String).FullName);
			propdef.DisplayName = "First record key";
			propdef.Description = "First record key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_FIRST", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_LAST (the default is the JAVA resolver's).
			propdef = new PropDefinition("KEY_LAST", typeof(System.String).FullName);
			propdef.DisplayName = "Last record key";
			propdef.Description = "Last record key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_LAST", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_ENTER (the default is the JAVA resolver's).
			propdef = new PropDefinition("KEY_ENTER", typeof(System.String).FullName);
			propdef.DisplayName = "Enter key";
			propdef.Description = "Enter key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_ENTER", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines KEY_MOREKEYS (the default is the JAVA resolver's).
			propdef = new PropDefinition("KEY_MOREKEYS", typeof(System.String).FullName);
			propdef.DisplayName = "More keys key";
			propdef.Description = "More keys key";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Key configuration\Key assignment";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Win");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "KEY_MOREKEYS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines PDF_RPT_LIBRARY (the default is the JAVA resolver's).
			propdef = new PropDefinition("PDF_RPT_LIBRARY", typeof(System.String).FullName);
			propdef.DisplayName = "PDF Reports Library";
			propdef.Description = "Library to use to generate PDF reports";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Printing";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "PDF_RPT_LIBRARY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines PRN_DLG (the default is the JAVA resolver's).
			propdef = new PropDefinition("PRN_DLG", typeof(System.String).FullName);
			propdef.DisplayName = "Show printer dialog on reports";
			propdef.Description = "Show printer dialog on reports";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Printing";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "PRN_DLG", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines GRAPH_RPT_OUTPUT: its type and texts from 728's Properties.JAVA.GraphicReportOutput, its values and default from the JAVA resolver.
			propdef = new PropDefinition("GRAPH_RPT_OUTPUT", typeof(System.String).FullName);
			propdef.DisplayName = "GRAPH_RPT_OUTPUT";
			propdef.Description = "GRAPH_RPT_OUTPUT";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "GRAPH_RPT_OUTPUT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines TEXT_RPT_OUTPUT.
			propdef = new PropDefinition("TEXT_RPT_OUTPUT", "System.String");
			propdef.DisplayName = "Text report output";
			propdef.Description = "Text report output";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface\Printing";
			propdef.DefaultValue = "TEXT_RPT_OUTPUT_RV";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "TEXT_RPT_OUTPUT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines PRINT_CUST_LAYOUT (the default is the JAVA resolver's).
			propdef = new PropDefinition("PRINT_CUST_LAYOUT", typeof(System.String).FullName);
			propdef.DisplayName = "Customizable Layout";
			propdef.Description = "Customizable Layout";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Printing";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "PRINT_CUST_LAYOUT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines PRINT_LAYOUT_METADATA_DIR (the default is the JAVA resolver's).
			propdef = new PropDefinition("PRINT_LAYOUT_METADATA_DIR", typeof(System.String).FullName);
			propdef.DisplayName = "Layout Metadata Directory";
			propdef.Description = "Layout Metadata Directory";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Printing";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "PRINT_LAYOUT_METADATA_DIR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines RV_MAXIMIZE.
			propdef = new PropDefinition("RV_MAXIMIZE", "System.String");
			propdef.DisplayName = "Maximized";
			propdef.Description = "Maximized";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface\Printing\Report viewer";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "RV_MAXIMIZE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines RV_ONTOP.
			propdef = new PropDefinition("RV_ONTOP", "System.String");
			propdef.DisplayName = "Always on top";
			propdef.Description = "Always on top";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface\Printing\Report viewer";
			propdef.DefaultValue = "No";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "RV_ONTOP", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines RV_MODAL.
			propdef = new PropDefinition("RV_MODAL", "System.String");
			propdef.DisplayName = "Modal";
			propdef.Description = "Modal";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface\Printing\Report viewer";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "RV_MODAL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines HELP_MODE.
			propdef = new PropDefinition("HELP_MODE", "System.String");
			propdef.DisplayName = "Help mode";
			propdef.Description = "Help mode";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface\Help";
			propdef.DefaultValue = "WINHTML";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "HELP_MODE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines HELP_BASEURL: its type and texts from 728's Properties.JAVA.WebHelpBaseUrl, its values and default from the JAVA resolver.
			propdef = new PropDefinition("HELP_BASEURL", typeof(System.String).FullName);
			propdef.DisplayName = "HELP_BASEURL";
			propdef.Description = "HELP_BASEURL";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "HELP_BASEURL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines CALC.
			propdef = new PropDefinition("CALC", "System.String");
			propdef.DisplayName = "Calculator on numeric fields";
			propdef.Description = "Calculator on numeric fields";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface\Right button";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "CALC", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines CALENDAR.
			propdef = new PropDefinition("CALENDAR", "System.String");
			propdef.DisplayName = "Calendar on date fields";
			propdef.Description = "Calendar on date fields";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\User interface\Right button";
			propdef.DefaultValue = "Yes";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "CALENDAR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines CTOD_FMT (the default is the JAVA resolver's).
			propdef = new PropDefinition("CTOD_FMT", typeof(System.String).FullName);
			propdef.DisplayName = "Date format in CTOD function";
			propdef.Description = "Date format in CTOD function";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Format";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "CTOD_FMT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines YEAR_LIMIT (the default is the JAVA resolver's).
			propdef = new PropDefinition("YEAR_LIMIT", typeof(System.Int32).FullName);
			propdef.DisplayName = "First year of 20th century";
			propdef.Description = "First year of 20th century";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Format";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "YEAR_LIMIT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines BLANK_EMPTY_DATE (the default is the JAVA resolver's).
			propdef = new PropDefinition("BLANK_EMPTY_DATE", typeof(System.Boolean).FullName);
			propdef.DisplayName = "Blank when empty";
			propdef.Description = "Blank when empty";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\User interface\Format";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "BLANK_EMPTY_DATE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines EXPAND_DYNAMIC_CALL (the default is the JAVA resolver's).
			propdef = new PropDefinition("EXPAND_DYNAMIC_CALL", typeof(System.String).FullName);
			propdef.DisplayName = "Expand dynamic calls";
			propdef.Description = "Convert dynamic calls to static calls to every possible object.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Specification";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("JAVA", "EXPAND_DYNAMIC_CALL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines AutomaticPrompts (the default is the JAVA resolver's).
			propdef = new PropDefinition("AutomaticPrompts", typeof(System.String).FullName);
			propdef.DisplayName = "Generate prompt programs";
			propdef.Description = "Controls whether prompt objects are generated automatically or not.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Specification";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("JAVA", "AutomaticPrompts", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines TYPE_ERRORS (the default is the JAVA resolver's).
			propdef = new PropDefinition("TYPE_ERRORS", typeof(System.String).FullName);
			propdef.DisplayName = "Check type errors";
			propdef.Description = "Check type errors";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Specification\Type checking";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "TYPE_ERRORS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines STD_FUNC (the default is the JAVA resolver's).
			propdef = new PropDefinition("STD_FUNC", typeof(System.String).FullName);
			propdef.DisplayName = "Standard Functions";
			propdef.Description = "Standard Functions";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Specification\Type checking";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.NoActionIsRequired);
			propdef.Resolvers.SetResolvers("JAVA", "STD_FUNC", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines SPC_WARNINGS_DISABLED (the default is the JAVA resolver's).
			propdef = new PropDefinition("SPC_WARNINGS_DISABLED", typeof(System.String).FullName);
			propdef.DisplayName = "Disabled warnings";
			propdef.Description = "Type a space separated list of warning message codes you want to be disabled.";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Specification\Warning messages";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Output");
			propdef.Resolvers.SetResolvers("JAVA", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines SPC_WARNINGS_AS_ERRORS.
			propdef = new PropDefinition("SPC_WARNINGS_AS_ERRORS", typeof(System.String).FullName);
			propdef.DisplayName = "Warnings treated as errors";
			propdef.Description = "Type a space separated list of warning message codes you want to be treated as errors.";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Specification\Warning messages";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Output");
			propdef.Resolvers.SetResolvers("JAVA", "SPC_WARNINGS_AS_ERRORS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines WEB_AUTO_FOCUS (the default is the JAVA resolver's).
			propdef = new PropDefinition("WEB_AUTO_FOCUS", typeof(System.String).FullName);
			propdef.DisplayName = "Focus control";
			propdef.Description = "Focus control";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Web information";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Web:Advanced");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("JAVA", "WEB_AUTO_FOCUS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines TOMCAT_VERSION: its type and texts from 728's Properties.JAVA.TomcatVersion, its values and default from the JAVA resolver.
			propdef = new PropDefinition("TOMCAT_VERSION", typeof(System.String).FullName);
			propdef.DisplayName = "Tomcat version";
			propdef.Description = "Tomcat version";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "TOMCAT_VERSION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines JAVA_PLATFORM_SUPPORT: its type and texts from 728's Properties.JAVA.JavaPlatformSupport, its values and default from the JAVA resolver.
			propdef = new PropDefinition("JAVA_PLATFORM_SUPPORT", typeof(System.String).FullName);
			propdef.DisplayName = "JAVA_PLATFORM_SUPPORT";
			propdef.Description = "JAVA_PLATFORM_SUPPORT";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JAVA_PLATFORM_SUPPORT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines TOMCAT_PATH: its type and texts from 728's Properties.JAVA.TomcatPath, its values and default from the JAVA resolver.
			propdef = new PropDefinition("TOMCAT_PATH", "Jalnora.Elderen.Common.CustomTypes.DirectoryType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Tomcat path";
			propdef.Description = "Tomcat path";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "TOMCAT_PATH", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines SERVLET_DIR: its type and texts from 728's Properties.JAVA.ServletDirectory, its values and default from the JAVA resolver.
			propdef = new PropDefinition("SERVLET_DIR", "Jalnora.Elderen.Common.CustomTypes.DirectoryType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Servlet directory";
			propdef.Description = "Servlet directory";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "SERVLET_DIR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines CLIENT_STATIC_DIR: its type and texts from 728's Properties.JAVA.StaticContentDirectorySeenFromClient, its values and default from the JAVA resolver.
			propdef = new PropDefinition("CLIENT_STATIC_DIR", typeof(System.String).FullName);
			propdef.DisplayName = "CLIENT_STATIC_DIR";
			propdef.Description = "CLIENT_STATIC_DIR";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "CLIENT_STATIC_DIR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines USE_ANNOTATIONS: its type and texts from 728's Properties.JAVA.UseAnnotationsForServletDefinition, its values and default from the JAVA resolver.
			propdef = new PropDefinition("USE_ANNOTATIONS", typeof(System.String).FullName);
			propdef.DisplayName = "Use annotations for servlet definition";
			propdef.Description = "Use annotations for servlet definition";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "USE_ANNOTATIONS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines TMPMEDIA_DIR (the default is the JAVA resolver's).
			propdef = new PropDefinition("TMPMEDIA_DIR", typeof(System.String).FullName);
			propdef.DisplayName = "Temp media directory";
			propdef.Description = "Temporary media content directory";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Web information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "TMPMEDIA_DIR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines WEB_IMAGE_DIR (the default is the JAVA resolver's).
			propdef = new PropDefinition("WEB_IMAGE_DIR", typeof(System.String).FullName);
			propdef.DisplayName = "Static content base URL";
			propdef.Description = "Static content base URL";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Web information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "WEB_IMAGE_DIR", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines IE_COMPATIBILITY (the default is the JAVA resolver's).
			propdef = new PropDefinition("IE_COMPATIBILITY", typeof(System.String).FullName);
			propdef.DisplayName = "Internet Explorer compatibility mode";
			propdef.Description = "Internet Explorer compatibility mode";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Web information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "IE_COMPATIBILITY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines EXPOSE_DESCRIPTIVE_METADATA (the default is the JAVA resolver's).
			propdef = new PropDefinition("EXPOSE_DESCRIPTIVE_METADATA", typeof(System.String).FullName);
			propdef.DisplayName = "Expose descriptive metadata";
			propdef.Description = "Controls whether build information is exposed in the generated code files. It consists of metadata about the EldeRen environment used, such as version, database server, generation timestamp. It applies to javascript, server-side, and HTML files.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Web information";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "EXPOSE_DESCRIPTIVE_METADATA", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines JAVASCRIPT_DEBUG_MODE (the default is the JAVA resolver's).
			propdef = new PropDefinition("JAVASCRIPT_DEBUG_MODE", typeof(System.String).FullName);
			propdef.DisplayName = "Javascript debug mode";
			propdef.Description = "Javascript debug mode";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Web information";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("JAVA", "JAVASCRIPT_DEBUG_MODE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines JAVA_EXE_PATH (the default is the JAVA resolver's).
			propdef = new PropDefinition("JAVA_EXE_PATH", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Java interpreter path";
			propdef.Description = "Java interpreter path";
			propdef.ConverterTypeName = string.Empty;
			propdef.Category = @"\JAVA\Web information";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.StoreValueByUser, "");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.Resolvers.SetResolvers("JAVA", "JAVA_EXE_PATH", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines COMPRESS_HTML (the default is the JAVA resolver's).
			propdef = new PropDefinition("COMPRESS_HTML", typeof(System.String).FullName);
			propdef.DisplayName = "Auto compress http traffic";
			propdef.Description = "Auto compress http traffic";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Web information";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Categories, "Web:Advanced");
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.UpdateWebConfig);
			propdef.Resolvers.SetResolvers("JAVA", "COMPRESS_HTML", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines HELPURL (the default is the JAVA resolver's).
			propdef = new PropDefinition("HELPURL", typeof(System.String).FullName);
			propdef.DisplayName = "Help files base URL";
			propdef.Description = "Help files base URL";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Web information";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.Resolvers.SetResolvers("JAVA", "HELPURL", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines STANDARD_CLASSES_UPDATE_POLICY (the default is the JAVA resolver's).
			propdef = new PropDefinition("STANDARD_CLASSES_UPDATE_POLICY", typeof(System.String).FullName);
			propdef.DisplayName = "Standard classes update policy";
			propdef.Description = "Determines the update policy of the standard classes referenced by the generated application. " +
			"\r\n\t\t\t  Values:" +
			"\r\n\t\t\t  Defined by Generator -> The generated application uses the standard classes version released with the installed generator." +
			"\r\n\t\t\t  Custom -> Enables you to set a specific standard classes version in the 'Standard classes specific version' property.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Build Process";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "STANDARD_CLASSES_UPDATE_POLICY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines STANDARD_CLASSES_SPECIFIC_VERSION (the default is the JAVA resolver's).
			propdef = new PropDefinition("STANDARD_CLASSES_SPECIFIC_VERSION", typeof(System.String).FullName);
			propdef.DisplayName = "Standard classes specific version";
			propdef.Description = "Specifies the version of standard classes referenced by the generated application.";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Build Process";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.BuildAction, BuildAction.RebuildAll);
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "");
			propdef.Resolvers.SetResolvers("JAVA", "STANDARD_CLASSES_SPECIFIC_VERSION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines Platform: its type and texts from 728's Properties.JAVA.Platform, its values and default from the JAVA resolver.
			propdef = new PropDefinition("Platform", typeof(System.String).FullName);
			propdef.DisplayName = "Platform";
			propdef.Description = "Platform";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "Platform", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the ANDROID generator's loader defines Classpath (the default is the JAVA resolver's).
			propdef = new PropDefinition("Classpath", "Jalnora.Elderen.Common.CustomTypes.ClassPathType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Classpath";
			propdef.Description = "Classpath";
			propdef.ConverterTypeName = "";
			propdef.Category = "\\JAVA\\Build Process";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.StoreValueByUser, "");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.BuildAction, "RebuildAll");
			propdef.Resolvers.SetResolvers("JAVA", "Classpath", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the ANDROID generator's loader defines SystemClasspath (the default is the JAVA resolver's).
			propdef = new PropDefinition("SystemClasspath", "Jalnora.Elderen.Common.CustomTypes.ReadonlyClassPathType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "BaseClasspath";
			propdef.Description = "BaseClasspath";
			propdef.ConverterTypeName = "";
			propdef.Category = "\\JAVA\\Build Process";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.AddFlag(PropertyFlag.ModelIniIfApply, "false");
			propdef.Resolvers.SetResolvers("JAVA", "SystemClasspath", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the ANDROID generator's loader defines CompilerClasspath (the default is the JAVA resolver's).
			propdef = new PropDefinition("CompilerClasspath", typeof(System.String).FullName);
			propdef.DisplayName = "CompilerClasspath";
			propdef.Description = "CompilerClasspath";
			propdef.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA\\Build Process";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.Resolvers.SetResolvers("JAVA", "CompilerClasspath", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines JDK_DIR_JAVA: its type and texts from 728's Properties.JAVA.JdkDirectoryJavaHome, its values and default from the JAVA resolver.
			propdef = new PropDefinition("JDK_DIR_JAVA", typeof(System.String).FullName);
			propdef.DisplayName = "JDK_DIR_JAVA";
			propdef.Description = "JDK_DIR_JAVA";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "JDK_DIR_JAVA", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the ANDROID generator's loader defines CompilerJava (the default is the JAVA resolver's).
			propdef = new PropDefinition("CompilerJava", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Compiler Path";
			propdef.Description = "Compiler Path";
			propdef.ConverterTypeName = "";
			propdef.Category = "\\JAVA\\Build Process";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.StoreValueByUser, "");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.BuildAction, "RebuildAll");
			propdef.Resolvers.SetResolvers("JAVA", "CompilerJava", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the ANDROID generator's loader defines Make (the default is the JAVA resolver's).
			propdef = new PropDefinition("Make", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Make Path";
			propdef.Description = "Make Path";
			propdef.ConverterTypeName = "";
			propdef.Category = "\\JAVA\\Build Process";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.StoreValueByUser, "");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.OnlyDefault, "");
			propdef.Resolvers.SetResolvers("JAVA", "Make", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the ANDROID generator's loader defines InterpreterPath (the default is the JAVA resolver's).
			propdef = new PropDefinition("InterpreterPath", "Jalnora.Elderen.Common.CustomTypes.ExeFileType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propdef.DisplayName = "Interpreter Path";
			propdef.Description = "Interpreter Path";
			propdef.ConverterTypeName = "";
			propdef.Category = "\\JAVA\\Build Process";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.StoreValueByUser, "");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.Resolvers.SetResolvers("JAVA", "InterpreterPath", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines UseBrowser: its type and texts from 728's Properties.JAVA.UseDefaultBrowser, its values and default from the JAVA resolver.
			propdef = new PropDefinition("UseBrowser", typeof(System.Boolean).FullName);
			propdef.DisplayName = "Use Default Browser";
			propdef.Description = "Use Default Browser";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "UseBrowser", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines Viewer: its type and texts from 728's Properties.JAVA.ViewerPath, its values and default from the JAVA resolver.
			propdef = new PropDefinition("Viewer", typeof(System.String).FullName);
			propdef.DisplayName = "Viewer Path";
			propdef.Description = "Viewer Path";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "Viewer", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines CompilerOptions: its type and texts from 728's Properties.JAVA.CompilerOptions, its values and default from the JAVA resolver.
			propdef = new PropDefinition("CompilerOptions", typeof(System.String).FullName);
			propdef.DisplayName = "CompilerOptions";
			propdef.Description = "CompilerOptions";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "CompilerOptions", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines InterpreterOptions: its type and texts from 728's Properties.JAVA.InterpreterOptions, its values and default from the JAVA resolver.
			propdef = new PropDefinition("InterpreterOptions", typeof(System.String).FullName);
			propdef.DisplayName = "InterpreterOptions";
			propdef.Description = "InterpreterOptions";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "InterpreterOptions", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines ReorganizationOptions (the default is the JAVA resolver's).
			propdef = new PropDefinition("ReorganizationOptions", typeof(System.String).FullName);
			propdef.DisplayName = "Reorganization Options";
			propdef.Description = "Reorganization Options";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Build Process\Advanced";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "ReorganizationOptions", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines CreateDataBaseOptions (the default is the JAVA resolver's).
			propdef = new PropDefinition("CreateDataBaseOptions", typeof(System.String).FullName);
			propdef.DisplayName = "Create Database Options";
			propdef.Description = "Create Database Options";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Build Process\Advanced";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "CreateDataBaseOptions", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines MakeOptions: its type and texts from 728's Properties.JAVA.MakeOptions, its values and default from the JAVA resolver.
			propdef = new PropDefinition("MakeOptions", typeof(System.String).FullName);
			propdef.DisplayName = "MakeOptions";
			propdef.Description = "MakeOptions";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "MakeOptions", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines GradleOptionsJava: its type and texts from 728's Properties.JAVA.GradleOptions, its values and default from the JAVA resolver.
			propdef = new PropDefinition("GradleOptionsJava", typeof(System.String).FullName);
			propdef.DisplayName = "GradleOptionsJava";
			propdef.Description = "GradleOptionsJava";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "GradleOptionsJava", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines DEPLOY_CLOUD (the default is the JAVA resolver's).
			propdef = new PropDefinition("DEPLOY_CLOUD", typeof(System.String).FullName);
			propdef.DisplayName = "Deploy to cloud";
			propdef.Description = "Automatic cloud deployment.";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Execution";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.Import, "false");
			propdef.AddFlag(PropertyFlag.Categories, "NOSAP");
			propdef.Resolvers.SetResolvers("JAVA", "DEPLOY_CLOUD", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines DeployCloudSettingsChanged (the default is the JAVA resolver's).
			propdef = new PropDefinition("DeployCloudSettingsChanged", typeof(System.Boolean).FullName);
			propdef.DisplayName = "Deploy To Cloud Settings Changed";
			propdef.Description = "Used to specify if the deploy to cloud settings has changed and synchronization between EldeRen and the cloud is needed.";
			propdef.ConverterTypeName = typeof(BooleanConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Execution";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.Import, "false");
			propdef.Resolvers.SetResolvers("JAVA", "DeployCloudSettingsChanged", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines DEPLOY_WEBROOT (the default is the JAVA resolver's).
			propdef = new PropDefinition("DEPLOY_WEBROOT", typeof(System.String).FullName);
			propdef.DisplayName = "Deploy Server URL";
			propdef.Description = "Deploy Server URL";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Execution";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.OnlyDefault, "IfReadonly");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.Import, "false");
			propdef.Resolvers.SetResolvers("JAVA", "DEPLOY_WEBROOT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines DEPLOY_CLOUD_VIRTUAL_DIRECTORY (the default is the JAVA resolver's).
			propdef = new PropDefinition("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", typeof(System.String).FullName);
			propdef.DisplayName = "Deploy Virtual Directory";
			propdef.Description = "Deploy Virtual Directory";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Execution";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.Import, "false");
			propdef.Resolvers.SetResolvers("JAVA", "DEPLOY_CLOUD_VIRTUAL_DIRECTORY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines WebRoot (the default is the JAVA resolver's).
			propdef = new PropDefinition("WebRoot", typeof(System.String).FullName);
			propdef.DisplayName = "Web Root";
			propdef.Description = "Web Root";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Execution";
			attrs = new List<Attribute>();
			propdef.AddFlag(PropertyFlag.StoreValueByUser, "");
			propdef.AddFlag(PropertyFlag.Export, "false");
			propdef.AddFlag(PropertyFlag.ResetEnvironmentPropInNewVersion, "true");
			propdef.Resolvers.SetResolvers("JAVA", "WebRoot", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines SEARCHABLE (the default is the JAVA resolver's).
			propdef = new PropDefinition("SEARCHABLE", typeof(System.String).FullName);
			propdef.DisplayName = "Searchable";
			propdef.Description = "Searchable";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Full text search options";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "SEARCHABLE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines SEARCH_ENGINE (the default is the JAVA resolver's).
			propdef = new PropDefinition("SEARCH_ENGINE", typeof(System.String).FullName);
			propdef.DisplayName = "Search engine";
			propdef.Description = "Search engine";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Full text search options";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "SEARCH_ENGINE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the NETCORE generator's loader defines LUCENE_INDEX_DIRECTORY (the default is the JAVA resolver's).
			propdef = new PropDefinition("LUCENE_INDEX_DIRECTORY", typeof(System.String).FullName);
			propdef.DisplayName = "Index directory";
			propdef.Description = "Index directory";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = @"\JAVA\Full text search options";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "LUCENE_INDEX_DIRECTORY", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines REMOTE_CALLS (the default is the JAVA resolver's).
			propdef = new PropDefinition("REMOTE_CALLS", "System.String");
			propdef.DisplayName = "Multi tier execution";
			propdef.Description = "Multi tier execution";
			propdef.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propdef.Category = @"\JAVA\General";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "REMOTE_CALLS", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines GXDB_LOCATION (the default is the JAVA resolver's).
			propdef = new PropDefinition("GXDB_LOCATION", "System.String");
			propdef.DisplayName = "Multi tier location";
			propdef.Description = "Multi tier location";
			propdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propdef.Category = @"\JAVA\General";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "GXDB_LOCATION", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines AUTORELOAD: its type and texts from 728's Properties.JAVA.AutomaticallyReloadServerClasses, its values and default from the JAVA resolver.
			propdef = new PropDefinition("AUTORELOAD", typeof(System.String).FullName);
			propdef.DisplayName = "AUTORELOAD";
			propdef.Description = "AUTORELOAD";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "AUTORELOAD", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines CORBA_SERVER_NAME: its type and texts from 728's Properties.JAVA.CustomNameForCorbaVisibrokerServer, its values and default from the JAVA resolver.
			propdef = new PropDefinition("CORBA_SERVER_NAME", typeof(System.String).FullName);
			propdef.DisplayName = "CORBA_SERVER_NAME";
			propdef.Description = "CORBA_SERVER_NAME";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "CORBA_SERVER_NAME", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines RMI_SERVER_PORT: its type and texts from 728's Properties.JAVA.ServerPortForRmiObjects, its values and default from the JAVA resolver.
			propdef = new PropDefinition("RMI_SERVER_PORT", typeof(System.Int32).FullName);
			propdef.DisplayName = "RMI_SERVER_PORT";
			propdef.Description = "RMI_SERVER_PORT";
			propdef.ConverterTypeName = typeof(Int32Converter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "RMI_SERVER_PORT", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// As the CSHARPWIN generator's loader defines NAME_HOST.
			propdef = new PropDefinition("NAME_HOST", "System.String");
			propdef.DisplayName = "Application server host";
			propdef.Description = "Application server host";
			propdef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propdef.Category = @"\JAVA\General";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "NAME_HOST", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines idNAME_SPACE: its type and texts from 728's Properties.JAVA.ApplicationName, its values and default from the JAVA resolver.
			propdef = new PropDefinition("idNAME_SPACE", typeof(System.String).FullName);
			propdef.DisplayName = "idNAME_SPACE";
			propdef.Description = "idNAME_SPACE";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "idNAME_SPACE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines GEN_APP_SERVER_LOG: its type and texts from 728's Properties.JAVA.EnableApplicationServerLog, its values and default from the JAVA resolver.
			propdef = new PropDefinition("GEN_APP_SERVER_LOG", typeof(System.String).FullName);
			propdef.DisplayName = "GEN_APP_SERVER_LOG";
			propdef.Description = "GEN_APP_SERVER_LOG";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "GEN_APP_SERVER_LOG", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines APP_SERVER_LOG_2CONSOLE: its type and texts from 728's Properties.JAVA.ApplicationServerLogsToConsole, its values and default from the JAVA resolver.
			propdef = new PropDefinition("APP_SERVER_LOG_2CONSOLE", typeof(System.String).FullName);
			propdef.DisplayName = "APP_SERVER_LOG_2CONSOLE";
			propdef.Description = "APP_SERVER_LOG_2CONSOLE";
			propdef.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "APP_SERVER_LOG_2CONSOLE", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);

			// No sibling loader defines ORB_LOG: its type and texts from 728's Properties.JAVA.ApplicationServerLogFile, its values and default from the JAVA resolver.
			propdef = new PropDefinition("ORB_LOG", typeof(System.String).FullName);
			propdef.DisplayName = "ORB_LOG";
			propdef.Description = "ORB_LOG";
			propdef.ConverterTypeName = typeof(StringConverter).AssemblyQualifiedName;
			propdef.Category = "\\JAVA";
			attrs = new List<Attribute>();
			propdef.Resolvers.SetResolvers("JAVA", "ORB_LOG", m_parentResolver, m_factory, false);
			propdef.Attributes = attrs.ToArray();
			properties.Add(propdef);
		}
	}
}
