/*
 * Wraps a "Transaction" pattern instance element that holds a transaction reference and a
 * GenerateNoPromptRule setting, each paired with a flag telling whether it still holds its
 * default. LoadFrom fills the fields from a PatternInstanceElement of type "Transaction", and
 * SaveTo writes them back, skipping values that are default or null. The live Transaction object
 * is resolved lazily from the stored reference through the parent's instance model, so Parent must
 * be set before that getter can resolve it. Extra named values set through SetPropertyValue are
 * kept in a dictionary and written as attributes on save.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Jalnora.Patterns.WorkWith
{
	public class TransactionElement : IWorkWithInstanceElement
	{
		#region Fields

		protected string m_ElementName;
		/// <summary>
		/// Extra named values that SaveTo writes as attributes before the two named settings.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		/// <summary>
		/// Resolved transaction, cached after the first lookup through m_TransactionReference.
		/// </summary>
		private Transaction m_Transaction;
		private KBObjectReference m_TransactionReference;
		private bool m_IsTransactionDefault;
		private string m_GenerateNoPromptRule;
		private bool m_IsGenerateNoPromptRuleDefault;
		private IWorkWithInstanceElement m_Parent;
		private string m_InternalPath;

		#endregion

		#region Init

		public TransactionElement()
		{
			Initialize();
		}

		/// <summary>
		/// Resets every field except Parent and InternalPath; the constructor and LoadFrom both
		/// call it.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Transaction = null;
			m_TransactionReference = null;
			m_IsTransactionDefault = true;
			m_GenerateNoPromptRule = GenerateNoPromptRuleValue.Default;
			m_IsGenerateNoPromptRuleDefault = true;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Delegates to the parent, so it needs Parent set; with no parent this throws a
		/// NullReferenceException.
		/// </summary>
		public WorkWithInstance Instance
		{
			get
			{
				return Parent.Instance;
			}
		}

		public IWorkWithInstanceElement Parent
		{
			get
			{
				return m_Parent;
			}
			internal set
			{
				m_Parent = value;
			}
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get
			{
				return Parent;
			}
		}

		internal string ElementName
		{
			get
			{
				return m_ElementName;
			}
		}

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public Transaction Transaction
		{
			get
			{
				// Resolves the stored reference only on first access, through Instance.Model, and
				// caches the result.
				if (m_Transaction == null && m_TransactionReference != null)
				{
					m_Transaction = (Transaction)m_TransactionReference.GetKBObject(Instance.Model);
				}
				return m_Transaction;
			}
			set
			{
				m_Transaction = value;
				// Assigning null clears the reference too, yet the setting still counts as
				// non-default, so a later save is not skipped for being default.
				m_TransactionReference = (value != null ? new KBObjectReference(value) : null);
				m_IsTransactionDefault = false;
			}
		}

		public string TransactionName
		{
			get
			{
				if (Transaction == null)
				{
					return null;
				}
				return Transaction.Name;
			}
		}

		public string GenerateNoPromptRule
		{
			get
			{
				return m_GenerateNoPromptRule;
			}
			set
			{
				m_GenerateNoPromptRule = value;
				m_IsGenerateNoPromptRuleDefault = false;
			}
		}

		public string InternalPath
		{
			get
			{
				return m_InternalPath;
			}
			internal set
			{
				m_InternalPath = value;
			}
		}

		#endregion

		#region Serialization

		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			// Copied before the type check, so InternalPath is updated even when the check throws.
			InternalPath = element.InternalPath;

			if (element.Type != "Transaction")
			{
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Transaction"));
			}

			// Clears the cached transaction and the extra properties, so the next Transaction read
			// resolves from the newly loaded reference.
			Initialize();
			m_ElementName = element.Name;
			m_TransactionReference = element.Attributes.GetPropertyValue<KBObjectReference>("transactionReference");
			// The default flag comes from the "transaction" property, while the value itself comes
			// from "transactionReference".
			m_IsTransactionDefault = element.Attributes.IsPropertyDefault("transaction");
			m_GenerateNoPromptRule = element.Attributes.GetPropertyValue<string>("GenerateNoPromptRule");
			m_IsGenerateNoPromptRuleDefault = element.Attributes.IsPropertyDefault("GenerateNoPromptRule");
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "Transaction")
			{
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Transaction"));
			}

			// Resets the target element so that only the attributes written below remain on it.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Extras are written first, so an extra with the same name as a named setting is
			// overwritten by that setting.
			foreach (KeyValuePair<string, object> p in m_XProperties)
			{
				SaveAttribute(element, p.Key, p.Value, false);
			}

			SaveAttribute(element, "transactionReference", m_TransactionReference, m_IsTransactionDefault);
			SaveAttribute(element, "GenerateNoPromptRule", m_GenerateNoPromptRule, m_IsGenerateNoPromptRuleDefault);

			InternalPath = element.InternalPath;
			// Clears the serializing marker that was set silently at the start.
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// For example, a GenerateNoPromptRule that was never set keeps its default flag true,
			// so it is not written and the element keeps its own default.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		#endregion

		#region Clone

		/// <summary>
		/// Copies through the setters, so both settings are marked non-default in the clone. A rule
		/// still at "&lt;default&gt;" is therefore saved explicitly. Parent, name, InternalPath and
		/// extras are not copied.
		/// </summary>
		public TransactionElement Clone()
		{
			TransactionElement clone = new TransactionElement();
			clone.Transaction = Transaction;
			clone.GenerateNoPromptRule = GenerateNoPromptRule;
			return clone;
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}

		#endregion

		#region Navigation

		/// <summary>
		/// A leaf in path navigation: an empty path returns this element, and any other path
		/// throws, naming its first segment.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childName = path[0];
			throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
		}

		#endregion

		public override string ToString()
		{
			// When there is no transaction, the null name formats as empty, giving "Transaction
			// ()".
			return String.Format(CultureInfo.CurrentCulture, "Transaction ({0})", TransactionName);
		}

		public static class GenerateNoPromptRuleValue
		{
			public const string Default = "<default>";
			public const string True = "true";
			public const string False = "false";
		}
	}
}
