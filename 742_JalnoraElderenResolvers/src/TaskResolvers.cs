/*
 * Holds per-property rules for task properties, one sealed resolver class per property name. Each
 * class implements some of these: visibility, read-only state, a default value, a fixed list of
 * coded values, and the names of properties its answers depend on. All of them share one lazily
 * created ResourceManager through TaskResourceResolverBase. Most visibility rules read PWFTaskType
 * through the inherited TypedCompare, where a result of zero counts as a match. The codes "N", "S"
 * and "U" from TaskPWFTaskTypeResolver's table decide which fields appear.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Base for every resolver here. It adds only the resource-manager accessor; TypedCompare,
	/// GetValue and GetName used by the subclasses come from ResolverBase.
	/// </summary>
	class TaskResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one manager is shared by every subclass, whichever one calls
		/// GetResourceManager first.
		/// </summary>
		static System.Resources.ResourceManager m_ResourceManager;
		/// <summary>
		/// Creates the manager on the first call and returns that same object on later calls. The
		/// base name is fixed, and the assembly comes from the runtime type of the calling
		/// resolver, which is the same assembly for every class in this file.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Genexus.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	/// <summary>
	/// Hides its property in every case and lists no dependencies, so nothing about the bag changes
	/// its answer.
	/// </summary>
	sealed class TaskResolversTriggerResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Supplies an empty string as the default, paired with a true result; the only resolver here
	/// that returns false alongside a value is TaskPWFTaskVisibleResolver.
	/// </summary>
	sealed class TaskPWFTaskNameResolver : TaskResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Gives an empty-string default like TaskPWFTaskNameResolver, but also keeps the property
	/// hidden.
	/// </summary>
	sealed class TaskPWFTaskDscResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Defaults to the integer 0, a boxed int rather than a string, and reports read-only for every
	/// bag.
	/// </summary>
	sealed class TaskPWFPrcIdResolver : TaskResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Always read-only. It offers no default because it does not implement IDefaultResolver.
	/// </summary>
	sealed class TaskPWFNodeGuidResolver : TaskResourceResolverBase, IReadOnlyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Owns the task-type code table. Its codes N, S and U are the literals other resolvers in this
	/// file compare PWFTaskType against.
	/// </summary>
	sealed class TaskPWFTaskTypeResolver : TaskResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Static and shared by every instance; GetValues, GetValueFromName and GetNameFromValue
		/// all read this one array.
		/// </summary>
		static ValuesItem[] m_values = { new ValuesItem("N","None"), new ValuesItem("S","Script"), new ValuesItem("U","User") };

		/// <summary>
		/// "N" is the first code in m_values. With this default, TypedCompare against "N" matches,
		/// so the Obj, Wait and LevAsd fields start hidden and TaskPWFTaskVisibleResolver supplies
		/// false.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "N";
			return true;
		}

		/// <summary>
		/// Returns the same static array whatever the bag holds, so every caller sees the same
		/// three items.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Delegates to the inherited lookup over m_values, so both directions of conversion use
		/// the same table.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Hidden unconditionally. The matching Txt resolver below decides visibility from the task
	/// type.
	/// </summary>
	sealed class TaskPWFTaskHTMLAppResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	sealed class TaskPWFTaskHTMLAppTxtResolver : TaskResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Names the paired PWFTaskHTMLApp property as well as PWFTaskType, although IsVisible
		/// reads only PWFTaskType.
		/// </summary>
		static string[] m_dependencies = new string[] { "PWFTaskHTMLApp", "PWFTaskType" };

		/// <summary>
		/// Visible only when PWFTaskType matches "U". For example, "U" gives 0 and returns true,
		/// while "S" or "N" gives a nonzero result and returns false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskSDAppTxtResolver : TaskResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "PWFTaskSDApp", "PWFTaskType" };

		/// <summary>
		/// Same rule as the HTML variant: shown only for task type "U".
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskSDAppResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	sealed class TaskPWFTaskBatchPrcResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	sealed class TaskPWFTaskBatchPrcTxtResolver : TaskResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "PWFTaskBatchPrc", "PWFTaskType" };

		/// <summary>
		/// Keyed on "S" instead of "U". A task of type "S" shows this field, and types "N" and "U"
		/// hide it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "S") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Local/remote code table with default "L". The property stays hidden, so the default is what
	/// normally applies.
	/// </summary>
	sealed class TaskPWFTaskLocResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The default "L" is one of these two codes.
		/// </summary>
		static ValuesItem[] m_values = { new ValuesItem("L","Local"), new ValuesItem("R", "Remote") };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "L";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Symbol kind with codes "idActivity" and "idProcess". It defaults to the first code and is
	/// never shown.
	/// </summary>
	sealed class TaskSymbolTypeResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		static ValuesItem[] m_values = { new ValuesItem("idActivity","Activity"), new ValuesItem("idProcess", "Process") };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idActivity";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Default value that depends on PWFTaskType. It does not control visibility itself, since it
	/// implements only IDefaultResolver.
	/// </summary>
	sealed class TaskPWFTaskVisibleResolver : TaskResourceResolverBase, IDefaultResolver
	{
		static string[] m_dependencies = new string[] { "PWFTaskType" };

		/// <summary>
		/// For type "N" it sets false and returns true. For any other type, such as "U", it sets
		/// true but returns false. Callers that honour the bool therefore get a default only in the
		/// "N" case.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "N") == 0)
			{
				value = false;
				return true;
			}
			else
			{
				value = true;
				return false;
			}
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Implements none of the resolver interfaces used elsewhere in this file; it only declares no
	/// dependencies.
	/// </summary>
	sealed class TaskPWFTaskRolesResolver : TaskResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	sealed class TaskPWFTaskSbjRuleResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Adds no behaviour beyond listing PWFTaskSbjRule as its single dependency.
	/// </summary>
	sealed class TaskPWFTaskSbjRuleTxtResolver : TaskResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "PWFTaskSbjRule" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskSbjRulePrcResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Branch/split choice, defaulting to "B" and shown only for task type "U".
	/// </summary>
	sealed class TaskPWFNetOptTypeResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The default "B" is the first of these two codes.
		/// </summary>
		static ValuesItem[] m_values = { new ValuesItem("B","Branch"), new ValuesItem("S", "Split") };
		/// <summary>
		/// PWFTaskType is listed because IsVisible reads it, so a type change re-evaluates
		/// visibility.
		/// </summary>
		static string[] m_dependencies = { "PWFTaskType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "B";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Boolean default false, and the field is always hidden.
	/// </summary>
	sealed class TaskROUTE_ACTIVITYResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}


		public string[] GetDependencies()
		{
			return null;
		}
	}

	sealed class TaskPWFTaskCommResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = { "PWFTaskType" };

		/// <summary>
		/// Defaults to false and is visible only for type "U".
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskObjResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = { "PWFTaskType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		/// <summary>
		/// Uses the negated test of the "U" resolvers. It hides only for "N", so both "S" and "U"
		/// show the field.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "N") == 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskDocumentsResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Depends on three properties; IsVisible reads PWFTaskType and PWFTaskObj.
	/// </summary>
	sealed class TaskPWFTaskDocumentsTxtResolver : TaskResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "PWFTaskDocuments", "PWFTaskType", "PWFTaskObj" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden when the type is "N" or when PWFTaskObj does not match true. Because ||
			// short-circuits, PWFTaskObj is not compared for type "N". For example, type "U" with
			// Obj true is visible, and type "S" with Obj false is hidden.
			if ((this.TypedCompare(propertyBag, "PWFTaskType", "N") == 0) || (this.TypedCompare(propertyBag, "PWFTaskObj", true) != 0))
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskEMailResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = { "PWFTaskType" };

		/// <summary>
		/// Defaults to false and is visible only for type "U".
		/// TaskPWFTaskDefaultNotificationTemplateResolver keys off this value.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskDefaultNotificationTemplateResolver : TaskResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies = { "PWFTaskEMail" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only when PWFTaskEMail matches false, and any nonzero comparison result shows
			// it. With the default false from TaskPWFTaskEMailResolver, the field starts hidden
			// until e-mail is set to true.
			if (this.TypedCompare(propertyBag, "PWFTaskEMail", false) == 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskWaitResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = { "PWFTaskType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only for "N", so "S" and "U" tasks show the field. Its default is false.
			if (this.TypedCompare(propertyBag, "PWFTaskType", "N") == 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Boolean default false, and the field is always hidden.
	/// </summary>
	sealed class TaskPWFTaskSndEmlHTMLResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	sealed class TaskPWFTaskLevAsdResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = { "PWFTaskType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Unlike its neighbours it defaults to true, and it is visible for every type except
			// "N".
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "N") == 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskCmpAsyncResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = { "PWFTaskType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Defaults to true and is visible only for type "U".
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Synchronous/asynchronous choice, defaulting to "N" and visible only for type "S".
	/// </summary>
	sealed class TaskPWFTaskBchAsyncResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// These "Y"/"N" codes belong to this property alone. Its "N" is unrelated to the
		/// PWFTaskType code "N".
		/// </summary>
		static ValuesItem[] m_values = { new ValuesItem("Y","Asynchronous"), new ValuesItem("N", "Synchronous") };
		static string[] m_dependencies = { "PWFTaskType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "N" is the second entry in m_values, not the first.
			value = "N";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "S") != 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskCnsSDAppResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Shown only for type "U". It also lists the paired PWFTaskCnsSDApp as a dependency.
	/// </summary>
	sealed class TaskPWFTaskCnsSDAppTxtResolver : TaskResourceResolverBase, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "PWFTaskCnsSDApp", "PWFTaskType" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskPreSDAppResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	sealed class TaskPWFTaskPreSDAppTxtResolver : TaskResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Same pattern for the PreSDApp pair: dependent on both properties and visible only for
		/// "U".
		/// </summary>
		static string[] m_dependencies = new string[] { "PWFTaskPreSDApp", "PWFTaskType" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskCalResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Carries no behaviour beyond declaring no dependencies.
	/// </summary>
	sealed class TaskPWFTaskMetadataResolver : TaskResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	sealed class TaskPWFTaskCnsHTMLAppResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	sealed class TaskPWFTaskCnsHTMLAppTxtResolver : TaskResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Same pattern for the CnsHTMLApp pair: visible only for "U".
		/// </summary>
		static string[] m_dependencies = new string[] { "PWFTaskCnsHTMLApp", "PWFTaskType" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskPreHTMLAppResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// The only Txt resolver here that also supplies a default.
	/// </summary>
	sealed class TaskPWFTaskPreHTMLAppTxtResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "PWFTaskPreHTMLApp", "PWFTaskType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the literal text "(none)" rather than an empty string.
			value = "(none)";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Declaration kind for the dynamic form, with codes "F" and "R". It defaults to "F" and is
	/// visible only for type "U".
	/// </summary>
	sealed class TaskPWFTaskDynFormDeclTypeResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The default "F" is the first of these two codes.
		/// </summary>
		static ValuesItem[] m_values = { new ValuesItem("F", "Fixed"), new ValuesItem("R", "Relevant data") };
		static string[] m_dependencies = new string[] { "PWFTaskType" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "F";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskDynFormAppResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	sealed class TaskPWFTaskDynFormAppTxtResolver : TaskResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Visible only for "U". It also lists PWFTaskDynFormApp as a dependency.
		/// </summary>
		static string[] m_dependencies = new string[] { "PWFTaskDynFormApp", "PWFTaskType" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	sealed class TaskPWFTaskDynFormAppRelevantDataResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		static string[] m_dependencies = { "PWFTaskType" };

		/// <summary>
		/// Defaults to an empty string. Visibility follows the task type alone, not the declaration
		/// kind chosen above.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "PWFTaskType", "U") != 0)
				return false;
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Hidden unconditionally, with no dependencies.
	/// </summary>
	sealed class TaskPWFTaskDynFormPreviewResolver : TaskResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
