/*
 * Wraps one design-system object and gives its editor read access and source edits over the
 * object's styles part and tokens part. The constructor caches both parts and registers the
 * instance with the event service so the PositionChange publication gets connected. Every edit
 * follows the same steps: snapshot the part's source, run a modifier over a copy, assign the
 * modifier's output as the new source, validate, and put the snapshot back if validation fails,
 * returning that outcome. Most queries use null-conditional access, so a missing part or object
 * yields null rather than a result. Class references are gathered per class name from the model's
 * reference index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Entities;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Events;
using Jalnora.Common.Helpers;
using Elderen.Design.Grammars;
using EldeRen.Design.Grammars.DesignStyles;
using static EldeRen.Design.Grammars.DesignStyles.DesignStylesModifier;
using EldeRen.Design.Grammars.Utils;

namespace Jalnora.Elderen.Common.Helpers
{
	public class DesignSystemHelper
	{
		/// <summary>
		/// The design system being edited; the model queries and the class-reference search read
		/// its Model, Key, Name and QualifiedNameString.
		/// </summary>
		DesignSystem m_Object;
		private DesignStylesPart m_StylesPart;
		private DesignTokensPart m_TokensPart;

		public DesignSystemHelper(DesignSystem dsObject)
		{
			m_Object = dsObject;
			// Both parts are looked up once here; every later query and edit works on these cached
			// references rather than fetching the parts again.
			m_StylesPart = m_Object.Parts.Get<DesignStylesPart>();
			m_TokensPart = m_Object.Parts.Get<DesignTokensPart>();
			// Registration lets the event broker hook up the EventPublication below so
			// PositionChange has subscribers to reach.
			EventsService.Events.Participate(this);
		}

		//close the loop of communication for the source code of Styles part
		[EventPublication("event://Elderen/DesignSystemStyles.PositionChange")]
		public event EventHandler<KBObjectDataEventArgs> PositionChange;

		public void OnPositionChange(string source, int column, int line)
		{
			// Maps a caret position in the styles source text to the selector at that spot; the
			// result is null when the styles part is absent.
			DesignStylesListenerImpl.Selector selector = m_StylesPart?.GetClassByPosition(source, column, line);

			// The event carries the styles part's object together with the selector found, which
			// may be null, so subscribers can relate the position to a class.
			PositionChange(this, new KBObjectDataEventArgs(m_StylesPart.KBObject, selector));
		}

		public void SetUserConfig(string name, bool value)
		{
			ConfigurationHelper.SetUserSetting(name, value);
		}

		public Dictionary<string, string> GetUserConfig()
		{
			// Values are strings: the ShowDemo setting (default true) becomes "True" or "False"
			// under the key "Tokens-ShowDemo", and Language is the two-letter UI culture code,
			// e.g. "en".
			var config = new Dictionary<string, string>()
			{
				//this function retrieves user configurations values 
				//currently [Tokens-ShowDemo], [Language]
				//if there is no user value it uses the default.
				{"Tokens-ShowDemo", ConfigurationHelper.GetUserSetting("ShowDemo", true).ToString()},
				{"Language", System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName}
			};
			return config;
		}

		public List<string> GetAllDSOsNames()
		{
			DesignSystem dso = m_Object;
			// Qualified names are trimmed of surrounding whitespace; the result is null only when
			// the wrapped object is null.
			return dso?.Model.Objects.GetAll(ObjClass.DesignSystem).Select(obj => obj.QualifiedNameString.Trim()).ToList();
		}

		public List<string> GetAllImagesNames()
		{
			DesignSystem dso = m_Object;
			// Unlike the other two listings, images are reported by plain Name, not by qualified
			// name, and are not trimmed.
			return dso?.Model.Objects.GetAll(ObjClass.Image).Select(obj => obj.Name).ToList();
		}

		public List<string> GetAllFilesNames()
		{
			DesignSystem dso = m_Object;
			return dso?.Model.Objects.GetAll(ObjClass.WikiFileKBObject).Select(obj => obj.QualifiedNameString.Trim()).ToList();
		}

		public List<GXPropertyReference> GetGxPropertyReferences()
		{
			DesignStylesPart part = m_StylesPart;
			if (part == null) { return null; }
			// Each entry from the part's GetPrireNor list is copied into a GXPropertyReference; a
			// null part or a null list both give null.
			List<DesignStylesListenerImpl.GxProperty> properties = part.GetPrireNor();
			if (properties == null) { return null; }
			return properties.Select(property => new GXPropertyReference(property)).ToList();
		}

		/// <summary>
		/// Get the full list of all tokens
		/// </summary>
		/// <returns>Dictionary where the key is the token group and the value a list of tokens</returns>
		public Dictionary<string, DesignTokensListenerImpl.Item> GetAllTokens()
		{
			return m_TokensPart?.FullTokensDictionary;
		}
		/// <summary>
		/// Get the tokens of one group
		/// </summary>
		/// <param name="group">Token group of the returned tokens</param>
		/// <returns>List of tokens in that group</returns>
		public List<DesignTokensListenerImpl.Item> GetTokens(string group)
		{
			// Delegates to the private overload, which looks the group up in
			// GroupedTokensDictionary.
			return GetTokens(null, group);
		}
		/// <summary>
		/// Tries to get the specdified token
		/// </summary>
		/// <param name="group">Token group of the returned token</param>
		/// <param name="name">Token name</param>
		/// <param name="token">Obtained token</param>
		public bool TryGetToken(string group, string name, out DesignTokensListenerImpl.Item token)
		{
			return TryGetToken(null, group, name, out token);
		}

		public List<string> GetTokensNames(string group)
		{
			return m_TokensPart?.GetTokensNames(group);
		}
		/// <summary>
		/// Get the full list of tokens names
		/// </summary>
		/// <returns>Dictionary where the key is the token group and the value a list of tokens names</returns>
		public Dictionary<string, List<string>> GetTokensNames()
		{
			return m_TokensPart?.FullTokensNamesList;
		}
		/// <summary>
		/// Get the full list of all tokens names
		/// </summary>
		/// <returns>Dictionary where the key is the token group and the value a list of tokens names</returns>
		[Obsolete("Deprecated, please use GetTokensNames as needed", false)]
		private Dictionary<string, List<string>> GetTokens()
		{
			return GetTokensNames();
		}

		//methods for modifying DesignTokens source code

		private List<DesignTokensListenerImpl.Item> GetTokens(List<string> options, string group)
		{
			Dictionary<string, DesignTokensListenerImpl.Item> itemDict=null;
			// When the group is missing TryGetValue leaves itemDict null, so the method returns
			// null; a missing tokens part gives null too.
			m_TokensPart?.GroupedTokensDictionary.TryGetValue(group, out itemDict);
			return itemDict?.Values.ToList();
		}
		private bool TryGetToken(List<string> options, string group, string name, out DesignTokensListenerImpl.Item token)
		{
			token = null;
			Dictionary<string, DesignTokensListenerImpl.Item> itemDict=null;
			// found holds the group lookup's result; because && short-circuits, the name lookup
			// runs only when the group exists. Example: group present but name absent returns
			// false with token still null.
			bool? found = m_TokensPart?.GroupedTokensDictionary.TryGetValue(group, out itemDict);
			return found.Value && itemDict.TryGetValue(name, out token);
		}

		public bool InsertToken(List<string> options, DesignTokensListenerImpl.TokenGroup group, 
			string name, string value)
		{
			// The modifier edits a copy of the source; the original text is kept so the part can
			// be restored if the edited source fails validation.
			var (tokensModifier, originalTokensSource) = InitTokensModifier();
			m_TokensPart.Source = tokensModifier.InsertToken(options, group, name, value);
			return ValidateTokensModification(originalTokensSource);
		}
		public bool UpdateToken(List<string> options, DesignTokensListenerImpl.TokenGroup group, 
			string name, string newValue)
		{
			var (tokensModifier, originalTokensSource) = InitTokensModifier();
			m_TokensPart.Source = tokensModifier.UpdateToken(options, group, name, newValue);
			return ValidateTokensModification(originalTokensSource);
		}
		public bool DeleteToken(List<string> options, DesignTokensListenerImpl.TokenGroup group, 
			string name)
		{
			var (tokensModifier, originalTokensSource) = InitTokensModifier();
			m_TokensPart.Source = tokensModifier.DeleteToken(options, group, name);
			return ValidateTokensModification(originalTokensSource);
		}

		private (EldeRen.Design.Grammars.DesignTokens.DesignTokensModifier, string) InitTokensModifier()
		{
			// The snapshot is taken before any assignment so the revert path restores exactly the
			// text that existed before this edit.
			string originalTokensSource = (string)m_TokensPart.Source.Clone();
			return (new EldeRen.Design.Grammars.DesignTokens.DesignTokensModifier((string)m_TokensPart.Source.Clone()), originalTokensSource);
		}

		private bool ValidateTokensModification(string originalTokensSource)
		{
			// Validation runs against the source already assigned by the caller; on failure the
			// part is set back so it never keeps text that failed validation.
			if (m_TokensPart.Validate())
				return true;
			//else revert
			m_TokensPart.Source = originalTokensSource;
			return false;
		}

		//methods for modifying DesignStyles source code

		private (DesignStylesModifier, string) InitStylesModifier()
		{
			string originalStylesSource = (string)m_StylesPart.Source.Clone();
			// An empty styles source is replaced for the modifier by a minimal block, e.g. object
			// "Main" gives "styles Main {\n}\n", while the snapshot stays empty, so a failed first
			// edit restores the empty source.
			string originalStylesContent = (string.IsNullOrEmpty(originalStylesSource)) ?
				$"styles {m_Object.Name} {{\n}}\n" : (string)m_StylesPart.Source.Clone();
			return (new DesignStylesModifier(originalStylesContent), originalStylesSource);
		}

		private bool ValidateStylesModification(string originalStylesSource)
		{
			//reload the part and validate it
			if (m_StylesPart.Validate())
				return true;
			//else revert
			m_StylesPart.Source = originalStylesSource;
			return false;
		}

		//FontFaces

		public bool InsertFontFace(string name, FontFaceStructure font)
		{
			return HandleFontFaces(UpdaterModes.INSERT, font);
		}
		public bool UpdateFontFace(string name, FontFaceStructure font)
		{
			return HandleFontFaces(UpdaterModes.UPDATE, font);
		}
		public bool DeleteFontFace(string name)
		{
			// Deletion needs only the family name, so an otherwise default structure carries it
			// into the shared handler.
			FontFaceStructure font = new FontFaceStructure(); 
			font.FontFamily = name;
			return HandleFontFaces(UpdaterModes.DELETE, font);
		}

		private bool HandleFontFaces(UpdaterModes mode, FontFaceStructure font)
		{
			var (stylesModifier, originalStylesSource) = InitStylesModifier();
			// The modifier's full rewritten text replaces the source before validation; the mode
			// selects insert, update or delete.
			m_StylesPart.Source = stylesModifier.HandleFontFaces(mode, font);
			return ValidateStylesModification(originalStylesSource);
		}

		//Imports

		public bool InsertImport(string importedObj, ImportTypes type)
		{
			return HandleImports(UpdaterModes.INSERT, type, importedObj);
		}
		public bool DeleteImport(string importedObj, ImportTypes type)
		{
			return HandleImports(UpdaterModes.DELETE, type, importedObj);
		}

		private bool HandleImports(UpdaterModes mode, ImportTypes type, string importedObj)
		{
			var (stylesModifier, originalStylesSource) = InitStylesModifier();
			// Same snapshot, rewrite and validate cycle as the other style edits, applied to the
			// import list.
			m_StylesPart.Source = stylesModifier.HandleImports(mode, type, importedObj);
			return ValidateStylesModification(originalStylesSource);
		}

		//Classes

		public bool InsertClass(string mediaRule, string className)
		{
			// Insert and delete have no value, so an empty string fills the newValue slot of the
			// shared handler.
			return HandleClasses(UpdaterModes.INSERT, mediaRule, className, "");
		}
		public bool UpdateClass(string mediaRule, string className, string newValue)
		{
			return HandleClasses(UpdaterModes.UPDATE, mediaRule, className, newValue);
		}
		public bool DeleteClass(string mediaRule, string className)
		{
			return HandleClasses(UpdaterModes.DELETE, mediaRule, className, "");
		}

		private bool HandleClasses(UpdaterModes mode, string mediaRule, string className, string newValue)
		{
			var (stylesModifier, originalStylesSource) = InitStylesModifier();
			// mediaRule scopes which block of the styles source the class is looked for in.
			m_StylesPart.Source = stylesModifier.HandleClasses(mode, mediaRule, className, newValue);
			return ValidateStylesModification(originalStylesSource);
		}

		public bool InsertClassProperty(string mediaRule, string className, string propertyName, string value)
		{
			return HandleClassProperties(UpdaterModes.INSERT, mediaRule, className, propertyName, value);
		}
		public bool UpdateClassProperty(string mediaRule, string className, string propertyName, string newValue)
		{
			return HandleClassProperties(UpdaterModes.UPDATE, mediaRule, className, propertyName, newValue);
		}
		public bool DeleteClassProperty(string mediaRule, string className, string propertyName)
		{
			return HandleClassProperties(UpdaterModes.DELETE, mediaRule, className, propertyName, "");
		}

		private bool HandleClassProperties(UpdaterModes mode, string mediaRule, string className, string propertyName, string value)
		{
			var (stylesModifier, originalStylesSource) = InitStylesModifier();
			// Property edits go through the same handler signature; delete passes an empty value.
			m_StylesPart.Source = stylesModifier.HandleClassProperties(mode, mediaRule, className, propertyName, value);
			return ValidateStylesModification(originalStylesSource);
		}

		public bool InsertIncludeInClass(string mediaRule, string className, string newIncludedClass)
		{
			return HandleIncludedClasses(UpdaterModes.INSERT, mediaRule, className, newIncludedClass);
		}
		public bool DeleteIncludeInClass(string mediaRule, string className, string includedClass)
		{
			return HandleIncludedClasses(UpdaterModes.DELETE, mediaRule, className, includedClass);
		}

		private bool HandleIncludedClasses(UpdaterModes mode, string mediaRule, string className, string includedClass)
		{
			var (stylesModifier, originalStylesSource) = InitStylesModifier();
			// Include edits name the class to add to or remove from className's include list.
			m_StylesPart.Source = stylesModifier.HandleIncludedClasses(mode, mediaRule, className, includedClass);
			return ValidateStylesModification(originalStylesSource);
		}

		public List<string> GetClassesNames()
		{
			// Names are listed as the part reports them, repeats included; GetClassesReferences
			// keeps only the first of each name.
			return m_StylesPart?.Classes.Select(cls => cls.Name).ToList();
		}
		public Dictionary<string, List<ReferenceInfo>> GetClassesReferences()
		{
			if (m_StylesPart == null)
				return null;

			KBModel model = m_StylesPart.Model;
			Dictionary<string, List<ReferenceInfo>> ret = new Dictionary<string, List<ReferenceInfo>>();
			foreach (DesignSystemClass cls in m_StylesPart.Classes)
			{
				// A repeated class name is processed once; later occurrences are skipped so Add
				// below never meets a duplicate key.
				if (ret.ContainsKey(cls.Name))
					continue;

				//ignore the ones coming from the theme for it to be able to be overwritted
				List<ReferenceInfo> refsList = new List<ReferenceInfo>();
				// themeRefs starts as the objects returned for the key pair of this design system
				// and the class, and rawRefs as the class's references minus those.
				IEnumerable<EntityKey> themeRefs = model.GetReferencesToAll(new EntityKey[] { m_Object.Key, cls.Key });
				IEnumerable<EntityKey> rawRefs = model.GetReferencesToAll(new EntityKey[] { cls.Key })?.Except(themeRefs);

				//...take in account the references on Panels and Menu from the Theme
				foreach (EntityKey key in rawRefs)
				{
					KBObject obj = KBObject.Get(model, key);
					// Panels and menus whose style object is this design system count as
					// design-system references even though the lookup above did not return them.
					if (obj.Type == ObjClass.SDPanel || obj.Type == ObjClass.Menu)
						if (((IStyleableObject)obj).GetStyleObject(null).Key == m_Object.Key)
							themeRefs = themeRefs.Append(obj.Key);
				}

				//the search for the references to the styles in the Classes
				ThemeClass rootTheme = ThemeClass.Get(model, cls.Name);
				IEnumerable<EntityKey> refs = null;
				if (rootTheme != null)
				{
					var rootThemeRefs = model.GetReferencesToAll(new EntityKey[] { m_Object.Key, rootTheme.Key });
					refs = themeRefs.Union(rootThemeRefs);
				}
				else
					refs = themeRefs;

				//...the references in the objects that uses that class
				foreach (EntityKey key in refs)
				{
					KBObject obj = KBObject.Get(model, key);
					// The design system itself and theme objects are dropped so only consuming
					// objects are reported.
					if (obj.QualifiedNameString != m_Object.QualifiedNameString && obj.Type != ObjClass.Theme)
						refsList.Add(new ReferenceInfo(obj.QualifiedNameString, obj.Guid.ToString(), 
							obj.Type.ToString(), obj.TypeName, obj.Key.Id));
				}
				// Every distinct class name gets an entry, with an empty list when nothing refers
				// to it.
				ret.Add(cls.Name, refsList);
			}
			return ret;
		}

		public PositionRange GetClassPosition(string className)
		{
			// Returns the class's location range in the styles source, or null when there is no
			// styles part.
			return m_StylesPart?.GetClassPosition(className);
		}

	}

	/// <summary>
	/// Plain record of one referencing object as filled in GetClassesReferences: qualified name,
	/// GUID text, type, type name and key id.
	/// </summary>
	public class ReferenceInfo
	{
		public string Name;
		public string Guid;
		public string Type;
		public string TypeName;
		public int Id;

		public ReferenceInfo(string name, string guid, string type, string typeName, int id)
		{
			this.Name = name;
			this.Guid = guid;
			this.Type = type;
			this.TypeName = typeName;
			this.Id = id;
		}
	}

	/// <summary>
	/// Copies a styles-grammar property description; Values and TypesSupport are assigned by
	/// reference, so they are the same list instances as on the source property.
	/// </summary>
	public class GXPropertyReference
	{
		public string Id { get; set; }
		public string Description { get; set; }
		public bool IsClassRef { get; set; }
		public List<string> Values;
		public List<string> TypesSupport;

		public GXPropertyReference(DesignStylesListenerImpl.GxProperty property)
		{
			this.Id = property.Id;
			this.Description = property.Description;
			this.IsClassRef = property.IsClassRef;
			this.Values = property.Values;
			this.TypesSupport = property.TypesSupport;
		}
	}

	public static class DesignSystemExtensions
	{
		public static string ToMetadataString(this DesignStylesListenerImpl.Token tokenValue)
		{
			// Builds "$" + Identifier + "_" + Name, e.g. identifier "color" and name "primary"
			// give "$color_primary"; both overloads use the same format so style and token values
			// produce matching strings.
			return $"${tokenValue.Identifier}_{tokenValue.Name}";
		}
		public static string ToMetadataString(this DesignTokensListenerImpl.TokenValue tokenValue)
		{
			return $"${tokenValue.Identifier}_{tokenValue.Name}";
		}
	}
}
