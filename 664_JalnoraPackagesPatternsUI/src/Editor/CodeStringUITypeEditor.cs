/*
 * Lets a code string property be edited in a modal text editor whose parsing is tied to the
 * pattern instance that owns the property. CodeStringUITypeEditor gets the host's editor service
 * and hands the current value to a CodeStringEditorControl. That control reads the
 * CodeStringSettingsAttribute from the same context, binds a CodeStringDocument to its text editor
 * and shows a dialog. The document exposes the model, the object and part types, a parser info
 * linked back to itself, and a variables provider. The provider builds variables by name and packs
 * the id of their attribute or domain into one integer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Text;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.Language;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.Parts.Providers;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.UI.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Packages.Patterns.UI.Editor
{
	#region CodeStringDocument

	/// <summary>
	/// Document useful for code string properties
	/// </summary>
	/// <remarks>This effectively turns the static CodeStringSettings into a dynamic provider</remarks>
	public class CodeStringDocument : ICodeDocument
	{
		#region Public Methods and Properties

		/// <summary>
		/// The owning attributes come from context.Instance or, failing that, from the manager
		/// owner of a PropertySpecDescriptor. If neither yields them an ArgumentNullException is
		/// thrown; only the element's pattern instance is kept.
		/// </summary>
		public CodeStringDocument(ITypeDescriptorContext context, CodeStringSettingsAttribute settings)
		{
			if (context == null)
				throw new ArgumentNullException("context");
			PatternInstanceElementAttributes attributes = context.Instance as PatternInstanceElementAttributes;
			if (attributes == null && context.PropertyDescriptor is PropertySpecDescriptor)
				attributes = ((PropertySpecDescriptor)context.PropertyDescriptor).Manager.Owner as PatternInstanceElementAttributes;
			if (attributes == null)
				throw new ArgumentNullException("context.Instance");
			if (settings == null)
				throw new ArgumentNullException("settings");
			m_Instance = attributes.Element.Instance;
			m_Settings = settings;
		}

		public KBModel Model { get { return m_Instance.Model; } }
		public Guid ObjectType { get { return m_Settings.ObjectType; } }
		public Guid PartType { get { return m_Settings.SourceType; } }
		/// <summary>
		/// A new ParserInfo is built on each read, with CodeDocument set to this document.
		/// </summary>
		public ParserInfo ParserInfo { get { return new ParserInfo(Model, m_Settings.ParserType) { CodeDocument = this }; } }
		public TProvider GetInfoProvider<TProvider>() where TProvider : class, ICodeDocumentInfoProvider
		{
			// Only IVariablesProvider is served, with a new provider per call; any other provider
			// type gets null.
			if (typeof(TProvider) == typeof(IVariablesProvider))
				return new CodeStringVariablesProvider(m_Instance) as TProvider;
			return null;
		}

		#endregion

		#region Private Fields (final)

		private readonly PatternBase m_Instance;
		private readonly CodeStringSettingsAttribute m_Settings;

		#endregion
	}

	internal class CodeStringVariablesProvider : IVariablesProvider, ICodeDocumentInfoProvider
	{
		public CodeStringVariablesProvider(PatternBase instance)
		{
			m_Instance = instance;
		}
		/// <summary>
		/// The sequence is empty, so variables are found only by name through GetVariable.
		/// </summary>
		public IEnumerable<Variable> Variables { get { yield break; } }
		public Variable GetVariable(string name)
		{
			VariablesPart vp = new VariablesPart(m_Instance);
			Variable v = new Variable(name, vp);
			// A variable is returned only when DataType.SetDefault succeeds and its attribute id,
			// or else its domain id, can be encoded; otherwise the result is null.
			if (DataType.SetDefault(v))
			{
				int encId;
				if (v.AttributeBasedOn != null && EncodeId(ObjClass.Attribute, v.AttributeBasedOn.Id, out encId) ||
					v.DomainBasedOn != null && EncodeId(ObjClass.Domain, v.DomainBasedOn.Id, out encId))
				{
					v.Id = encId;
					return v;
				}
			}
			return null;
		}
		public Variable GetVariable(int id) { return null; }

		#region Private stuff

		/// <summary>
		/// Sets a flag bit above the id's low bits, so attribute id 5 gives 0x010000 | 5 =
		/// 0x010005. Ids of 0x7fff or more, and types other than attribute and domain, return false
		/// and leave encoded at 0.
		/// </summary>
		private bool EncodeId(Guid type, int id, out int encoded)
		{
			encoded = 0;
			if (id >= 0x7fff)
				return false;
			if (type == ObjClass.Attribute)
				encoded = ATTRIBUTE_MASK | id;
			else if (type == ObjClass.Domain)
				encoded = DOMAIN_MASK | id;
			else return false;
			return true;
		}
		/// <summary>
		/// Reverses EncodeId, testing the attribute bit before the domain bit and taking the id
		/// from the low 16 bits, so 0x020003 decodes to domain id 3. With neither bit set it
		/// returns false.
		/// </summary>
		private bool DecodeId(out Guid type, out int id, int encoded)
		{
			type = Guid.Empty;
			id = 0;
			if ((encoded & ATTRIBUTE_MASK) == ATTRIBUTE_MASK)
				type = ObjClass.Attribute;
			else if ((encoded & DOMAIN_MASK) == DOMAIN_MASK)
				type = ObjClass.Domain;
			else return false;
			id = (encoded & OBJECTID_MASK);
			return true;
		}
		private const int ATTRIBUTE_MASK = 0x010000;
		private const int DOMAIN_MASK = 0x020000;
		private const int SDT_MASK = 0x040000;
		private const int PREFIX_MASK = ATTRIBUTE_MASK | DOMAIN_MASK | SDT_MASK;
		private const int OBJECTID_MASK = 0x00ffff;
		private readonly PatternBase m_Instance;

		#endregion

	}

	#endregion

	#region CodeStringUITypeEditor

	#region Type Editor

	/// <summary>
	/// Editor class of type UITypeEditor for the basic cs editor.
	/// </summary>
	internal class CodeStringUITypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return CodeStringEditorControl.GetEditStyle(context);
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// With no provider or no editor service, the original value is returned untouched.
			if (provider != null)
			{
				IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				if (editorService == null)
				{
					return value;
				}
				// The control is disposed once the dialog closes, and value is replaced only when
				// EditValue reports OK.
				using (CodeStringEditorControl editorControl = new CodeStringEditorControl(context, editorService))
				{
					if (editorControl.EditValue(value))
						value = editorControl.Value;
				}
			}

			return value;
		}
	}

	#endregion

	#region Type Editor Control

	/// <summary>
	/// Editor control for CS Editor.
	/// </summary>
	internal class CodeStringEditorControl : BaseTextEditorControl
	{
		public CodeStringEditorControl(ITypeDescriptorContext context, IWindowsFormsEditorService editorService)
			: base()
		{
			m_Context = context;
			m_EditorService = editorService;
		}

		/// <summary>
		/// The context is ignored; the style is Modal in every case.
		/// </summary>
		public static UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public bool EditValue(object value)
		{
			CodeStringSettingsAttribute settings = CodeStringSettingsAttribute.GetFrom(m_Context);
			// Initialize runs before the document is attached, and the buttons and configuration
			// flags are adjusted only after that.
			Initialize(m_Context, value, "DropDownTextEditor");
			TextEditor.InitializeDocument(new CodeStringDocument(m_Context, settings));
			TextEditor.OutliningButtonVisible = false;
			TextEditor.SmartIndentButtonVisible = false;
			TextEditor.CloneConfiguration();
			TextEditor.Configuration.ShowLineNumbers = false;
			TextEditor.Configuration.SmartIndentEnabled = false;
			TextEditor.Configuration.IndentDocumentOnOpen = false;

			using (TextEditorDialog<CodeStringEditorControl> dialog = new TextEditorDialog<CodeStringEditorControl>(this))
			{
				// The title uses the editor name of the settings' attribute; the method returns
				// true only for DialogResult.OK.
				dialog.Text = Resources.Messages.FormatCodeStringEditorTitle(settings.Attribute.GetEditorName());
				return UIServices.Environment.ShowModalDialog(dialog) == DialogResult.OK;
			}

		}

		protected override ParserType ParserType
		{
			get
			{
				// The parser type is read again from the context's settings attribute on each
				// access.
				return CodeStringSettingsAttribute.GetFrom(m_Context).ParserType;
			}
		}

		private readonly ITypeDescriptorContext m_Context;
		private readonly IWindowsFormsEditorService m_EditorService;
	}

	#endregion

	#endregion
}
