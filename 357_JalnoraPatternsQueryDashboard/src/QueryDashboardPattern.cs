/*
 * Entry point of the pattern. It identifies the pattern by a fixed GUID and, on initialization,
 * registers a typed-object resolver for dashboard parsing. It then supplies the helper objects the
 * pattern engine asks for. Every getter builds a new helper on each call except
 * GetExtensionPackage, which returns the shared package instance, so the pattern and its event
 * handlers work with one package.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Objects.Properties;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.ExpressionMgr;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.CommandBars;
using Jalnora.Architecture.UI.Framework.Editor;
using Jalnora.Architecture.UI.Framework.Forms;
using Jalnora.Architecture.UI.Framework.Navigation;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.State;
using Jalnora.Common.Globalization;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Common.Services;
using Jalnora.Common.UI.Controls;
using Jalnora.Common.UI.Dialogs;
using Jalnora.Common.Util;
using Jalnora.Common.Util.Drawing;
using Jalnora.Common.Util.Exceptions;
using Jalnora.Common.Util.IO;
using Jalnora.Common.Util.Search;
using Jalnora.Common.Util.Serialization;
using Jalnora.Common.Util.Strings;
using Jalnora.GXplorer.Common.Definition;
using Jalnora.GXplorer.Common.Entities.Helpers;
using Jalnora.GXplorer.Common.Handlers;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Editors;
using Jalnora.Elderen.Common.Parts.SQL;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Editor;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.RuleParts;
using Jalnora.Packages.Patterns.Tokens;
using Jalnora.Packages.Patterns.Tokens.Conditions;
using Jalnora.Packages.Patterns.Tokens.Filters;
using Jalnora.Packages.Patterns.Tokens.Templates;
using Jalnora.Packages.Patterns.Tokens.Templates.RuleParts;
using Microsoft.Practices.CompositeUI.UIElements;

using QueryDashboardCustomTypeSupport = Jalnora.Patterns.QueryDashboard.CustomTypes.QueryDashboardCustomTypeSupport;
using GAMSecurityLevel = Jalnora.Elderen.Common.Types.GAMSecurityLevel;
using Jalnora.Patterns.QueryDashboard.Helpers;
using AttributeVariableReference = Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Patterns.QueryDashboard.Editors;


namespace Jalnora.Patterns.QueryDashboard
{
	public class QueryDashboardPattern : PatternImplementation
	{
		/// <summary>
		/// A new Guid is built on every read, but always from the same string, so the values
		/// compare equal; QueryDashboardPackage compares instance types against it.
		/// </summary>
		public static Guid Id
		{
			get { return new Guid("526ABA9F-A725-4BC7-B1DB-0B9F92AC9550"); }
		}

		public override void Initialize()
		{
			// Base initialization runs before the resolver is registered.
			base.Initialize();
			// Registers the resolver with the data type provider under the Dashboard parser type.
			DataTypeProvider.RegisterTypedObjectResolver(ParserType.Dashboard, new QueryDashboardTypedObjectResolver());
		}

		public static PatternDefinition Definition
		{
			// Looked up from the pattern engine by Id on every access; nothing is cached here.
			get { return PatternEngine.GetPatternDefinition(QueryDashboardPattern.Id); }
		}

		public override IGxPackage GetExtensionPackage()
		{
			// Returns the shared package instance, not a new one, so the event subscriptions and
			// the batch flag live on a single object.
			return QueryDashboardPackage.Package;
		}

        /// <summary>
        /// This getter and the ones after it each create a new helper object on every call.
        /// </summary>
        public override IPatternCustomProperties GetCustomProperties()
        {
		    return new QueryDashboardCustomProperties();
        }

        public override IPatternCustomTypeSupport GetCustomTypeSupport()
        {
            return new QueryDashboardCustomTypeSupport();
        }

        public override IPatternEditorHelper GetInstanceEditorHelper()
        {
        	return new InstanceEditorHelper();
        }
        
        public override IPatternSources GetInstanceSources()
        {
        	return new QueryDashboardSources();
        }
        
        public override IPatternVersionAdapter GetInstanceVersionAdapter()
		{
			return new InstanceVersionAdapter();
		}

	}
}
