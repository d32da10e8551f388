/*
 * Hosts the conversational designer as a web-based pattern editor. Initialize loads the
 * ConversationalInstance from the pattern instance. The scripting object, created on first
 * request, carries both the instance and the pattern to the page. RefreshView reloads both from
 * the changed element unless the scripting object asks to skip the refresh.
 */
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Elderen.Patterns.Conversational;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using EldeRen.Packages.Conversational.UI.Resources;
using EldeRen.Editors.WebEditors.Helpers;

namespace EldeRen.Packages.Conversational.UI.Editor
{
	class ConversationalEditor : ConversationalWebEditor, IPatternEditor
	{
		ConversationalInstance m_ConverastionalInstance;
		PatternInstance m_Instance;
		GXCFObjectForScripting m_ObjectForScripting;

		public ICommandTarget CommandTarget
		{
			get
			{
				return null;
			}
		}

		public Control EditorControl
		{
			get
			{
				return this;
			}
		}

		public Icon Icon
		{
			get
			{
				return null;
			}
		}

		public string Caption
		{
			get
			{
				return Messages.Designer;
			}
		}

		public void Initialize(Control site, PatternBase patternBase, IPatternElementFactory factory)
		{
			// The fields are set before InitializeEditor; the scripting object captures their
			// values only at the moment it is first created.
			m_Instance = patternBase as PatternInstance;
			m_ConverastionalInstance = ConversationalInstance.Load(m_Instance, true);
			this.InitializeEditor();
		}

		public void RefreshView(PatternInstanceElement from)
		{
			// When the refresh is not skipped, the existing scripting object is updated in place
			// instead of being rebuilt.
			if (!m_ObjectForScripting.SkipRefresh)
			{
				m_Instance = from.Instance as PatternInstance;			
				m_ConverastionalInstance = ConversationalInstance.Load(m_Instance, true);
				m_ObjectForScripting.UpdateEditor(m_Instance, m_ConverastionalInstance);
			}
		}

		public override IGXObjectForScripting GetObjectForScripting()
		{
			if (m_ObjectForScripting == null)
			{
				m_ObjectForScripting = new GXCFObjectForScripting(m_ConverastionalInstance, m_Instance);
			}
			return m_ObjectForScripting;
		}
	}
}
