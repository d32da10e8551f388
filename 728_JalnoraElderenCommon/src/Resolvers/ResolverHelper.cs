/*
 * Finds the model or object behind an arbitrary property bag by trying a fixed sequence of sources
 * and returning the first hit, and reads property values from a parent found through
 * AttParentResolver or ControlParentResolver. ContextualPropertyDefinition sets a property
 * silently for the length of a using block and resets it on Dispose. The remaining classes are
 * validators: a collection flag that must follow its parent, decimals and length tied to the
 * custom data type and its date or hour format, a has-domain validator that rejects every value,
 * variable names that must be unique within their part, and length validators widened to accept
 * the keywords inherit, auto and none.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Udm.Framework;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public static class ResolverHelper
	{
		internal static readonly string CONTEXTUAL_THEME = "ContextualTheme";

		/// <summary>
		/// When the object or the value is null the constructor stores nothing, so Dispose does
		/// nothing; otherwise Dispose resets the property instead of restoring any earlier value.
		/// </summary>
		internal sealed class ContextualPropertyDefinition : IDisposable
		{
			public ContextualPropertyDefinition(PropertiesObject obj, string propertyName, object propertyValue)
			{
				if (obj != null && propertyValue != null)
				{
					Object = obj;
					ContextualPropertyName = propertyName;
					Object.SilentSetPropertyValue(propertyName, propertyValue);
				}
			}

			private PropertiesObject Object { get; set; }

			private string ContextualPropertyName { get; set; }

			public void Dispose()
			{
				if (Object != null)
				{
					Object.SilentResetProperty(ContextualPropertyName);
					Object = null;
				}
			}
		}
		/// <summary>
		/// Tries in order: the bag as a KBModel, its "Model" property, the model of its
		/// EldeRenObject or KBObject property, the owner of a PropertyManager, then ITypedObject
		/// and SDTLevelEntity casts; returns null if all fail.
		/// </summary>
		public static KBModel GetModel(IPropertyBag bag)
		{
			if (bag != null)
			{
				KBModel model = bag as KBModel;
				if (model != null)
				{
					return model;
				}
				model = bag.GetPropertyValue<KBModel>("Model"); ;
				if (model != null)
				{
					return model;
				}
				// "EldeRenObject" is preferred over "KBObject" when both are set.
				KBObject obj = bag.GetPropertyValue<KBObject>("EldeRenObject") ?? bag.GetPropertyValue<KBObject>("KBObject");
				if (obj != null)
				{
					return obj.Model;
				}
				PropertyManager mgr = bag as PropertyManager;
				if (mgr != null)
				{
					KBModel ownerModel = mgr.Owner as KBModel;
					if (ownerModel != null)
					{
						return ownerModel;
					}
					// If the owner is an Entity whose model is not a KBModel, the deployment and
					// IModelable checks are skipped and the search moves on to the ITypedObject
					// cast.
					var entity = mgr.Owner as Entity;
					if (entity != null)
					{
						model = entity.Model as KBModel;
						if (model != null)
						{
							return model;
						}
					}
					else
					{
						var deploymentTargetInstance = mgr.Owner as DeploymentTargetInstance;
						if (deploymentTargetInstance != null)
						{
							return deploymentTargetInstance.Model;
						}
						var modelable = mgr.Owner as IModelable;
						if (modelable != null)
						{
							return modelable.Model;
						}
					}
				}

				ITypedObject typedObject = bag as ITypedObject;
				if (typedObject != null)
				{
					return typedObject.Model;
				}

				var sdtLevelEntity = bag as SDTLevelEntity;
				if (sdtLevelEntity != null)
				{
					return sdtLevelEntity.SDT.Model;
				}
			}

			return null;
		}
		/// <summary>
		/// Uses the same first sources as GetModel but stops after the PropertyManager owner,
		/// returning null otherwise.
		/// </summary>
		public static KBObject GetObject(IPropertyBag bag)
		{
			if (bag != null)
			{
				KBObject kbObject = bag as KBObject;
				if (kbObject != null)
				{
					return kbObject;
				}
				kbObject = bag.GetPropertyValue<KBObject>("EldeRenObject") ?? bag.GetPropertyValue("KBObject") as KBObject;

				if (kbObject != null)
				{
					return kbObject;
				}
				PropertyManager mgr = bag as PropertyManager;
				if (mgr != null)
				{
					KBObject ownerObject = mgr.Owner as KBObject;
					if (ownerObject != null)
					{
						return ownerObject;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Both parent resolvers are shared singletons used by the helpers below.
		/// </summary>
		private static readonly IParentResolver m_parentResolver = AttParentResolver.Instance;
		private static readonly IParentResolver m_parentResolverCtrl = ControlParentResolver.Instance;

		public static readonly string[] NoDependencies = Array.Empty<string>();

		// Gets the value from the attribute if the property is being handled by the control.
		public static bool GetAttControlParentValue(IPropertyBag properties, string propName, out object value)
		{
			// The attribute parent is tried before the control parent; whenever either is found
			// this returns true, even if the property value read from it is null.
			object obj = m_parentResolver.GetParent(properties, propName) ?? m_parentResolverCtrl.GetParent(properties, propName);
			if (obj != null)
			{
				value = PropertyAccessor.GetValue(obj, propName);
				return true;
			}

			value = null;
			return false;
		}

		/// <summary>
		/// The PropertyManager's own owner wins; the control parent is only a fallback.
		/// </summary>
		public static ITypedObject GetAttControlTypedObject(IPropertyBag properties, string propName)
		{
			// First try it on the current property manager
			ITypedObject typedObject = null;
			var mgr = properties as PropertyManager;
			if (mgr != null)
			{
				typedObject = mgr.Owner as ITypedObject;
			}
			return typedObject ?? (m_parentResolverCtrl.GetParent(properties, propName) as ITypedObject);
		}

	}

	public class AttCollectionValidResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag properties, object value)
		{
			// Only when the parent's AttCollection is true must the value also be true; with no
			// parent or a false flag anything passes.
			object obj = AttParentResolver.Instance.GetParent(properties, "AttCollection");
			if (obj != null)
			{
				object value1 = PropertyAccessor.GetValue(obj, "AttCollection");
				if (value1 is bool && (bool)value1)
				{
					return value is bool && (bool)value;
				}
			}
			return true;
		}
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	public class AttDecimalsValidResolver : IValidResolver
	{
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only a boxed int is accepted, so a long or a string "2" fails.
			if (!(value is int))
			{
				return false;
			}

			AttCustomType attCustomType = propertyBag.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
			if (attCustomType != null)
			{
				eDBType type = (eDBType)attCustomType.DataType;

				// DATE types allow only zero decimals.
				if (type == eDBType.DATE && (int)value != 0)
				{
					return false;
				}

				// For DATETIME the decimals must match the hour format: 8 for HOURMINSEC, 5 for
				// HOURMIN, 12 for HOURMINSECMIL, 2 for ONLYHOUR; other formats accept any int.
				if (type == eDBType.DATETIME)
				{
					string idHourFormat = propertyBag.GetPropertyValue<string>("idHOURFORMAT");
					if ((idHourFormat == "idHOURFORMAT_HOURMINSEC" && (int)value != 8) ||
						(idHourFormat == "idHOURFORMAT_HOURMIN" && (int)value != 5) ||
						(idHourFormat == "idHOURFORMAT_HOURMINSECMIL" && (int)value != 12) ||
						(idHourFormat == "idHOURFORMAT_ONLYHOUR" && (int)value != 2))
					{
						return false;
					}
				}
			}
			return true;
		}
		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return new string[] { "IS_SUBTYPE" };
		}

		#endregion
	}

	public class AttHasDomainValidResolver : IValidResolver
	{
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Every value is rejected, whatever the bag holds.
			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	public class AttLengthValidResolver : IValidResolver
	{
		#region IResolver Member

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (!(value is int))
			{
				return false;
			}
			AttCustomType attCustomType = propertyBag.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
			if (attCustomType != null)
			{
				eDBType type = (eDBType)attCustomType.DataType;
				KBModel model = PropertyContextHelper.GetModel(propertyBag);
				// A NUMERIC length above the knowledge base's MAX_NUMERIC_LEN is rejected; DATE
				// requires exactly 8.
				if (type == eDBType.NUMERIC && (int)value > model.KB.Properties.GetPropertyValue<int>("MAX_NUMERIC_LEN"))
				{
					return false;
				}

				if (type == eDBType.DATE)
				{
					if ((int)value != 8)
					{
						return false;
					}
				}
				else if (type == eDBType.DATETIME)
				{
					// For DATETIME the length follows the date format: 10 for LONG, 8 for SHORT, 0
					// for NONE; other formats accept any int.
					string idDateFormat = propertyBag.GetPropertyValue<string>("idDATEFORMAT");
					if ((idDateFormat == "idDATEFORMAT_LONG" && (int)value != 10) ||
						(idDateFormat == "idDATEFORMAT_SHORT" && (int)value != 8) ||
						(idDateFormat == "idDATEFORMAT_NONE" && (int)value != 0))
					{
						return false;
					}
				}
			}

			return true;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return new string[] { "IS_SUBTYPE" };
		}
		#endregion

	}

	public class AttNameValidResolver : IValidResolver
	{
		/// <summary>
		/// Re-entrancy guard: while a variable's name is being checked, nested IsValid calls on
		/// this same instance return true; the finally block clears it on every exit.
		/// </summary>
		private bool m_SuspendValidation;

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (m_SuspendValidation)
			{
				return true;
			}

			string name = value as string;

			PropertyManager mgr = propertyBag as PropertyManager;
			if (mgr != null && !String.IsNullOrEmpty(name))
			{
				Variable variable = mgr.Owner as Variable;
				if (variable != null)
				{
					m_SuspendValidation = true;

					try
					{
						if (!Variable.IsValidName(name))
						{
							return false;
						}

						// Uniqueness is checked only once the variable already belongs to its
						// part; renaming to the same name in another letter case skips the lookup,
						// and a clash is a different variable found under the new name.
						if (variable.Part?.Variables?.Contains(variable) == true)
						{
							if ((variable.Name == null) || (!String.Equals(variable.Name, name, StringComparison.OrdinalIgnoreCase)))
							{
								Variable aux = variable.Part.GetVariable(name);
								if (aux != null && variable != aux)
								{
									return false;
								}
							}
						}

					}
					finally
					{
						m_SuspendValidation = false;
					}
				}
			}

			return true;
		}

		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

	}

	[SuppressMessage("Microsoft.Design", "CA1036:OverrideMethodsOnComparableTypes")]
	public class InheritLengthPropertyValidResolver : LengthPropertyValidResolver
	{
		#region Public Methods

		public override bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Adds the keyword "inherit", matched case-insensitively after ToLower, to whatever
			// the base length check accepts.
			return base.IsValid(propertyBag, value) || ((value is string) && ((string)value).ToLower() == "inherit");
		}

		#endregion
	}

	[SuppressMessage("Microsoft.Design", "CA1036:OverrideMethodsOnComparableTypes")]
	public class AutoLengthPropertyValidResolver : InheritLengthPropertyValidResolver
	{
		#region Public Methods

		public override bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Accepts base lengths, "inherit" via the parent class, or "auto".
			return base.IsValid(propertyBag, value) || ((value is string) && ((string)value).ToLower() == "auto");
		}

		#endregion
	}

	[SuppressMessage("Microsoft.Design", "CA1036:OverrideMethodsOnComparableTypes")]
	public class NoneLengthPropertyValidResolver : InheritLengthPropertyValidResolver
	{
		#region Public Methods

		public override bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Accepts base lengths, "inherit" via the parent class, or "none".
			return base.IsValid(propertyBag, value) || ((value is string) && ((string)value).ToLower() == "none");
		}

		#endregion
	}
}
