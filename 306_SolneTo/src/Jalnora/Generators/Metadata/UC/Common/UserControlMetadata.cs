/*
 * Plain data classes, mapped to JSON by Newtonsoft.Json, that describe a user control: names and
 * target, events, properties, public and private methods, scripts, dependencies, imports, styles
 * and a parsed template. A template is a list of UserControlTemplatePart objects whose PartType
 * string names the kind. Four subclasses tag themselves with an InstanceFactoryRule on that key
 * and set the same value in their constructor. Sections carry their own Parts list, so a template
 * is a tree. Every collection and nested object starts as a new instance, so a fresh object has no
 * null containers.
 */
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Tools;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.UC.Common
{

	/// <summary>
	/// Root of user-control metadata. It implements IVersioned and declares both Id and Version as
	/// strings.
	/// </summary>
	[JsonObject]
	public class UserControlMetadata : IVersioned
	{
		[JsonProperty(PropertyName = "Id")]
		public virtual string Id { get; set; }

		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "Target")]
		public virtual string Target { get; set; }

		[JsonProperty(PropertyName = "IsControlType")]
		public virtual bool IsControlType { get; set; }

		[JsonProperty(PropertyName = "Template")]
		public virtual string Template { get; set; }

		[JsonProperty(PropertyName = "FullName")]
		public virtual string FullName { get; set; }

		[JsonProperty(PropertyName = "OnlyName")]
		public virtual string OnlyName { get; set; }

		[JsonProperty(PropertyName = "Version")]
		public virtual string Version { get; set; }

		[JsonProperty(PropertyName = "Events")]
		public virtual List<UserControlEvent> Events { get; set; } = new List<UserControlEvent>();

		[JsonProperty(PropertyName = "Properties")]
		public virtual List<UserControlProperty> Properties { get; set; } = new List<UserControlProperty>();

		/// <summary>
		/// Holds a single object that splits methods into Public and Private lists, rather than a
		/// flat list. It starts with both lists empty.
		/// </summary>
		[JsonProperty(PropertyName = "Methods")]
		public virtual UserControlMethods Methods { get; set; } = new UserControlMethods();

		/// <summary>
		/// Holds a single object with AfterShow and BeforeShow script lists, both empty at start.
		/// </summary>
		[JsonProperty(PropertyName = "Scripts")]
		public virtual UserControlScripts Scripts { get; set; } = new UserControlScripts();

		[JsonProperty(PropertyName = "Dependencies")]
		public virtual List<UserControlDependency> Dependencies { get; set; } = new List<UserControlDependency>();

		[JsonProperty(PropertyName = "Imports")]
		public virtual List<UserControlImport> Imports { get; set; } = new List<UserControlImport>();

		[JsonProperty(PropertyName = "Styles")]
		public virtual List<string> Styles { get; set; } = new List<string>();

		[JsonProperty(PropertyName = "TemplateParts")]
		public virtual List<UserControlTemplatePart> TemplateParts { get; set; } = new List<UserControlTemplatePart>();

		[JsonProperty(PropertyName = "ComponentEvents")]
		public virtual List<UserControlComponentEvent> ComponentEvents { get; set; } = new List<UserControlComponentEvent>();

		/// <summary>
		/// Uses the same UserControlImport type as Imports, but is stored under its own
		/// "LocalImports" key, so the two lists never merge on serialization.
		/// </summary>
		[JsonProperty(PropertyName = "LocalImports")]
		public virtual List<UserControlImport> LocalImports { get; set; } = new List<UserControlImport>();
		
		/// <summary>
		/// Reuses UserControlScript, the type also used for the AfterShow and BeforeShow scripts.
		/// </summary>
		[JsonProperty(PropertyName = "ClassBodyScripts")]
		public virtual List<UserControlScript> ClassBodyScripts { get; set; } = new List<UserControlScript>();
		[JsonProperty(PropertyName = "ComponentImplements")]
		public virtual List<string> ComponentImplements { get; set; } = new List<string>();





	}

	[JsonObject]
	public class UserControlScripts
	{
		[JsonProperty(PropertyName = "AfterShow")]
		public virtual List<UserControlScript> AfterShow { get; set; } = new List<UserControlScript>();

		[JsonProperty(PropertyName = "BeforeShow")]
		public virtual List<UserControlScript> BeforeShow { get; set; } = new List<UserControlScript>();
	}
	[JsonObject]
	public class UserControlMethods
	{
		[JsonProperty(PropertyName = "Public")]
		public virtual List<UserControlMethod> Public { get; set; } = new List<UserControlMethod>();

		[JsonProperty(PropertyName = "Private")]
		public virtual List<UserControlMethod> Private { get; set; } = new List<UserControlMethod>();
	}

	[JsonObject]
	public class UserControlProperty
	{
		[JsonProperty(PropertyName = "Id")]
		public virtual string Id { get; set; }

		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "Type")]
		public virtual string Type { get; set; }

		[JsonProperty(PropertyName = "Default")]
		public virtual string Default { get; set; }
	}

	/// <summary>
	/// Name, Source and AngularLocation are all plain strings, each null when absent.
	/// </summary>
	[JsonObject]
	public class UserControlScript
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "Source")]
		public virtual string Source { get; set; }


		[JsonProperty(PropertyName = "AngularLocation")]
		public virtual string AngularLocation { get; set; }

	}
	/// <summary>
	/// A method's Source and Return are strings, and its Parameters list keeps the order given in
	/// the JSON.
	/// </summary>
	[JsonObject]
	public class UserControlMethod
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "Source")]
		public virtual string Source { get; set; }

		[JsonProperty(PropertyName = "Return")]
		public virtual string Return { get; set; }

		[JsonProperty(PropertyName = "Parameters")]
		public virtual List<UserControlMethodParameter> Parameters { get; set; } = new List<UserControlMethodParameter>();
	}

	[JsonObject]
	public class UserControlMethodParameter
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "Type")]
		public virtual string Type { get; set; }
	}

	[JsonObject]
	public class UserControlEvent
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "On")]
		public virtual string On { get; set; }
	}

	/// <summary>
	/// Every field is a string, and this class does not derive CamelCaseName from Name.
	/// </summary>
	[JsonObject]
	public class UserControlComponentEvent
	{
		[JsonProperty(PropertyName = "Name")]
		public virtual string Name { get; set; }

		[JsonProperty(PropertyName = "CamelCaseName")]
		public virtual string CamelCaseName { get; set; }

		[JsonProperty(PropertyName = "ComponentEventName")]
		public virtual string ComponentEventName { get; set; }

		[JsonProperty(PropertyName = "ComponentHandlerName")]
		public virtual string ComponentHandlerName { get; set; }

		[JsonProperty(PropertyName = "EventScriptName")]
		public virtual string EventScriptName { get; set; }
	}


	/// <summary>
	/// Base of all template parts. PartType is virtual so each subclass can override it, and here
	/// it has no default, so a plain base instance has a null PartType.
	/// </summary>
	[JsonObject]
	public class UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public virtual string PartType { get; set; }

	}

	/// <summary>
	/// The literal "Variable" set in the constructor matches the rule string, so a new instance
	/// already carries the discriminator the rule tests for. Change both together.
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("PartType='Variable'")]
	public class UserControlTemplateVariable : UserControlTemplatePart
	{
		/// <summary>
		/// The override repeats the JsonProperty attribute with the same "PartType" key, so
		/// subclasses serialize under the same name as the base.
		/// </summary>
		[JsonProperty(PropertyName = "PartType")]
		public override string PartType { get; set; }


		[JsonProperty(PropertyName = "Path")]
		public virtual string Path { get; set; }

		[JsonProperty(PropertyName = "Escaped")]
		public virtual bool Escaped { get; set; }

		[JsonProperty(PropertyName = "IsInterpolated")]
		public virtual bool IsInterpolated { get; set; }

		/// <summary>
		/// List of strings, empty by default. UserControlTemplateSection declares its own Context
		/// list under the same key.
		/// </summary>
		[JsonProperty(PropertyName = "Context")]
		public virtual List<string> Context { get; set; } = new List<string>();

		public UserControlTemplateVariable()
		{
			PartType = "Variable";
		}
	}

	/// <summary>
	/// Tagged "Event" both in the rule string and in the constructor, and the two must stay equal.
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("PartType='Event'")]
	public class UserControlTemplateEvent : UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public override string PartType { get; set; }

		[JsonProperty(PropertyName = "Event")]
		public virtual string Event { get; set; }
		[JsonProperty(PropertyName = "ComponentEventName")]
		public virtual string ComponentEventName { get; set; }

		[JsonProperty(PropertyName = "ComponentEventHandler")]
		public virtual string ComponentEventHandler { get; set; }

		/// <summary>
		/// Whether the event's variable is interpolated (not written in square brackets), as
		/// UserControlTemplateParser sets it.
		/// </summary>
		[JsonProperty(PropertyName = "IsBinding")]
		public virtual bool IsBinding { get; set; }

		public UserControlTemplateEvent()
		{
			PartType = "Event";
		}
	}

	/// <summary>
	/// The smallest part kind: just the "Text" discriminator plus the Text string.
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("PartType='Text'")]
	public class UserControlTemplateText : UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public override string PartType { get; set; }

		[JsonProperty(PropertyName = "Text")]
		public virtual string Text { get; set; }

		public UserControlTemplateText()
		{
			PartType = "Text";
		}
	}

	/// <summary>
	/// A section holds its own Parts list of the base type, so it can contain variables, events,
	/// text or further sections. Code walking a template has to recurse here.
	/// </summary>
	[JsonObject]
	[InstanceFactoryRule("PartType='Section'")]
	public class UserControlTemplateSection : UserControlTemplatePart
	{
		[JsonProperty(PropertyName = "PartType")]
		public override string PartType { get; set; }

		[JsonProperty(PropertyName = "Section")]
		public virtual string Section { get; set; }

		[JsonProperty(PropertyName = "ItemName")]
		public virtual string ItemName { get; set; }

		[JsonProperty(PropertyName = "Parts")]
		public virtual List<UserControlTemplatePart> Parts { get; set; } = new List<UserControlTemplatePart>();

		[JsonProperty(PropertyName = "Context")]
		public virtual List<string> Context { get; set; } = new List<string>();

		/// <summary>
		/// Sets "Section" to match the InstanceFactoryRule string above. Without it, a new section
		/// would carry a null PartType.
		/// </summary>
		public UserControlTemplateSection()
		{
			PartType = "Section";
		}
	}
}
