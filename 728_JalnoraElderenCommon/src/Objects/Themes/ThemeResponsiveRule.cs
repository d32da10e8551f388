/*
 * A responsive rule is stored in a property bag linked to the styles part's object and holds a
 * name, CSS content text and an id. When the bag has no id at construction, a new GUID string is
 * stored. The getter stores a fresh GUID again if the value is ever found empty, so RuleId never
 * returns null or empty.
 */
using System;

using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Elderen.Common.Objects.Themes.Serialization;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Objects.Themes
{
	[ObjectPropertyDefinition("GXThemeResponsiveRule", DefinitionLoader = "Jalnora.Elderen.Resolvers.GXThemeResponsiveRuleDefinitionLoader, Jalnora.Elderen.Resolvers")]
	[KmwElement(SerializeProperties = true)]
	public class ThemeResponsiveRule : PropertiesObject, IDescriptive
	{
		public ThemeResponsiveRule(ThemeStylesPart part)
		{
			PropertyContextHelper.SetKBObjectProperty(this, part.KBObject);
			Initialize();
		}
		public string RuleContent
		{
			get { return GetPropertyValue<string>("RuleContent"); }
			set { SetPropertyValue("RuleContent", value); }
		}
		public string RuleName
		{
			get { return GetPropertyValue<string>("RuleName"); }
			set { SetPropertyValue("RuleName", value); }
		}
		private void Initialize()
		{
			string ruleId = GetPropertyValue<string>("RuleId");
			if (String.IsNullOrEmpty(ruleId))
			{
				ruleId = Guid.NewGuid().ToString();
				this.RuleId = ruleId;
			}
		}
		public string RuleId
		{
			get
			{
				string ruleId = GetPropertyValue<string>("RuleId");
				if (String.IsNullOrEmpty(ruleId))
				{
					ruleId = Guid.NewGuid().ToString();
					this.RuleId = ruleId;
				}
				return ruleId;
			}
			// Private, so outside code cannot replace an assigned id.
			private set
			{
				SetPropertyValue("RuleId", value);
			}
		}
		public string Type
		{
			get { return "Rule"; }
		}
		/// <summary>
		/// The rule name serves as the description, and the kind is always Rule.
		/// </summary>
		public string Description
		{
			get { return this.RuleName; }
		}
		public bool IsReadOnly
		{
			get { return false; }
		}
	}
}
