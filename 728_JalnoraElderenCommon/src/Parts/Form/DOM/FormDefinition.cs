using System.Collections.Generic;
using System.Xml;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	/// <summary>
	/// One form of a form part, for one form class: its canvas plus the default state (IsDefault,
	/// the providers' Defaults and Appends) that a sub part keeps apart from its part.
	/// </summary>
	public class FormDefinition : PropertiesObject, IApplyDefaultTarget
	{
		private readonly WinFormPart m_Part;
		private readonly FormClass m_FormClass;

		public FormDefinition(WinFormPart part, FormClass formClass)
		{
			m_Part = part;
			m_FormClass = formClass;
			EntityDefault.AddPropertyDefinition(this);
		}

		public FormDefinition(WinFormPart part, CanvasElement canvas, FormClass formClass)
			: this(part, formClass)
		{
			Canvas = canvas;
		}

		public CanvasElement Canvas { get; set; }

		public FormClass FormClass
		{
			get { return m_FormClass; }
		}

		public KBObject KBObject
		{
			get { return m_Part.KBObject; }
		}

		public KBModel Model
		{
			get { return m_Part.Model; }
		}

		/// <summary>
		/// The default algorithm's view of this form, as KBObjectPart.Default gives the part's.
		/// </summary>
		public IApplyDefaultTarget Default
		{
			get { return this; }
		}

		public bool IsDefault
		{
			get { return GetPropertyValue<bool>("IsDefault"); }
			set { SetPropertyValue("IsDefault", value); }
		}

		public bool Dirty { get; set; }

		public Mode EntityMode { get; set; } = Mode.Default;

		/// <summary>
		/// Called on each read of the definition; a default form is calculated once, and only when
		/// the caller says the object may be written.
		/// </summary>
		internal void ApplyDefault(bool applyDefault)
		{
			if (applyDefault && IsDefault && !m_IsDefaultCalculated && !m_IsCalculatingDefault)
				Default.CalculateDefault();
		}

		internal void AfterSavePart()
		{
			Dirty = false;
		}

		// The provider keys live in this object's Defaults and Appends properties; each call reads
		// them afresh, so keys read from XML after construction are seen.
		private EntityDefault Keys
		{
			get { return EntityDefault.CreateEntityDefault(this); }
		}

		#region IApplyDefaultTarget

		private bool m_IsCalculatingDefault;
		private bool m_IsDefaultCalculated;

		bool IApplyDefaultTarget.IsCalculatingDefault { get { return m_IsCalculatingDefault; } set { m_IsCalculatingDefault = value; } }

		bool IApplyDefaultTarget.IsDefaultCalculated { get { return m_IsDefaultCalculated; } set { m_IsDefaultCalculated = value; } }

		string IApplyDefaultTarget.CurrentProvider { get; set; }

		object IApplyDefaultTarget.LockObject
		{
			get { return this; }
		}

		KBObjectPart IApplyDefaultTarget.Part
		{
			get { return m_Part; }
		}

		KBObject IApplyDefaultTarget.Object
		{
			get { return KBObject; }
		}

		ApplyDefaultMode IApplyDefaultTarget.Mode { get; set; }

		KBObjectPart IApplyDefaultTarget.UpdateTemplatePart { get; set; }

		KBObjectPart IApplyDefaultTarget.SourceEntryPart { get; set; }

		Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters IApplyDefaultTarget.TemplateParameters { get; } = new Jalnora.Common.Helpers.Templates.Generator.GeneratorParameters();

		IList<string> IApplyDefaultTarget.GetProviders()
		{
			return Keys.GetProviders();
		}

		string IApplyDefaultTarget.GetProviderData(string provider)
		{
			return Keys.GetDefaultKeys(provider);
		}

		void IApplyDefaultTarget.SetProviderData(string provider, string data)
		{
			Keys.AddDefaultKey(provider, data);
		}

		void IApplyDefaultTarget.RemoveProviderData(string provider)
		{
			Keys.RemoveDefaultKeys(provider);
		}

		void IApplyDefaultTarget.SilentSetIsDefault(bool value)
		{
			SilentSetPropertyValue("IsDefault", value);
		}

		bool IApplyDefaultTarget.CanCalculateDefault()
		{
			return true;
		}

		void IApplyDefaultTarget.CalculateDefault()
		{
			m_IsCalculatingDefault = true;
			try
			{
				if (DefaultManager.Manager.ApplyDefault(this, false))
					Dirty = true;
			}
			finally
			{
				m_IsCalculatingDefault = false;
				m_IsDefaultCalculated = true;
			}
		}

		void IApplyDefaultTarget.PreserveDefaultLock()
		{
			((IApplyDefaultTarget)m_Part).PreserveDefaultLock();
		}

		void IApplyDefaultTarget.PreserveDefaultUnlock()
		{
			((IApplyDefaultTarget)m_Part).PreserveDefaultUnlock();
		}

		void IApplyDefaultTarget.Import(XmlReader streamReader)
		{
			((IApplyDefaultTarget)m_Part).Import(streamReader);
		}

		#endregion
	}
}
