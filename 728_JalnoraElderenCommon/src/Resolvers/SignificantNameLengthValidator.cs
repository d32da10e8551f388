/*
 * Validates significant name length settings: the value must be an int within MinNameLength to
 * MaxNameLength, and on a Normal model a value below the current or Old-prefixed stored setting
 * makes every existing object of the subclass's types recheck its name at that length. Subclasses
 * supply the property name, the types and optionally the minimum.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Jalnora.Elderen.Common.Resolvers
{
	public abstract class SignificantNameLengthValidator : IValidResolver, IResolver
	{
		/// <summary>
		/// Set while IsValid reads the current setting, so a nested IsValid call made by that read
		/// does only the int range check.
		/// </summary>
		private bool m_FlagRecursion;

		/// <summary>
		/// Set during the object scan, so nested calls skip the comparison with the Old-prefixed
		/// setting while still comparing against the current one.
		/// </summary>
		private bool m_FlagOldRecursion;

		protected SignificantNameLengthValidator(string significantNameLengthPropName)
		{
			this.SignificantNameLengthPropName = significantNameLengthPropName;
		}

		private string SignificantNameLengthPropName { get; }

		private string OldSignificantNameLengthPropName
		{
			get
			{
				return "Old" + this.SignificantNameLengthPropName;
			}
		}

		protected virtual int MinNameLength
		{
			get
			{
				return 4;
			}
		}

		protected virtual int MaxNameLength
		{
			get
			{
				return 128;
			}
		}

		protected abstract IEnumerable<Guid> GetTypesToCheck();

		private bool IsValidName(KBModel model, Guid type, int length)
		{
			// Each object's name is checked with IsValidPartialName at the candidate length; All
			// stops at the first failure and is true for a type with no objects.
			Func<KBObject, bool> select = (KBObject obj) => obj.IsValidPartialName(obj.Name, length);
			return model.Objects.GetAll(type).All(select);
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value == null)
			{
				return false;
			}
			int value2;
			// For example "30" passes for attributes (4 to 128), "5" fails for objects whose
			// minimum is 6, and "abc" fails to parse.
			bool valid = int.TryParse(value.ToString(), out value2) && value2 >= this.MinNameLength && value2 <= this.MaxNameLength;
			if (valid && !this.m_FlagRecursion && propertyBag.GetPropertyValue<ModelType>("ModelType") == ModelType.Normal)
			{
				this.m_FlagRecursion = true;
				int propertyValue = propertyBag.GetPropertyValue<int>(this.SignificantNameLengthPropName);
				this.m_FlagRecursion = false;
				// A candidate not below either stored setting skips the scan; with both at 30, a
				// value of 20 triggers it while 40 does not.
				if (value2 < propertyValue || (!this.m_FlagOldRecursion && value2 < propertyBag.GetPropertyValue<int>(this.OldSignificantNameLengthPropName)))
				{
					this.m_FlagOldRecursion = true;
					KBModel model = ResolverHelper.GetModel(propertyBag);
					if (model != null)
					{
						// If an import is running on a model with the same Id, objects are read
						// from the import's model instance instead.
						KBModel kbmodel = BLServices.KnowledgeManager.GetCurrentImport(model.KB)?.Model;
						int? num = (kbmodel != null) ? new int?(kbmodel.Id) : null;
						int id = model.Id;
						if ((num.GetValueOrDefault() == id) & (num != null))
						{
							model = kbmodel;
						}
						// The range result is replaced by the scan outcome; with a null model it
						// is kept as is.
						valid = this.GetTypesToCheck().All((Guid type) => this.IsValidName(model, type, value2));
					}
					this.m_FlagOldRecursion = false;
				}
			}
			return valid;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}
	}
	public class SignificantAttributeNameLengthValidResolver : SignificantNameLengthValidator
	{
		public SignificantAttributeNameLengthValidResolver() : base("ATTNAME_LEN")
		{
		}

		protected override IEnumerable<Guid> GetTypesToCheck()
		{
			yield return ObjClass.Attribute;
			yield break;
		}
	}
	public class SignificantObjectNameLengthValidResolver : SignificantNameLengthValidator
	{
		public SignificantObjectNameLengthValidResolver() : base("OBJNAME_LEN")
		{
		}

		/// <summary>
		/// Object names need a length of at least 6 instead of the default 4.
		/// </summary>
		protected override int MinNameLength
		{
			get
			{
				return 6;
			}
		}

		protected override IEnumerable<Guid> GetTypesToCheck()
		{
			yield return ObjClass.DataProvider;
			yield return ObjClass.DataSelector;
			yield return ObjClass.Group;
			yield return ObjClass.Procedure;
			yield return ObjClass.DataSelector;
			yield return ObjClass.SDT;
			yield return ObjClass.Domain;
			yield return ObjClass.Theme;
			yield return ObjClass.Transaction;
			yield return ObjClass.WebPanel;
			yield break;
		}
	}
	public class SignificantTableNameLengthValidResolver : SignificantNameLengthValidator
	{
		public SignificantTableNameLengthValidResolver() : base("TBLNAME_LEN")
		{
		}

		protected override IEnumerable<Guid> GetTypesToCheck()
		{
			yield return ObjClass.DataView;
			yield return ObjClass.DataViewIndex;
			yield return ObjClass.Index;
			yield return ObjClass.Table;
			yield break;
		}
	}
}
