/*
 * Data classes that describe a user control: its properties, events, methods, render templates,
 * script hooks, dependencies and imports. UCData is the root and holds lists of the other types.
 * Every list in UCData starts empty rather than null, so callers can add to them without checks.
 * Many setters are internal, so only code in this assembly can fill those members.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Objects.UserControls
{
	public class UCData
	{
		public UCData()
		{
		}

		public string Id { get; set; }
		public string Name { get; set; }
		/// <summary>
		/// New controls go under the "KB Controls" namespace unless a caller assigns another.
		/// </summary>
		public string Namespace { get; set; } = "KB Controls";
		public string Description { get; set; }
		public bool IncludeInControlInfo { get; set; }

		public string BoundDataType { get; set; }
		public string DesignRender { get; set; }

		/// <summary>
		/// Render and Sample each get their own UCRender instance, so Value can be set without
		/// creating the holder first.
		/// </summary>
		public UCRender Render { get; set; } = new UCRender();
		public UCRender Sample { get; set; } = new UCRender();
		
		public List<UCProperty> Properties { get; set; } = new List<UCProperty>();
		public List<UCEvent> Events { get; set; } = new List<UCEvent>();
		public List<string> JSFiles { get; set; } = new List<string>();
		public List<string> CSSFiles { get; set; } = new List<string>();
		public List<string> Files { get; set; } = new List<string>();
		public List<string> References { get; set; } = new List<string>();

		/// <summary>
		/// Shortcut for an event whose trigger matches its name and that takes no parameters. For
		/// example, AddEvent("Click") stores Name "Click", On "Click" and Parameters null.
		/// </summary>
		internal void AddEvent(string name)
		{
			AddEvent(name, name, null);
		}

		internal void AddEvent(string name, string on, string parameters = null)
		{
			UCEvent evt = new UCEvent() { Name = name, On = on, Parameters = parameters };
			this.Events.Add(evt);
		}

		/// <summary>
		/// True only when RawRender holds at least one character; null and empty both count as
		/// having no render.
		/// </summary>
		public bool HasRender
		{
			get
			{
				return !string.IsNullOrEmpty(RawRender);
			}
		}

		public string RawRender { get; set; }

        public List<UCMethod> Methods { get; internal set; } = new List<UCMethod>();
        public string Library { get; internal set; }
        public string BaseClass { get; internal set; }
        public string Path { get; internal set; }
        public string ServerRenderContent { get; internal set; }
        /// <summary>
        /// Server rendering is on by default; only code in this assembly can set it to false.
        /// </summary>
        public bool ServerRender { get; internal set; } = true;
        public string Constructor { get; internal set; }
        public List<UCMethod> PrivateMethods { get; internal set; } = new List<UCMethod>();
        public List<UCMethod> AfterShowScripts { get; internal set; } = new List<UCMethod>();
        public List<UCMethod> BeforeShowScripts { get; internal set; } = new List<UCMethod>();
        public List<UCMethod> BeforeSetDataScripts { get; internal set; } = new List<UCMethod>();
        public List<UCMethod> BeforeGetDataScripts { get; internal set; } = new List<UCMethod>();
		public List<UCMethod> AfterSAPUI5InitScripts { get; internal set; } = new List<UCMethod>();

        public string TargetLibrary { get; internal set; }
        public List<UCDependency> Dependencies { get; internal set; } = new List<UCDependency>();
        public List<string> Styles { get; internal set; } = new List<string>();
        public List<UCImport> Imports { get; internal set; } = new List<UCImport>();
        public bool RenderFirstTime { get; internal set; }

		public string SAPUI5Controller { get; internal set; }
		private string mTemplates;
        public string Templates 
		{
			get { return mTemplates;  }
			internal set 
			{ 
				mTemplates = value;
			}
		}
    }

	public class UCTemplate
	{
		public string Name { get; set; }
		public string Value { get; set; }
	}

	public class UCRender
	{
		public string Value { get; set; }
	}

	public class UCEvent
	{
		public string Name { get; set; }
		public string On { get; set; }
		public string Parameters { get; set; }
	}

	public class UCProperty
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string Type { get; set; }
		public string Default { get; set; }
		/// <summary>
		/// Unlike the other collections, this is a public field that stays null until assigned, so
		/// readers must check for null before they enumerate it.
		/// </summary>
		public List<string> Values;
		/// <summary>
		/// A property is design-time scoped unless a caller sets another scope.
		/// </summary>
		public string Scope { get; set; } = "Designtime";
		public string Filter { get; internal set; }
		public bool IsDataBinding { get; set; }
	}

	public class UCMethod
	{
		public string Name { get; internal set; }
		public string Source { get; internal set; }
		public List<UCParameter> Parameters = new List<UCParameter>();
		public string Return { get; internal set; }
		public string AngularLocation { get; internal set; }

        /// <summary>
        /// Appends parameters in call order and does not reject duplicate names.
        /// </summary>
        internal void AddParameter(string parmName, string parmType)
        {
			UCParameter parm = new UCParameter() { Name = parmName, Type = parmType };
			Parameters.Add(parm);
        }
    }

	public class UCParameter
	{
		public string Name { get; internal set; }
		public string Type { get; internal set; }
	}

	public class UCDependency
	{
		public string Name { get; internal set; }
		public string Version { get; internal set; }
		public  bool AngularSchematics { get; internal set; }
    }

	public class UCImport
	{
		public string Source { get; internal set; }
		public string AngularLocation { get; internal set; }
		public  string AngularModuleImports { get; internal set; }
		public  string AngularBootstrapLoader { get; internal set; }
	}
}
