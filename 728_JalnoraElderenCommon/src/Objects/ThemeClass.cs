/*
 * A theme class is a knowledge-base object of the theme style family. It adds a hidden
 * external-class flag, a parent in a class hierarchy, and guards on predefined instances. Save
 * refuses predefined classes unless InternalOperation is set, and only the internal save and
 * delete helpers set it, clearing it again in a finally block. ValidateData rejects a class that
 * is not predefined and has no parent key, so user classes must sit under another class. Static
 * helpers list the classes, look them up by name, key, guid or id, and build new ones that are not
 * yet saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Interface;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("D4876646-98DD-419b-8C1C-896F83C48368")]
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000"
		, "ThemeClass"
		, "ThemeClass"
		, "Jalnora.Elderen.Common.Resources.Images, Theme"
		, Flags = ObjectTypeFlags.Model | ObjectTypeFlags.SupportsFolders
		, SupportDefault = false
		, ModuleAssociation = ModuleAssociation.TiedExclusive
		, CacheType = ObjectCacheType.Global
		, Namespace = "ThemeClasses"
		, NamespaceDescription = "Theme classes"
		)]
	[KBObjectComposition(false)]
	public class ThemeClass : ThemeStyleKBObject, ICallableInfo, IStyleClass
	{
		/// <summary>
		/// Property name shared by the ExternalClass accessors and the property definition, so the
		/// two must stay equal.
		/// </summary>
		private const string PROP_EXTERNAL_THEME_CLASS = "ExternalThemeClass";

		private readonly ObjectInterfaceHelper m_InterfaceHelper;


		public ThemeClass(KBModel model)
			: base(model, typeof(ThemeClass).GUID)
		{
			m_InterfaceHelper = new ObjectInterfaceHelper(this);
		}

		#region Public

		public override string ToString()
		{
			return this.Name;
		}

		public bool ExternalClass
		{
			get
			{
				return this.GetPropertyValue<bool>(PROP_EXTERNAL_THEME_CLASS);
			}
			set
			{
				// Writes only on a real change, since each property change marks the object dirty
				// in the base class.
				if (value != this.ExternalClass)
				{
					this.SetPropertyValue(PROP_EXTERNAL_THEME_CLASS, value);
				}
			}
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			// Hidden from the property grid by BrowsableAttribute.No and false unless set.
			PropDefinition externalThemeClass = new PropDefinition(PROP_EXTERNAL_THEME_CLASS, typeof(bool))
			{
				DisplayName = "External class",
				Attributes = new System.Attribute[]
				{
					BrowsableAttribute.No
				},
				DefaultValue = false
			};
			propDefinition.Add(externalThemeClass);
		}

		#endregion

		#region New

		/// <summary>
		/// Read by Save; it is true only while ExecuteInternalOperation runs an action.
		/// </summary>
		internal bool InternalOperation { get; set; }

		public ThemeClass Parent
		{
			get
			{
				/* As ParentKey is not stored in the LastWriteXpz, we should set the parent accordingly after loading the object. */
				KBObject parent = base.Parent;
				// When the base parent is null, a class that is not predefined falls back to its
				// stored FolderId; 0 means no folder, and the parent then stays null.
				if ((parent == null) && !IsPredefined)
				{
					int folderId = GetStoredPropertyValue<int>("FolderId");
					if (folderId != 0)
					{
						parent = Get(this.Model, folderId);
					}
				}
				// Yields null when the resolved parent is not a ThemeClass.
				return parent as ThemeClass;
			}
			set
			{
				base.Parent = value;
			}
		}

		public override bool ValidateData(OutputMessages output)
		{
			// Predefined classes may be roots; any other class needs a parent key, or an error
			// naming the class is added and validation fails.
			if (!IsPredefined && EntityKey.IsNullOrEmpty(ParentKey))
			{
				output.Add(new OutputError(Messages.FormatThemeClassNotPredefinedWithoutParent(this.Name)));
				return false;
			}
			return true;
		}

		public override void Save(KBObjectSavePreferences preferences)
		{
			// Saving a predefined class from outside the internal helpers throws; for example a
			// user edit to a predefined class is rejected here.
			if (IsPredefined && !InternalOperation)
			{
				throw new GxException(Messages.FormatThemeClassPredefinedCannotBeModified(Name));
			}
			base.Save(preferences);
		}

		internal void InternalSave()
		{
			ExecuteInternalOperation(delegate() { Save(); });
		}

		internal void InternalSave(KBObjectSavePreferences preferences)
		{
			ExecuteInternalOperation(delegate() { Save(preferences); });
		}

		internal void InternalDelete()
		{
			ExecuteInternalOperation(delegate() { Delete(); });
		}

		/// <summary>
		/// The finally block clears the flag even when the action throws, so a failed internal save
		/// does not leave later saves unguarded.
		/// </summary>
		private void ExecuteInternalOperation(Action action)
		{
			InternalOperation = true;
			try
			{
				action();
			}
			finally
			{
				InternalOperation = false;
			}
		}

		/// <summary>
		/// Both ICallableInfo members delegate to the interface helper built in the constructor for
		/// this object.
		/// </summary>
		IEnumerable<Signature> ICallableInfo.GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}

		IEnumerable<EntityKey> ICallableInfo.GetSignatureDependencies()
		{
			return m_InterfaceHelper.GetSignatureDependencies();
		}

		#endregion

		#region Static

		/// <summary>
		/// Roots are the classes whose ParentKey is null or empty, which ValidateData allows only
		/// for predefined ones.
		/// </summary>
		public static IEnumerable<ThemeClass> GetRoots(KBModel model)
		{
			return GetAll(model).Where(entity => EntityKey.IsNullOrEmpty(entity.ParentKey));
		}

		public static IEnumerable<ThemeClass> GetPredefined(KBModel model)
		{
			// Queries the stored predefined flag, so true is matched against the saved value of
			// that property.
			return model.GetObjects<ThemeClass>().GetByPropertyValue(PROP_IS_PREDEFINED, true);
		}

		public static IEnumerable<ThemeClass> GetAll(KBModel model)
		{
			return ThemeElementKBObject.GetAll<ThemeClass>(model);
		}

		public static ThemeClass Get(KBModel model, string name)
		{
			return ThemeElementKBObject.GetByName<ThemeClass>(model, name);
		}

		public static EntityKey GetKey(KBModel model, string name)
		{
			return ThemeElementKBObject.GetKeyByName<ThemeClass>(model, name);
		}

		public static ThemeClass Get(KBModel model, Guid guid)
		{
			return model.GetObjects<ThemeClass>().Get(guid);
		}

		public static ThemeClass Get(KBModel model, int id)
		{
			return model.GetObjects<ThemeClass>().Get(id);
		}

		/// <summary>
		/// Wraps the single theme type in an array and uses the overload below.
		/// </summary>
		public static ThemeClass Create(KBModel model, string themeType, string internalType, string name)
		{
			return Create(model, new[] { themeType }, internalType, name);
		}

		public static ThemeClass Create(KBModel model, IEnumerable<string> themeTypes, string internalType, string name)
		{
			// The new class gets its name, internal type and each theme type, and is returned
			// without being saved.
			ThemeClass themeClass = new ThemeClass(model);
			themeClass.Name = name;
			themeClass.InternalType = internalType;
			foreach (string themeType in themeTypes)
			{
				themeClass.AddThemeType(themeType);
			}
			return themeClass;
		}

		#endregion
	}
}
