/*
 * Keeps knowledge-base ThemeClass and ThemeTransformation entities in step with theme definitions.
 * Predefined classes come from two embedded engine XML documents and from user-control theme
 * extensions, while user classes come from the ThemeStyle tree of a ThemeStylesPart.
 * UpdateFromSchema runs once per model under s_Lock. It first removes or demotes predefined
 * classes no longer declared, then creates or updates the declared ones, or, on hosted KBs, only
 * records them in the static lookup tables. LoadThemeStylesPart builds a part's style tree from
 * the entities, and UpdateFromThemeStylesPart writes the tree back after FixConflicts renames or
 * merges clashing names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects.Themes.Engine;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Objects.Themes.Helpers
{
	public static class ThemeEntitiesHelper
	{
		#region ThemeClassInfo class

		/// <summary>
		/// Immutable description of one predefined ThemeStyle node: its name and guid, an old guid
		/// derived from OldName or Guid.Empty, the theme-type key ("idSD" or "idWeb"), the node's
		/// Type attribute, and the name of the enclosing ThemeStyle node, or null at top level.
		/// </summary>
		private class ThemeClassInfo
		{
			public ThemeClassInfo(string name, Guid guid, Guid oldGuid, string themeType, string internalType, string parentName)
			{
				Name = name;
				Guid = guid;
				OldGuid = oldGuid;
				ThemeType = themeType;
				InternalType = internalType;
				ParentName = parentName;
			}

			public string Name { get; }
			public Guid Guid { get; }
			public Guid OldGuid { get; }
			public string ThemeType { get; }
			public string InternalType { get; }
			public string ParentName { get; }
		}

		#endregion

		/// <summary>
		/// Key under which FixConflicts parks its warning list on the part when showMessages is
		/// false, for a later call with showMessages true to emit.
		/// </summary>
		private const string WARNING_MSGS = "ConversionWarningMessages";
		/// <summary>
		/// Cap applied by CalculateNewThemeStyleName before any "_N" suffix is appended, so a
		/// suffixed name can exceed it.
		/// </summary>
		private const int ENTITY_NAME_MAX_LEN = 80;

		#region Private Members

		/// <summary>
		/// s_Lock serializes whole schema passes. s_ClassesInfoLock guards the two lookup tables,
		/// which RegisterClassInfo fills and AddClassIfPredefined and
		/// CreateOrUpdatePredefinedThemeClass read.
		/// </summary>
		private static readonly object s_Lock = new object();
		private static readonly object s_ClassesInfoLock = new object();
		/// <summary>
		/// One info is stored under both its Guid and its non-empty OldGuid, so a lookup by either
		/// guid finds the same entry.
		/// </summary>
		private static readonly Dictionary<Guid, ThemeClassInfo> s_PredefinedClassesByGuid = new Dictionary<Guid, ThemeClassInfo>();
		private static readonly Dictionary<string, ThemeClassInfo> s_PredefinedClassesByName = new Dictionary<string, ThemeClassInfo>();

		/// <summary>
		/// A later registration with the same name or guid overwrites the earlier entry. Entries
		/// are never removed.
		/// </summary>
		private static void RegisterClassInfo(ThemeClassInfo themeClass)
		{
			lock (s_ClassesInfoLock)
			{
				s_PredefinedClassesByGuid[themeClass.Guid] = themeClass;
				if (themeClass.OldGuid != Guid.Empty)
				{
					s_PredefinedClassesByGuid[themeClass.OldGuid] = themeClass;
				}
				s_PredefinedClassesByName[themeClass.Name] = themeClass;
			}
		}

		/// <summary>
		/// Applies the model overload only to versions that GetAll reports as branches. Other
		/// versions are skipped.
		/// </summary>
		public static void UpdateFromSchema(KnowledgeBase kb)
		{
			foreach (KBVersion version in KBVersion.GetAll(kb, true))
			{
				if (version.IsBranch)
					UpdateFromSchema(version.Model);
			}
		}

		public static void UpdateFromSchema(KBModel model)
		{
			// A skipped model is not flagged as updated, so a later call tries the pass again.
			if (!model.AllowSave || model.IsReadOnly || model.IsVirtual ||
				BLServices.IsKnowledgeManagerAvailable && BLServices.KnowledgeManager.GetIsImporting(model.KB))
				return;

			lock (s_Lock)
			{
				// The flag is checked inside the lock, so concurrent callers cannot both run the
				// pass. It is set only after every node is processed, so an exception thrown
				// midway leaves it false and the next call repeats the full pass.
				if (IsUpdatedFromSchema(model))
					return;

				// Stale predefined classes are deleted or demoted before the declared nodes are
				// recreated or updated. Engine documents are processed before user-control
				// extensions.
				CleanFromSchema(model);

				OutputMessages output = new OutputMessages();
				foreach (KeyValuePair<string, XmlDocument> keyValuePair in GetEngineInfoDocuments())
				{
					string themeType = keyValuePair.Key;
					// Only top-level ThemeStyle nodes are selected here. Nested nodes are reached
					// through the recursion in UpdateFromThemeStyleNode.
					foreach (XmlNode themeStyleNode in keyValuePair.Value.DocumentElement.SelectNodes("PredefinedThemeStyles/ThemeStyle"))
						UpdateFromThemeStyleNode(model, themeType, themeStyleNode, output);
				}

				if (CalroRaServices.IsUserControlsManagerAvailable)
				{
					foreach (IUserControlThemeExtension extension in CalroRaServices.UserControlsManager.GetSDThemesExtensions(model))
						UpdateFromUserControlDefinition(model, "idSD", extension, output);

					foreach (IUserControlThemeExtension extension in CalroRaServices.UserControlsManager.GetWebThemeExtensions(model))
						UpdateFromUserControlDefinition(model, "idWeb", extension, output);
				}

				SetUpdatedFromSchema(model, true);
			}
		}

		/// <summary>
		/// A top-level node of Type "UcClass" defines a class of its own. Any other top-level node
		/// names an existing class, and its nested ThemeStyle nodes are added only when that class
		/// exists and is predefined.
		/// </summary>
		private static void UpdateFromUserControlDefinition(KBModel model, string themeType,
			IUserControlThemeExtension extension, OutputMessages output)
		{
			foreach (XmlNode themeStyleNode in extension.ThemeDefinition.DocumentElement.SelectNodes("PredefinedThemeStyles/ThemeStyle"))
			{
				if (themeStyleNode.Attributes["Type"].Value == "UcClass")
				{
					UpdateFromThemeStyleNode(model, themeType, themeStyleNode, output);
				}
				else
				{
					// The nested nodes processed below have this node as their XML parent, so
					// UpdateFromThemeStyleNode gives them this class as their parent name.
					ThemeClass themeClass = ThemeClass.Get(model, themeStyleNode.Attributes["Name"].Value);
					if (themeClass != null && themeClass.IsPredefined)
					{
						foreach (XmlNode subThemeStyleNode in themeStyleNode.SelectNodes("ThemeStyle"))
							UpdateFromThemeStyleNode(model, themeType, subThemeStyleNode, output);
					}
				}
			}
		}

		/// <summary>
		/// When a node is not referenceable or fails the platform check, its whole subtree is
		/// dropped as well, because the recursion at the end is never reached.
		/// </summary>
		private static void UpdateFromThemeStyleNode(KBModel model, string themeType, XmlNode themeStyleNode,
			OutputMessages output)
		{
			string internalType = themeStyleNode.Attributes["Type"].Value;
			if (!ThemeStyle.IsReferenceable(internalType))
				return;
			string name = themeStyleNode.Attributes["Name"].Value;
			if (!ThemeStylesPartHelper.ValidPlatform(themeType, themeStyleNode))
				return;

			Guid guid = GetPredefinedThemeStyleGuid(themeStyleNode);
			Guid oldGuid = GetPredefinedThemeStyleOldGuid(themeStyleNode);

			string parentName = null;
			// A top-level node's XML parent is PredefinedThemeStyles, so its parentName stays null
			// and its class is created as a root.
			XmlNode parentNode = themeStyleNode.ParentNode;
			if (parentNode != null && parentNode.LocalName == "ThemeStyle")
				parentName = parentNode.Attributes["Name"].Value;

			ThemeClassInfo themeClass = new ThemeClassInfo(name, guid, oldGuid, themeType, internalType, parentName);

			// On hosted KBs no entity is written here. The info is only registered, and
			// AddClassIfPredefined can create the entity later.
			if (KBPropertiesHelper.IsHostedKB(model.KB))
				RegisterClassInfo(themeClass);
			else
				CreateOrUpdatePredefinedThemeClass(model, themeClass);

			// call recursively over all the style nodes
			foreach (XmlNode childThemeStyleNode in themeStyleNode.SelectNodes("ThemeStyle"))
				UpdateFromThemeStyleNode(model, themeType, childThemeStyleNode, output);
		}

		/// <summary>
		/// Walks up from parentGuid, not from the class itself, to the first predefined ancestor
		/// and prefixes its name to oldName with the first letter raised. Example: ancestor "Table"
		/// with oldName "body" gives "TableBody". If there is no such ancestor or the name is
		/// taken, the ThemeClass descriptor's provider supplies a default name. oldName needs at
		/// least one character.
		/// </summary>
		public static string GetNewName(KBModel model, Guid parentGuid, string oldName)
		{
			// Find the base predefined parent.
			ThemeClass parent = ThemeClass.Get(model, parentGuid);
			while (parent != null && !parent.IsPredefined)
				parent = ThemeClass.Get(model, parent.ParentGuid);
			if (parent != null)
			{
				string newName = parent.Name + oldName.Substring(0, 1).ToUpper() + oldName.Substring(1);
				if (ThemeClass.Get(model, newName) == null)
					return newName;
			}
			KBObjectDescriptor descriptor = KBObjectDescriptor.Get<ThemeClass>();
			return descriptor.Provider.GetDefaultName(model, oldName, descriptor);
		}

		/// <summary>
		/// Returns null when the guid is not registered. Creation runs while the lock is held; the
		/// nested lock on the same object in CreateOrUpdatePredefinedThemeClass re-enters, because
		/// Monitor locks are reentrant.
		/// </summary>
		public static EntityKey AddClassIfPredefined(KBModel model, Guid themeClassGuid)
		{
			lock (s_ClassesInfoLock)
			{
				ThemeClassInfo themeClass;
				if (s_PredefinedClassesByGuid.TryGetValue(themeClassGuid, out themeClass))
				{
					return CreateOrUpdatePredefinedThemeClass(model, themeClass);
				}
			}
			return null;
		}

		/// <summary>
		/// First ensures the parent exists, then settles a name clash with a different entity, then
		/// finds the entity by Guid or OldGuid and either creates it or corrects its name,
		/// predefined flag, parent and theme type. It saves only when something changed. It returns
		/// the entity key, or null when the name is held by another predefined class.
		/// </summary>
		private static EntityKey CreateOrUpdatePredefinedThemeClass(KBModel model, ThemeClassInfo classInfo)
		{
			ThemeClass parent = null;
			if (classInfo.ParentName != null)
			{
				parent = ThemeClass.Get(model, classInfo.ParentName);
				// Try to create the predefined parent
				lock (s_ClassesInfoLock)
				{
					ThemeClassInfo parentClassInfo;
					// A missing parent can only be built from a registered info. Otherwise parent
					// stays null, and the class is created as a root or detached from its current
					// parent below.
					if (parent == null && !string.IsNullOrEmpty(classInfo.ParentName) &&
						s_PredefinedClassesByName.TryGetValue(classInfo.ParentName, out parentClassInfo))
					{
						CreateOrUpdatePredefinedThemeClass(model, parentClassInfo);
						parent = ThemeClass.Get(model, classInfo.ParentName);
					}
				}
			}
			//Search for an existing ThemeClass for the name
			ThemeClass themeClass = ThemeClass.Get(model, classInfo.Name);

			// Solve name conflict
			if (themeClass != null &&
				themeClass.Guid != classInfo.Guid &&
				themeClass.Guid != classInfo.OldGuid)
			{
				if (!themeClass.IsPredefined)
				{
					themeClass.Name = GetNewName(model, themeClass.ParentGuid, themeClass.Name);
					themeClass.InternalSave();

					CommonServices.Output.AddWarningLine(
						Messages.FormatThemeClassRenamedConflictWithPredefined(classInfo.Name, themeClass.Name));
				}
				else
				{
					CommonServices.Output.AddErrorLine(Messages.FormatCouldNotCreatePredefinedThemeClass(classInfo.Name));
					return null;
				}
			}

			//Search for an existing ThemeClass for the guid
			themeClass = ThemeClass.Get(model, classInfo.Guid);
			if (themeClass == null)
			{
				if (!classInfo.OldGuid.Equals(Guid.Empty))
				{
					themeClass = ThemeClass.Get(model, classInfo.OldGuid);
				}
			}

			if (themeClass == null)
			{
				themeClass = ThemeClass.Create(model, classInfo.ThemeType, classInfo.InternalType, classInfo.Name);
				themeClass.IsPredefined = true;
				// The current guid is always assigned, even when the node has an OldName.
				themeClass.Guid = classInfo.Guid;
				themeClass.Parent = parent;
			}
			else
			{
				// Class already exists
				if (themeClass.Name != classInfo.Name)
				{
					themeClass.Name = classInfo.Name;
				}

				// Check if the existing class is correct
				if (!themeClass.IsPredefined)
				{
					themeClass.IsPredefined = true;
				}

				// Check if the existing class's parent is correct
				if (parent != themeClass.Parent)
				{
					// No need for recursion because themeClass.Root refers the parent's root.
					themeClass.Parent = parent;
					// After re-parenting, the theme types are cleared and the check below restores
					// only the type of the node being processed. Any other type the class had is
					// gone until a node of that type is processed.
					themeClass.ClearThemeTypes();
				}

				// Check the theme type
				if (!themeClass.HasThemeType(classInfo.ThemeType))
				{
					themeClass.AddThemeType(classInfo.ThemeType);
				}
			}

			// Unchanged entities are not saved again on repeated passes.
			if (themeClass.Dirty)
			{
				themeClass.InternalSave();
			}

			return themeClass.Key;
		}

		///<summary>
		///Deletes unreferenced predefined classes not defined in the schema XMLs.
		///</summary>
		private static void CleanFromSchema(KBModel model)
		{
			//Init dictionary with all predefined classes.
			Dictionary<Guid, ThemeClass> deleteCandidates = new Dictionary<Guid, ThemeClass>();
			// Only predefined classes that have a parent become candidates, so root predefined
			// classes are never deleted or demoted here.
			foreach (ThemeClass themeClass in ThemeClass.GetPredefined(model).Where(t => !EntityKey.IsNullOrEmpty(t.ParentKey)))
			{
				deleteCandidates[themeClass.Guid] = themeClass;
			}

			//Remove from candidates all predefined classes that exist in engine info
			foreach (var keyValuePair in GetEngineInfoDocuments())
			{
				// "//" matches nested nodes at any depth, unlike the top-level selection in
				// UpdateFromSchema. No platform check is applied here, so a node that fails
				// ValidPlatform still keeps its class off the delete list.
				foreach (XmlNode themeStyleNode in keyValuePair.Value.DocumentElement.SelectNodes("PredefinedThemeStyles//ThemeStyle"))
				{
					if (ThemeStyle.IsReferenceable(themeStyleNode.Attributes["Type"].Value))
					{
						deleteCandidates.Remove(GetPredefinedThemeStyleGuid(themeStyleNode));
					}
				}
			}

			//Remove from candidates all predefined classes that exist in user controls definitions.
			if (CalroRaServices.IsUserControlsManagerAvailable)
			{
				List<IUserControlThemeExtension> userControlExtensions = new List<IUserControlThemeExtension>();
				userControlExtensions.AddRange(CalroRaServices.UserControlsManager.GetSDThemesExtensions(model));
				userControlExtensions.AddRange(CalroRaServices.UserControlsManager.GetWebThemeExtensions(model));

				foreach (IUserControlThemeExtension extension in userControlExtensions)
				{
					foreach (XmlNode themeStyleNode in extension.ThemeDefinition.DocumentElement.SelectNodes(
						string.Format("PredefinedThemeStyles//ThemeStyle")))
					{
						if (ThemeStyle.IsReferenceable(themeStyleNode.Attributes["Type"].Value))
							deleteCandidates.Remove(GetPredefinedThemeStyleGuid(themeStyleNode));
					}
				}
			}
			//Try to delete remaining predefined ThemeClasses
			if (deleteCandidates.Any())
			{
				//Mark candidates as internal operations since we are going to delete them even if they are already declared as not predefined
				foreach (ThemeClass themeClass in deleteCandidates.Values)
				{
					themeClass.InternalOperation = true;
				}

				// With onlyNotReferenced true, a class is deleted only when nothing references it.
				// Child classes are visited before their parent, including children that are not
				// candidates, so removing the children can leave a candidate unreferenced and
				// deletable.
				TryDeleteThemeClassEntities(model, deleteCandidates.Values.Select(e => e.Key), true);

				//Mark remaining predefined classes as not predefined.
				foreach (ThemeClass themeClass in deleteCandidates.Values)
				{
					// A candidate that survives, because it is still referenced, is demoted to a
					// user class. A failed save is logged and the loop continues.
					if (themeClass.Mode != Mode.Delete && !EntityKey.IsNullOrEmpty(themeClass.ParentKey))
					{
						try
						{
							themeClass.IsPredefined = false;
							themeClass.Save();
						}
						catch (Exception e)
						{
							ExceptionManager.LogException(e);
						}
					}
				}
			}
		}

		/// <summary>
		/// An explicit Guid attribute wins. Otherwise the guid is computed from ObjClass.ThemeClass
		/// and the Name, the same computation UpdateThemeStyleEntity uses for converted styles.
		/// </summary>
		private static Guid GetPredefinedThemeStyleGuid(XmlNode themeStyleNode)
		{
			XmlAttribute guidAttr = themeStyleNode.Attributes["Guid"];

			return guidAttr != null
				? new Guid(guidAttr.Value)
				: GuidHelper.Create(ObjClass.ThemeClass, themeStyleNode.Attributes["Name"].Value, false);
		}

		/// <summary>
		/// Gives the guid the class would have under its former name. Guid.Empty when OldName is
		/// absent, which RegisterClassInfo and CreateOrUpdatePredefinedThemeClass treat as having
		/// no old guid.
		/// </summary>
		private static Guid GetPredefinedThemeStyleOldGuid(XmlNode themeStyleNode)
		{
			XmlAttribute oldNameAttr = themeStyleNode.Attributes["OldName"];

			return oldNameAttr != null
				? GuidHelper.Create(ObjClass.ThemeClass, oldNameAttr.Value, false)
				: Guid.Empty;
		}

		/// <summary>
		/// The sequence is lazy: each enumeration calls GetEngineInfoDocument again, and a schema
		/// pass enumerates it twice, once in CleanFromSchema and once in the update loop.
		/// </summary>
		private static IEnumerable<KeyValuePair<string, XmlDocument>> GetEngineInfoDocuments()
		{
			yield return new KeyValuePair<string, XmlDocument>(
				"idSD", ThemesEngineInfo.GetEngineInfoDocument("Jalnora.Elderen.Common.Objects.Themes.Engine.EngineInfo_SD.xml"));

			yield return new KeyValuePair<string, XmlDocument>(
				"idWeb", ThemesEngineInfo.GetEngineInfoDocument("Jalnora.Elderen.Common.Objects.Themes.Engine.EngineInfo.xml"));
		}

		#endregion

		#region Theme styles part helpers

		/// <summary>
		/// The schema pass must come first, so that predefined entities exist when styles are built
		/// from ThemeClass.GetAll.
		/// </summary>
		public static void LoadThemeStylesPart(ThemeStylesPart part)
		{
			//First load predefined ThemeClasses from XMLs.
			UpdateFromSchema(part.Model);

			//Then load ThemeClasses
			LoadThemeStyles(part);

			//Most be after ThemeClasses are loaded
			LoadThemeTransformations(part);
		}

		private static void LoadThemeStyles(ThemeStylesPart part)
		{
			// The shared map gives each class at most one style and lets a parent be built on
			// demand before its child, whatever order GetAll returns.
			Dictionary<EntityKey, ThemeStyle> themeStylesByClassKey = new Dictionary<EntityKey, ThemeStyle>();

			foreach (ThemeClass themeClass in ThemeClass.GetAll(part.Model))
			{
				LoadThemeStyles(part, themeStylesByClassKey, themeClass);
			}
		}

		private static void LoadThemeStyles(ThemeStylesPart part, IDictionary<EntityKey, ThemeStyle> themeStylesByClassKey,
			ThemeClass themeClass)
		{
			string themeType = part.KBObject.GetPropertyValue<string>("ThemeType");

			// A class without the part's theme type gets no style. Its descendants get none
			// either, because the parent lookup below fails for them.
			if (!themeClass.HasThemeType(themeType) || themeStylesByClassKey.ContainsKey(themeClass.Key))
				return; //skip

			ThemeClass parentClass = themeClass.Parent;
			if (parentClass != null)
			{
				if (!themeStylesByClassKey.ContainsKey(parentClass.Key))
				{
					LoadThemeStyles(part, themeStylesByClassKey, parentClass);
				}
				ThemeStyle parentStyle;
				if (themeStylesByClassKey.TryGetValue(parentClass.Key, out parentStyle))
				{
					ThemeStyle newStyle = AddThemeStyle(part, parentStyle, themeClass);
					if (newStyle != null)
					{
						themeStylesByClassKey.Add(themeClass.Key, newStyle);
					}
				}
			}
			else
			{
				themeStylesByClassKey.Add(themeClass.Key, AddThemeStyle(part, null, themeClass));
			}
		}

		/// <summary>
		/// A child inherits BaseClassName from its parent style. A root uses the registered
		/// predefined name for its guid when there is one, otherwise the entity's own name. If the
		/// factory throws, the error is logged and null is returned, so that class and its subtree
		/// get no style.
		/// </summary>
		private static ThemeStyle AddThemeStyle(ThemeStylesPart part, ThemeStyle parentStyle, ThemeClass themeClass)
		{
			//Even the BeldeLia can contain changes unknown to UX, so select the parent name from entity.
			string baseClassName;

			if (parentStyle != null)
			{
				baseClassName = parentStyle.BaseClassName;
			}
			else
			{
				//Select the name of predefined class as base class name.
				ThemeClassInfo themeClassInfo;
				baseClassName = s_PredefinedClassesByGuid.TryGetValue(themeClass.Guid, out themeClassInfo)
					? themeClassInfo.Name
					: themeClass.Name;
			}

			ThemeStyle newStyle;
			try
			{
				newStyle = ThemeStyle.GetFromInternalType(themeClass.InternalType, part, parentStyle, baseClassName);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				return null;
			}
			newStyle.Entity = themeClass;
			if (parentStyle != null)
			{
				newStyle.Parent = parentStyle;
				parentStyle.Styles.Add(newStyle);
			}
			else
			{
				part.Styles.Add(newStyle);
			}

			return newStyle;
		}

		private static void LoadThemeTransformations(ThemeStylesPart part)
		{
			// Transformations are loaded only into "idSD" parts; other parts keep an empty
			// Transforms list.
			if (part.KBObject.GetPropertyValue<string>("ThemeType") != "idSD")
				return;
			foreach (ThemeTransformation transformation in ThemeTransformation.GetAll(part.Model))
			{
				ThemeTransform transform = new ThemeTransform(part);
				transform.Entity = transformation;
				part.Transforms.Add(transform);
			}
		}

		public static void UpdateFromThemeStylesPart(ThemeStylesPart part)
		{
			UpdateFromThemeStylesPart(part, false);
		}

		/// <summary>
		/// Skips a model that cannot be saved. On hosted KBs or during import it runs only while
		/// the part is flagged as converting. Example: hosted KB with converting true proceeds. A
		/// call with skipConflicts true leaves the converting flag set, so the next call still
		/// treats the part as converting.
		/// </summary>
		internal static void UpdateFromThemeStylesPart(ThemeStylesPart part, bool skipConflicts)
		{
			bool converting = IsConverting(part);
			bool importing = BLServices.KnowledgeManager.GetIsImporting(part.KBObject.KB);
			bool isHostedKB = KBPropertiesHelper.IsHostedKB(part.Model.KB);
			if (!part.Model.AllowSave || ((isHostedKB || importing) && !converting))
			{
				return; //skip
			}
			if (converting && !skipConflicts)
			{
				// when deserializing the part, theme styles and transformations must be checked for conflicts BEFORE
				// updating, to avoid name/guid conflicts inside the part and then renaming transformations/styles.
				FixConflicts(part, true);
			}

			//It is important to do it this last, not only for performance reasons, but for the List internals.
			foreach (ThemeStyle themeStyle in part.GetAllStyles().Where(t => t.IsReferenceable()))
			{
				UpdateThemeStyleEntity(part, themeStyle, converting);
			}
			foreach (ThemeTransform themeTransform in part.Transforms)
			{
				UpdateThemeTransformEntity(part, themeTransform, converting);
			}
			if (!skipConflicts)
			{
				SetConvertingTheme(part, false);
			}
		}

		/// <summary>
		/// Finds the entity from the style's Entity, then by name. While converting, it next tries
		/// the name-derived guid: it reuses that entity and adopts its name, or creates one with
		/// that guid. Otherwise it creates a fresh entity. Predefined entities are never changed
		/// from the part. For user classes, the name, description, external flag, theme type and
		/// parent are copied from the style.
		/// </summary>
		private static void UpdateThemeStyleEntity(ThemeStylesPart part, ThemeStyle themeStyle, bool converting)
		{
			KBModel model = part.Model;
			string themeType = part.KBObject.GetPropertyValue<string>("ThemeType");

			ThemeClass themeClass = themeStyle.Entity;
			if (themeClass == null)
			{
				themeClass = ThemeClass.Get(model, themeStyle.Name);
				if (themeClass == null)
				{
					if (converting)
					{
						Guid guid = GuidHelper.Create(ObjClass.ThemeClass, themeStyle.Name, false);
						themeClass = ThemeClass.Get(model, guid);
						if (themeClass == null)
						{
							themeClass = ThemeClass.Create(model, themeType, themeStyle.GetInternalType(), themeStyle.Name);
							themeClass.Guid = guid;
						}
						else
						{
							themeStyle.Name = themeClass.Name;
						}
					}
					else
					{
						themeClass = ThemeClass.Create(model, themeType, themeStyle.GetInternalType(), themeStyle.Name);
					}
				}
			}

			if (!themeClass.IsPredefined)
			{
				if (themeClass.Name != themeStyle.Name)
				{
					themeClass.Name = themeStyle.Name;
				}

				// A style description left at default resets the class Description instead of
				// writing an empty value. Otherwise the text is copied when the class has none or
				// it differs.
				if (themeStyle.IsPropertyDefault("ThemeStyleDescription"))
				{
					if (!themeClass.IsPropertyDefault("Description"))
					{
						themeClass.ResetProperty("Description");
					}
				}
				else if (themeClass.IsPropertyDefault("Description") || themeClass.Description != themeStyle.Description)
				{
					themeClass.Description = themeStyle.Description;
				}

				if (themeClass.ExternalClass != themeStyle.GetPropertyValue<bool>("ThemeStyleExternalClass"))
				{
					themeClass.ExternalClass = themeStyle.GetPropertyValue<bool>("ThemeStyleExternalClass");
				}

				if (!themeClass.HasThemeType(themeType))
				{
					themeClass.AddThemeType(themeType);
				}

				// The parent is copied only when the parent style already has an entity. A root
				// style leaves the entity's existing parent unchanged.
				ThemeStyle parentStyle = themeStyle.Parent;
				if (parentStyle != null)
				{
					ThemeClass parent = parentStyle.Entity;
					if (parent != null)
					{
						themeClass.Parent = parent;
					}
				}

				if (themeClass.Dirty)
				{
					themeClass.Save();
				}
			}
			if (themeStyle.Entity == null)
			{
				themeStyle.Entity = themeClass;
			}
		}

		/// <summary>
		/// Same lookup order as UpdateThemeStyleEntity. A transformation found by plain name lookup
		/// keeps its stored name, and an existing Entity has its name updated only when it differs
		/// by more than letter case.
		/// </summary>
		private static void UpdateThemeTransformEntity(ThemeStylesPart part, ThemeTransform transform, bool converting)
		{
			KBModel model = part.Model;
			string themeType = part.KBObject.GetPropertyValue<string>("ThemeType");

			ThemeTransformation themeTransformation = transform.Entity;
			if (themeTransformation == null)
			{
				themeTransformation = ThemeTransformation.Get(part.Model, transform.Name);
				if (themeTransformation == null)
				{
					if (converting)
					{
						Guid guid = GuidHelper.Create(ObjClass.ThemeTransformation, transform.Name, false);
						themeTransformation = ThemeTransformation.Get(model, guid);
						if (themeTransformation == null)
						{
							themeTransformation = ThemeTransformation.Create(model, themeType, transform.Name);
							themeTransformation.Guid = guid;
						}
						else
						{
							transform.Name = themeTransformation.Name;
						}
					}
					else
					{
						themeTransformation = ThemeTransformation.Create(model, themeType, transform.Name);
					}
				}
				transform.Entity = themeTransformation;
			}
			// Need to check if the name is different because theme transformations are not case-sensitive.
			else if (!string.Equals(themeTransformation.Name, transform.Name, StringComparison.InvariantCultureIgnoreCase))
			{
				themeTransformation.Name = transform.Name;
			}


			if (themeTransformation.Dirty)
			{
				themeTransformation.Save();
			}
		}

		/// <summary>
		/// Compares the elements present when the part was loaded with those present now. Entities
		/// of removed user styles are deleted together with their descendants, even when still
		/// referenced. Removed transformations are deleted one by one, and each failure is logged.
		/// </summary>
		public static void TryDeleteEntitiesFromRemovedThemeElements(ThemeStylesPart part)
		{
			bool importing = BLServices.KnowledgeManager.GetIsImporting(part.KBObject.KB);
			if (KBPropertiesHelper.IsHostedKB(part.Model.KB) || importing)
				return;

			List<EntityKey> keysToDelete = new List<EntityKey>();

			HashSet<EntityKey> currentStyleKeys = new HashSet<EntityKey>(
				part.GetAllStyles().Where(t => t.Entity != null).Select(t => t.Entity.Key));

			HashSet<EntityKey> currentTransformKeys = new HashSet<EntityKey>(
				part.Transforms.Where(t => t.Entity != null).Select(t => t.Entity.Key));

			foreach (ThemeStyle loadedStyle in part.LoadedThemeStyles)
			{
				ThemeClass themeClass = loadedStyle.Entity;
				if (themeClass != null && !loadedStyle.IsPredefined && !currentStyleKeys.Contains(themeClass.Key))
				{
					keysToDelete.Add(themeClass.Key);
				}
			}
			TryDeleteThemeClassEntities(part.Model, keysToDelete, false);

			foreach (ThemeTransform loadedTransform in part.LoadedThemeTransforms)
			{
				ThemeTransformation themeTransformation = loadedTransform.Entity;
				if (themeTransformation != null && !currentTransformKeys.Contains(themeTransformation.Key))
				{
					try
					{
						themeTransformation.Delete();
					}
					catch (Exception e)
					{
						ExceptionManager.LogException(e);
					}
				}
			}
		}

		private static void TryDeleteThemeClassEntities(KBModel model, IEnumerable<EntityKey> keys, bool onlyNotReferenced)
		{
			// The visited set is shared across all keys, so a class reached as a descendant of an
			// earlier key is not processed again, and a cycle of parent links stops.
			HashSet<EntityKey> visitedKeys = new HashSet<EntityKey>();
			foreach (EntityKey key in keys)
			{
				if (!visitedKeys.Contains(key))
				{
					TryDeleteThemeClassEntityAndDescendants(model, key, visitedKeys, onlyNotReferenced);
				}
			}
		}

		///<summary>
		/// Attempts to delete a <see cref="ThemeClass"/> entity and his referenced descendants. Ignores erros.
		///</summary>
		private static void TryDeleteThemeClassEntityAndDescendants(KBModel model, EntityKey key, 
			HashSet<EntityKey> visitedKeys, bool onlyIfNotReferenced)
		{
			visitedKeys.Add(key);
			ThemeClass themeClass = KBObject.Get(model, key) as ThemeClass;
			if (themeClass != null)
			{
				foreach (Udm.Framework.References.EntityReference reference in themeClass.GetReferencesTo(Udm.Framework.References.LinkType.Parent))
				{
					TryDeleteThemeClassEntityAndDescendants(model, reference.From, visitedKeys, onlyIfNotReferenced);
				}
				try
				{
					if (!onlyIfNotReferenced || !themeClass.GetReferencesTo().Any())
						themeClass.InternalDelete();
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
				}
			}
		}

		#endregion

		#region Theme styles part helpers - Fix conflicts

		/// <summary>
		/// With showMessages true, messages parked on the part by an earlier silent call are taken,
		/// merged with the new ones, and written as warnings. With false, a non-empty list replaces
		/// whatever is parked. Renames recorded in info are saved when it changed.
		/// </summary>
		public static void FixConflicts(ThemeStylesPart part, bool showMessages)
		{
			List<string> messages = new List<string>();
			if (showMessages)
			{
				messages = (List<string>)part[WARNING_MSGS] ?? new List<string>();
				part[WARNING_MSGS] = null;
			}

			ThemeClassesInfo info = ThemeClassesInfo.GetInstance(part.Model);

			// Both methods are iterators, so their renames and merges take effect only as AddRange
			// enumerates them. Cross-type conflicts are settled before duplicates inside this
			// theme.
			messages.AddRange(FixConflictsBetweenThemeTypes(info, part));
			messages.AddRange(FixConflictsInTheme(info, part));

			if (showMessages)
			{
				foreach (string msg in messages)
					CommonServices.Output.AddWarningLine(msg);
			}
			else if (messages.Count > 0)
			{
				part[WARNING_MSGS] = messages;
			}

			if (info.Dirty)
				info.Save();
		}

		/// <summary>
		/// A style clashes with the same-named entity when that entity is predefined but lacks this
		/// part's theme type, or when their root names differ, compared without case. A rename
		/// already recorded in info is tried first. If a sibling with that name and base class
		/// exists, the two are merged. Otherwise the style is renamed, the rename is recorded, and
		/// a message is yielded.
		/// </summary>
		private static IEnumerable<string> FixConflictsBetweenThemeTypes(ThemeClassesInfo info, ThemeStylesPart part)
		{
			string themeType = part.KBObject.GetPropertyValue<string>("ThemeType");

			List<ThemeStyle> themeStyles = new List<ThemeStyle>(GetAllStylesDeepFirst(part).Where(t => t.IsReferenceable()));
			List<ThemeStyle> stylesToDelete = new List<ThemeStyle>();

			foreach (ThemeStyle themeStyle in themeStyles)
			{
				ThemeClass themeClass = ThemeClass.Get(part.Model, themeStyle.Name);
				if (themeClass == null)
					continue;

				// Example: style "Red" rooted at "Table" against class "Red" rooted at "Form"
				// gives root names that differ, so the pair is in conflict.
				ThemeClass themeClassBase = GetBaseThemeClass(themeClass);
				ThemeStyle themeStyleBase = GetBaseThemeStyle(themeStyle);

				if (themeClass.IsPredefined && !themeClass.HasThemeType(themeType)
					|| !string.Equals(themeClassBase.Name, themeStyleBase.Name, StringComparison.InvariantCultureIgnoreCase))
				{
					bool resolveConflictByRename = true;

					string newName = info.GetNewClassName(themeStyle.BaseClassName, themeStyle.Name);
					if (newName != null)
					{
						ThemeStyle conflictingStyle = themeStyle.Parent.Styles.FirstOrDefault(
							s => s.Name == newName && s.BaseClassName == themeStyle.BaseClassName);
						if (conflictingStyle != null)
						{
							// Both styles exist with the 'newName', but only one exists in the current version
							// (either in themeStyle or in the other theme type's part). So merge.
							stylesToDelete.Add(conflictingStyle);

							themeStyle.Name = conflictingStyle.Name;
							themeStyle.Entity = conflictingStyle.Entity;

							// The children are iterated from a copy, because the loop removes them
							// from the collection it reads.
							foreach (ThemeStyle childStyle in new List<ThemeStyle>(conflictingStyle.Styles))
							{
								conflictingStyle.Styles.Remove(childStyle);
								themeStyle.Styles.Add(childStyle);
								childStyle.Parent = themeStyle;
							}

							resolveConflictByRename = false;
						}
					}

					if (resolveConflictByRename)
					{
						newName = CalculateNewThemeStyleName(themeStyle);

						info.AddClassRename(themeStyle.BaseClassName, themeStyle.Name, newName);

						// The message names the other theme type: an "idWeb" part reports the
						// "idSD" display name, and any other part reports the "idWeb" one.
						string themeTypeDisplayName = themeType == "idWeb"
													? GetThemeTypeDisplayName("idSD")
													: GetThemeTypeDisplayName("idWeb");

						yield return Messages.FormatDuplicateThemeClassBetweenThemeTypesRenamedTo(
							themeStyle.Name, newName, themeTypeDisplayName);
						themeStyle.Name = newName;
					}
				}
			}

			// Merged siblings are detached only after every style has been examined. Their
			// children were already moved, so nothing is lifted.
			RemoveThemeStylesFromParents(stylesToDelete);
		}

		/// <summary>
		/// Makes two passes over one deep-first snapshot, comparing names without case across the
		/// whole part. The rename pass skips autodefined styles. A later duplicate user style is
		/// renamed and loses its entity. If the later one is predefined, the earlier style is
		/// renamed and the predefined one takes the name. The merge pass removes remaining
		/// duplicates: the earlier one if all its properties are default, otherwise the later one.
		/// </summary>
		private static IEnumerable<string> FixConflictsInTheme(ThemeClassesInfo info, ThemeStylesPart part)
		{
			List<ThemeStyle> styles = new List<ThemeStyle>(GetAllStylesDeepFirst(part).Where(t => t.IsReferenceable()));

			Dictionary<string, ThemeStyle> visitedStylesByName = new Dictionary<string, ThemeStyle>(StringComparer.InvariantCultureIgnoreCase);

			// Resolve name conflicts - rename 
			foreach (ThemeStyle themeStyle in styles)
			{
				if (IsAutodefinedStyle(themeStyle))
					continue;

				ThemeStyle previousStyle;
				if (visitedStylesByName.TryGetValue(themeStyle.Name, out previousStyle))
				{
					if (!themeStyle.IsPredefined)
					{
						string newName = CalculateNewThemeStyleName(themeStyle);

						info.AddClassRename(themeStyle.BaseClassName, themeStyle.Name, newName);

						themeStyle.Name = newName;
						themeStyle.Entity = null;
						yield return Messages.FormatDuplicateThemeClassRenamedTo(previousStyle.Name, themeStyle.Name);
					}
					else
					{
						string newName = CalculateNewThemeStyleName(previousStyle);

						info.AddClassRename(previousStyle.BaseClassName, previousStyle.Name, newName);

						previousStyle.Name = newName;
						// The predefined style now owns the name; the renamed earlier style is not
						// added to the map under its new name.
						visitedStylesByName[themeStyle.Name] = themeStyle;
						yield return Messages.FormatDuplicateThemeClassRenamedTo(themeStyle.Name, previousStyle.Name);
					}
				}
				else
				{
					visitedStylesByName.Add(themeStyle.Name, themeStyle);
				}
			}

			// Resolve name conflicts - merge 
			visitedStylesByName = new Dictionary<string, ThemeStyle>(StringComparer.InvariantCultureIgnoreCase);
			foreach (ThemeStyle themeStyle in styles)
			{
				ThemeStyle previousStyle;
				if (visitedStylesByName.TryGetValue(themeStyle.Name, out previousStyle))
				{
					// Some styles are autodefined, so they may not be updated with the model.
					ThemeStyle styleToDelete = previousStyle.HasAllPropertiesDefault() ? previousStyle : themeStyle;

					// Only styles with a parent are detached, so duplicate root styles stay in the
					// part.
					if (styleToDelete.Parent != null)
					{
						styleToDelete.Parent.Styles.Remove(styleToDelete);
						styleToDelete.Parent = null;
					}
				}
				else
				{
					visitedStylesByName[themeStyle.Name] = themeStyle;
				}
			}

			// Delete duplicate transforms
			DeleteDuplicateTransforms(part);

		}

		/// <summary>
		/// Example: parent "Title" with base "Attribute" and child "ReadonlyTitle" is autodefined.
		/// A "BlobInputAttribute" directly under the root "Attribute" style is not, because that
		/// parent is excluded.
		/// </summary>
		private static bool IsAutodefinedStyle(ThemeStyle themeStyle)
		{
			// Attributes are autodefined based on the name of the class.
			if (themeStyle.Parent != null && themeStyle.BaseClassName == "Attribute")
			{
				string parentName = themeStyle.Parent.Name;

				return !(parentName == "Attribute" && themeStyle.Parent.Parent == null) &&
					(themeStyle.Name == "BlobContent" + parentName ||
					 themeStyle.Name == "BlobInput" + parentName ||
					 themeStyle.Name == "Readonly" + parentName);
			}
			return false;
		}

		/// <summary>
		/// Transforms are equal when their names match without case. Distinct keeps the first of
		/// each group in list order.
		/// </summary>
		private class ThemeTransformEqualityComparer : IEqualityComparer<ThemeTransform>
		{
			public bool Equals(ThemeTransform x, ThemeTransform y)
			{
				return string.Equals(x.Name, y.Name, StringComparison.InvariantCultureIgnoreCase);
			}

			public int GetHashCode(ThemeTransform obj)
			{
				return StringComparer.InvariantCultureIgnoreCase.GetHashCode(obj.Name);
			}
		}

		private static void DeleteDuplicateTransforms(ThemeStylesPart part)
		{
			List<ThemeTransform> nondupTransforms = part.Transforms.Distinct(new ThemeTransformEqualityComparer()).ToList();
			part.Transforms.Clear();
			part.Transforms.AddRange(nondupTransforms);
		}

		/// <summary>
		/// Example: "Body" with base "Table" becomes "TableBody", capped at 80 characters. A
		/// candidate is taken when no style in the part has that name, ignoring case, and no class
		/// has it unless that class's root name equals the base class name. Otherwise "_2", "_3"
		/// and so on are tried. A name that already contains the base matches the style itself, so
		/// "TableBody" yields "TableBody_2".
		/// </summary>
		private static string CalculateNewThemeStyleName(ThemeStyle themeStyle)
		{
			string newName = themeStyle.Name;

			// Prepend the base class name (ie: "Body" -> "TableBody") if 
			// it does not contain the base class name already.
			string baseClassName = themeStyle.BaseClassName;
			if (newName.IndexOf(baseClassName, StringComparison.InvariantCultureIgnoreCase) < 0)
			{
				newName = baseClassName + newName;
			}
			if (newName.Length > ENTITY_NAME_MAX_LEN)
			{
				newName = newName.Substring(0, ENTITY_NAME_MAX_LEN);
			}

			// If newName not available, append a number.
			int i = 2;
			string numberedName = newName;
			bool available = false;
			while (!available)
			{
				if (!ContainsThemeStyle(themeStyle.Part, numberedName, true, false))
				{
					ThemeClass existingClass = ThemeClass.Get(themeStyle.Part.Model, numberedName);
					if (existingClass == null || existingClass.Root.Name.Equals(themeStyle.BaseClassName))
						available = true;
				}
				if (!available)
				{
					numberedName = newName + "_" + i;
					i++;
				}
			}

			return numberedName;
		}

		/// <summary>
		/// An entity with no parent is its own base.
		/// </summary>
		private static ThemeClass GetBaseThemeClass(ThemeClass entity)
		{
			ThemeClass baseClass = entity;
			for (ThemeClass parent = entity.Parent; parent != null; parent = parent.Parent)
				baseClass = parent;
			return baseClass;
		}

		private static ThemeStyle GetBaseThemeStyle(ThemeStyle themeStyle)
		{
			ThemeStyle baseStyle = themeStyle;
			for (ThemeStyle parent = themeStyle.Parent; parent != null; parent = parent.Parent)
				baseStyle = parent;
			return baseStyle;
		}

		/// <summary>
		/// With searchAllDescendants false, only the container's direct styles are checked.
		/// </summary>
		private static bool ContainsThemeStyle(IStylesContainer container, string name, bool searchAllDescendants, bool caseSensitive)
		{
			IEnumerable<ThemeStyle> styles = searchAllDescendants
				? container.GetAllStyles()
				: container.Styles;

			foreach (ThemeStyle style in styles)
			{
				if (string.Equals(style.Name, name, caseSensitive ? StringComparison.InvariantCulture : StringComparison.InvariantCultureIgnoreCase))
					return true;
			}
			return false;
		}
		#endregion

		#region Converting theme flag

		public static void SetConvertingTheme(ThemeStylesPart part, bool converting)
		{
			part.SilentSetPropertyValue(FLAG_CONVERTING_THEMES, converting);
		}

		public static bool IsConverting(ThemeStylesPart part)
		{
			return part.GetPropertyValue<bool>(FLAG_CONVERTING_THEMES);
		}

		/// <summary>
		/// The updated flag is only ever set to true in this class, so the schema pass runs once
		/// per model.
		/// </summary>
		private const string FLAG_UPDATED_FROM_THEMES_SCHEMA = "UPDATED_FROM_THEMES_SCHEMA";
		private const string FLAG_CONVERTING_THEMES = "CONVERTING_THEMES";

		private static void SetUpdatedFromSchema(KBModel model, bool updated)
		{
			model.SilentSetPropertyValue(FLAG_UPDATED_FROM_THEMES_SCHEMA, updated);
		}

		private static bool IsUpdatedFromSchema(KBModel model)
		{
			return model.GetPropertyValue<bool>(FLAG_UPDATED_FROM_THEMES_SCHEMA);
		}

		#endregion

		/// <summary>
		/// Yields styles in pre-order. Siblings are pushed in descending name order, so they pop in
		/// ascending order. Example: roots "B" and "A" yield "A" and its whole subtree before "B".
		/// The sequence is lazy, and callers copy it into a List before changing the tree.
		/// </summary>
		public static IEnumerable<ThemeStyle> GetAllStylesDeepFirst(ThemeStylesPart part)
		{
			Stack<ThemeStyle> stack = new Stack<ThemeStyle>(part.Styles.OrderByDescending(s => s.Name));
			while (stack.Any())
			{
				ThemeStyle themeStyle = stack.Pop();
				foreach (ThemeStyle childStyle in themeStyle.Styles.OrderByDescending(s => s.Name))
				{
					stack.Push(childStyle);
				}
				yield return themeStyle;
			}
		}

		/// <summary>
		/// A removed child style's own children are lifted to its parent. A root style is removed
		/// from the part together with its children.
		/// </summary>
		private static void RemoveThemeStylesFromParents(IEnumerable<ThemeStyle> styles)
		{
			foreach (ThemeStyle style in styles)
			{
				ThemeStyle parent = style.Parent;
				if (parent != null)
				{
					parent.Styles.Remove(style);
					foreach (ThemeStyle child in style.Styles)
					{
						child.Parent = parent;
						parent.Styles.Add(child);
					}
				}
				else
				{
					style.Part.Styles.Remove(style);
				}
			}
		}

		private static string GetThemeTypeDisplayName(string themeType)
		{
			if (themeType == "idSD")
			{
				return Messages.Smartdevice;
			}
			if (themeType == "idWeb")
			{
				return Messages.Web;
			}
			// An unknown theme type has no display name.
			return string.Empty;
		}
	}
}
