/*
 * Builds a design-token model while a walker visits a design-tokens parse tree. Group rules set
 * the current category, EnterPropertyvalue starts a new Item, value rules fill in its text, and
 * ExitPropertyvalue files it into tokensDic, groupedTokens and the Tokens bucket for the current
 * option key. Nested conditional groups build that key as "Name_Value" parts joined by "%". Token
 * references are queued during the walk. ExitDesigntokens substitutes the queued references and
 * then turns each option key into an OptionalTokens entry. Callers read the public fields
 * afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using System;


namespace Elderen.Design.Grammars 
{
	public class DesignTokensListenerImpl : DesignTokensBaseListener
	{
		/// <summary>
		/// Id joins option key, group and property name, so one property defined under different
		/// conditions gets distinct ids.
		/// </summary>
		public class Item
		{
			public string id;
			public TokenGroup group;
			public string name;
			public string fullName;
			public string caption;
			public string value;
			public TokenValue tokenValue;
			public EldeRen.Design.Grammars.Utils.PositionRange position;
			public string option;
		}
		
		/// <summary>
		/// Group and name of a referenced token, lowercased, plus the reference's source text.
		/// </summary>
		public class TokenValue
		{
			public string Identifier;
			public string Name;
			public string String;
		}
		
		public class Token
		{
			public List<Item> tokens = new List<Item>();
			public bool readOnly;
		}
		/// <summary>
		/// Field names must equal TokenGroup names, because ExitPropertyvalue finds the bucket by
		/// reflection on the enum's name; a mismatch makes GetField return null and the following
		/// Add throw.
		/// </summary>
		public class Tokens
		{
			public Token colors = new Token();
			public Token spacing = new Token();
			public Token fonts = new Token();
			public Token fontSizes = new Token();
			public Token borders = new Token();
			public Token shadows = new Token();
			public Token radius = new Token();
			public Token mediaQueries = new Token();
			public Token times = new Token();
			public Token opacity = new Token();
			public Token zIndex = new Token();
			public Token timingFunction = new Token();
			public Token custom = new Token();
		}
		/// <summary>
		/// IsDefault is true when Value matches, ignoring case, the default declared for Name.
		/// </summary>
		public class Option
		{
			public string Name;
			public string Value;
			public bool IsDefault;
		}
		/// <summary>
		/// Tokens gathered under one condition combination; options stays empty for the
		/// unconditional key.
		/// </summary>
		public class OptionalTokens
		{
			public List<Option> options = new List<Option>();
			public Tokens tokens;
		}
		/// <summary>
		/// NULL is set on entering a generic tokengroup; properties seen under it are listed in
		/// groupedTokenNames but get no new Item.
		/// </summary>
		public enum TokenGroup
		{
			NULL,
			colors,
			spacing,
			fonts,
			fontSizes,
			borders,
			shadows,
			radius,
			mediaQueries,
			times,
			opacity,
			zIndex,
			timingFunction,
			custom
		}
		private TokenGroup currentGroup;
		private string currentPropertyName = "";
		/// <summary>
		/// An empty string means no enclosing condition.
		/// </summary>
		private string currentOption = "";
		public  Tokens designTokens = new Tokens();
		public  List<OptionalTokens> optionalDesignTokens = new List<OptionalTokens>();
		/// <summary>
		/// Property names per group in first-seen order, without duplicates across options.
		/// </summary>
		public  Dictionary<string, List<string>> groupedTokenNames = new Dictionary<string, List<string>>();
		/// <summary>
		/// Keyed by lowercased fullName without the option, so the first definition of a name wins.
		/// </summary>
		public  Dictionary<string, Dictionary<string, Item>> groupedTokens = new Dictionary<string, Dictionary<string, Item>>();
		/// <summary>
		/// Keyed by Item.id; first definition wins. Used to resolve references.
		/// </summary>
		public  Dictionary<string, Item> tokensDic = new Dictionary<string, Item>();
		public  Dictionary<string,string> DefaultOptions = new Dictionary<string,string>();
		/// <summary>
		/// Starts with an instance so value rules always have an item to write to.
		/// </summary>
		private Item item = new Item();
		/// <summary>
		/// Option key to its Tokens bucket, turned into optionalDesignTokens at the end of the
		/// walk.
		/// </summary>
		private Dictionary<string,Tokens> optionalDesignTokensDic = new Dictionary<string,Tokens>(); 
		private List<TokenValueItem> tokenValues = new List<TokenValueItem>(); 
		/// <summary>
		/// Parameter name to the option names declared for it.
		/// </summary>
		private Dictionary<string, List<string>> definedTokenOptions = new Dictionary<string,List<string>>();
		private string currentOptionName = "";
		private int currentOptionsCount = 0; //help to know when we are inside the same conditional group as the previous ones
		public override void EnterDesigntokens([NotNull] DesignTokensParser.DesigntokensContext context)
		{
			designTokens = new Tokens();
			base.EnterDesigntokens(context);
		}
		public override void EnterTokenset_parm([NotNull] DesignTokensParser.Tokenset_parmContext context)
		{
			currentOptionName = context.parm_name().GetText().Trim();
			// Dictionary.Add throws if the same parameter name is declared twice in one walk.
			definedTokenOptions.Add(currentOptionName, new List<string>());
			base.EnterTokenset_parm(context);
		}
		public override void EnterParm_option([NotNull] DesignTokensParser.Parm_optionContext context)
		{
			// An option is either a plain identifier or the default form; the default one is also
			// recorded by EnterDefault_parm_option.
			string optionName = context.Identifier() != null ? context.Identifier()?.GetText()?.Trim() : context.default_parm_option()?.Identifier()?.GetText()?.Trim();
			if(optionName != null) definedTokenOptions[currentOptionName].Add(optionName);
			base.EnterParm_option(context);
		}
		public override void EnterDefault_parm_option([NotNull] DesignTokensParser.Default_parm_optionContext context)
		{
			string optionValue = context.Identifier()?.GetText()?.Trim();
			if(optionValue != null) DefaultOptions.Add(currentOptionName, optionValue);
			base.EnterDefault_parm_option(context);
		}
		public override void EnterConditional_tokengroup([NotNull] DesignTokensParser.Conditional_tokengroupContext context)
		{
			// Example: "@theme = dark and @size = small" becomes "theme_dark%size_small".
			string conditions = TransformConditions(GetInputStream(context.condition())); //Name_Value
			// Nested conditions append, so the key covers every enclosing condition, e.g.
			// "theme_dark%size_small".
			if(currentOption != "")
			{
				currentOption += "%" + conditions; //Name_Value%Name_Value
			}
			else
			{
				currentOption = conditions;
			}
			// Depth counter undone in ExitConditional_tokengroup.
			currentOptionsCount++;
			base.EnterConditional_tokengroup(context);
		}
		
		public override void EnterTokengroup([NotNull] DesignTokensParser.TokengroupContext context)
		{
			currentGroup = TokenGroup.NULL;
			base.EnterTokengroup(context);
		}
		
		public override void EnterFontgroup([NotNull] DesignTokensParser.FontgroupContext context)
		{
			currentGroup = TokenGroup.fonts;
			base.EnterFontgroup(context);
		}
		public override void EnterFontsizegroup([NotNull] DesignTokensParser.FontsizegroupContext context)
		{
			currentGroup = TokenGroup.fontSizes;
			base.EnterFontsizegroup(context);
		}
		public override void EnterBordergroup([NotNull] DesignTokensParser.BordergroupContext context)
		{
			currentGroup = TokenGroup.borders;
			base.EnterBordergroup(context);
		}
		public override void EnterOpacitygroup([NotNull] DesignTokensParser.OpacitygroupContext context)
		{
			currentGroup = TokenGroup.opacity;
			base.EnterOpacitygroup(context);
		}
		public override void EnterMediagroup([NotNull] DesignTokensParser.MediagroupContext context)
		{
			currentGroup = TokenGroup.mediaQueries;
			base.EnterMediagroup(context);
		}
		public override void EnterShadowgroup([NotNull] DesignTokensParser.ShadowgroupContext context)
		{
			currentGroup = TokenGroup.shadows;
			base.EnterShadowgroup(context);
		}
		public override void EnterTimegroup([NotNull] DesignTokensParser.TimegroupContext context)
		{
			currentGroup = TokenGroup.times;
			base.EnterTimegroup(context);
		}
		public override void EnterRadiusgroup([NotNull] DesignTokensParser.RadiusgroupContext context)
		{
			currentGroup = TokenGroup.radius;
			base.EnterRadiusgroup(context);
		}
		public override void EnterZgroup([NotNull] DesignTokensParser.ZgroupContext context)
		{
			currentGroup = TokenGroup.zIndex;
			base.EnterZgroup(context);
		}
		public override void EnterColorgroup([NotNull] DesignTokensParser.ColorgroupContext context)
		{
			currentGroup = TokenGroup.colors;
			base.EnterColorgroup(context);
		}
		public override void EnterTimingfunction([NotNull] DesignTokensParser.TimingfunctionContext context)
		{
			currentGroup = TokenGroup.timingFunction;
			base.EnterTimingfunction(context);
		}
		public override void EnterSpacinggroup([NotNull] DesignTokensParser.SpacinggroupContext context)
		{
			currentGroup = TokenGroup.spacing;
			base.EnterSpacinggroup(context);
		}
		public override void EnterCustomgroup([NotNull] DesignTokensParser.CustomgroupContext context)
		{
			currentGroup = TokenGroup.custom;
			base.EnterCustomgroup(context);
		}
		public override void EnterPropertyvalue([NotNull] DesignTokensParser.PropertyvalueContext context)
		{
			var groupName = currentGroup.ToString();
			currentPropertyName = context.property().GetText().Trim();
			// Both maps gain the group together, so groupedTokens[groupName] exists when
			// ExitPropertyvalue indexes it.
			if(!groupedTokenNames.ContainsKey(groupName))
			{
				groupedTokenNames.Add(groupName, new List<string>());
				groupedTokens.Add(groupName, new Dictionary<string,Item>());
			}
			if (!groupedTokenNames[groupName].Contains(currentPropertyName))
			{
				groupedTokenNames[groupName].Add(currentPropertyName);
			}
			if (groupName != null && groupName != "" && groupName != "NULL")
			{
				item = new Item();
				// Example: option "theme_dark", group colors, property "primary" gives
				// "theme_dark_colors_primary"; unconditionally it is "_colors_primary".
				item.id = currentOption + "_" + currentGroup.ToString() + "_" + currentPropertyName; 
				item.name = currentPropertyName;
				// Lowercased and option-free, e.g. "colors_primary", so all options share it.
				item.fullName = (currentGroup.ToString() + "_" + currentPropertyName).ToLower();
				item.caption = currentPropertyName;
				item.group = currentGroup;
				item.position = new EldeRen.Design.Grammars.Utils.PositionRange(context.Start.Line, context.Stop.Line, context.Start.Column, context.Stop.Column, context.Start.StartIndex, context.Stop.StopIndex);
				item.option = currentOption;
			}
			base.EnterPropertyvalue(context);
		}
		public override void EnterValue([NotNull] DesignTokensParser.ValueContext context)
		{
			// Each value rule overwrites item.value with its raw text; with nested value rules the
			// innermost entered wins.
			item.value = GetInputStream(context);
			base.EnterValue(context);
		}
		public override void EnterMedia_value([NotNull] DesignTokensParser.Media_valueContext context)
		{
			item.value = GetInputStream(context);
			base.EnterMedia_value(context);
		}
		public override void EnterMulti_value([NotNull] DesignTokensParser.Multi_valueContext context)
		{
			item.value = GetInputStream(context);
			base.EnterMulti_value(context);
		}
		public override void EnterTokenvalueReference([NotNull] DesignTokensParser.TokenvalueReferenceContext context)
		{
			// The reference text stays in the value until ExitDesigntokens replaces it.
			item.value = GetInputStream(context);
			base.EnterTokenvalueReference(context);
		}

		public override void EnterTokenvalue([NotNull] DesignTokensParser.TokenvalueContext context)
		{
			String tokenGroup = context.tokengroupname()?.GetText()?.Trim();
			String tokenName = context.property()?.GetText()?.Trim();
			String literalValue = GetInputStream(context);
			if(tokenGroup != null && tokenName != null)
			{
				// Id the referenced token would have under the same option key, e.g.
				// "theme_dark_colors_primary"; references resolve only within one option key.
				String tokenOption = currentOption + "_" + tokenGroup + "_" + tokenName;
				var position = new EldeRen.Design.Grammars.Utils.PositionRange(context.Start.Line, context.Stop.Line, context.Start.Column, context.Stop.Column, context.Start.StartIndex, context.Stop.StopIndex);
				// Argument order puts the referencing property and option first and the referenced
				// id into valueId.
				var tokenValue = new TokenValueItem(currentPropertyName, currentGroup, currentOption, tokenOption, position, literalValue); //to resolve the reference
				tokenValues.Add(tokenValue);
			}
			TokenValue tokenValuePosition = new TokenValue();
			tokenValuePosition.Identifier = context.tokengroupname().GetText().Trim().ToLower();
			tokenValuePosition.Name = context.property().GetText().Trim().ToLower();
			tokenValuePosition.String = literalValue;
			item.tokenValue = tokenValuePosition;
			base.EnterTokenvalue(context);
		}
		
		public override void ExitPropertyvalue([NotNull] DesignTokensParser.PropertyvalueContext context)
		{
			var groupName = currentGroup.ToString();
			// Only the first item with a given id is stored for reference resolution.
			if(!tokensDic.ContainsKey(item.id))
			{
				tokensDic.Add(item.id, item); //used for token resolution
			}
			// Every option key reached at a property gets a bucket, even if no item lands in it.
			if(!optionalDesignTokensDic.ContainsKey(currentOption))
			{
				optionalDesignTokensDic.Add(currentOption, new Tokens());
			}
			if (groupName != null && groupName != "" && groupName != "NULL" && item.value != null)
			{
				Tokens designTokens = optionalDesignTokensDic[currentOption];
				var tokenGroup = (Token)designTokens.GetType().GetField(groupName)?.GetValue(designTokens);
				// The per-option bucket keeps every item, duplicates included.
				tokenGroup.tokens.Add(item);
				if(!groupedTokens[groupName].ContainsKey(item.fullName))
				{
					groupedTokens[groupName].Add(item.fullName, item);
				}
			}
			base.ExitPropertyvalue(context);
		}
		
		public override void ExitTokengroup([NotNull] DesignTokensParser.TokengroupContext context)
		{
			base.ExitTokengroup(context);
		}
		public override void ExitConditional_tokengroup([NotNull] DesignTokensParser.Conditional_tokengroupContext context)
		{
			// While still nested, only this group's "%"-prefixed part is removed from the key; at
			// depth zero the key is reset to unconditional.
			--currentOptionsCount;
			if(currentOptionsCount > 0) // we are inside the same group of conditional options
			{
				var conditions = TransformConditions(GetInputStream(context.condition()));
				currentOption = currentOption.Replace("%" + conditions, "");
			}
			else
			{
				currentOption = "";
			}
			base.ExitConditional_tokengroup(context);
		}

		public override void ExitDesigntokens([NotNull] DesignTokensParser.DesigntokensContext context)
		{		
			// Rebuilds the referencing item's id from its option, group and property, looks up the
			// referenced item by valueId, and replaces the reference text in the value. A missing
			// referenced item yields null, and string.Replace with null removes the text. Chains
			// resolve fully only when the referenced token's own reference was queued earlier.
			foreach (var tokenValue in tokenValues) //Resolve references here
			{
				var tokenOption = tokenValue.tokenOption + "_" + tokenValue.tokenGroup + "_" + tokenValue.tokenName;
				Item tokenOptionItem, valueOptionItem;
				tokensDic.TryGetValue(tokenOption, out tokenOptionItem);
				tokensDic.TryGetValue(tokenValue.valueId, out valueOptionItem);
				tokenOptionItem.value = tokenOptionItem.value.Replace(tokenValue.literalValue, valueOptionItem?.value);
			} 
			// Items are shared objects, so resolved values show in every bucket and map.
			foreach (var optionalTokenDic in optionalDesignTokensDic) //Assembly tokens
			{
				OptionalTokens optionalTokens = new OptionalTokens();
				if(optionalTokenDic.Key != "")
				{
					var conditions = optionalTokenDic.Key.Split('%'); //Name_Value%Name_Value
					foreach (var condition in conditions)
					{
						Option option = new Option(); 
						// A name or value containing "_" splits into more than two parts and is
						// skipped.
						var optP = condition.Split('_');
						if(optP.Length == 2)
						{
							option.Name = optP[0].Trim();
							option.Value = optP[1].Trim(); 
							option.IsDefault = false;
							string tokenValue;
							if(DefaultOptions.TryGetValue(option.Name.ToLower(), out tokenValue))
							{
								option.IsDefault = tokenValue.ToLower() == option.Value.ToLower();
							}
							optionalTokens.options.Add(option);
						}
					}
				}
				optionalTokens.tokens = optionalTokenDic.Value;
				optionalDesignTokens.Add(optionalTokens);
			}
			base.ExitDesigntokens(context);
		}
			
		private String TransformConditions(String initialCondition)
		{
			return initialCondition.Replace(" and ", "%").Replace("=", "_").Replace("@", "").Replace(" ", "");
		}
		
		private string GetInputStream(ParserRuleContext context)
		{
			int start = context.Start.StartIndex;
			int stop = context.Stop.StopIndex;
			Interval interval = new Interval(start, stop);
			return context.Start.InputStream.GetText(interval);
		}
		
		/// <summary>
		/// tokenGroup holds the referencing item's group name; valueId holds the referenced item's
		/// id.
		/// </summary>
		private class TokenValueItem
		{
			public String tokenName;
			public String tokenGroup; //First part of reference, group of token
			public String tokenOption;
			public String valueId;
			public EldeRen.Design.Grammars.Utils.PositionRange position;
			public String literalValue;
			
			public TokenValueItem(String tokenName, TokenGroup tokenGroup, String tokenOption, String valueId, EldeRen.Design.Grammars.Utils.PositionRange position, String literalValue)
			{
				this.tokenName = tokenName;
				this.tokenGroup = tokenGroup.ToString();
				this.tokenOption = tokenOption;
				this.valueId = valueId;
				this.position = position;
				this.literalValue = literalValue;
			}
		}
		
		/// <summary>
		/// Returns the live dictionary, not a copy.
		/// </summary>
		public Dictionary<string, List<string>> getDefinedOptions()
		{
			return definedTokenOptions;
		}
	}
}
