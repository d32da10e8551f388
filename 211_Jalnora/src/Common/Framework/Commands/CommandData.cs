namespace Jalnora.Common.Framework.Commands
{
	public class CommandData
	{
		/// <summary>
		/// An array of commands parameters.
		/// </summary>
		private object[] m_Parameters;

		/// <summary>
		/// Internal field for the command context
		/// </summary>
		private object m_Context;

		/// <summary>
		/// Internal field for the command context type
		/// </summary>
		private CmdContextType m_ContextType;

		/// <summary>
		/// Indicates wheter context was modified or not
		/// </summary>
		private bool m_ContextOverridden;

		public CommandData() : this(null) {}

		public CommandData(params object[] parameters)
		{
			// Parameters is never null after construction; a missing array becomes an empty one.
			m_Parameters = parameters ?? new object[] {};
			m_Context = null;
			m_ContextType = CmdContextType.none;
			m_ContextOverridden = false;
		}

		public CommandData(object context, CmdContextType contextType, params object[] parameters)
		{
			m_Parameters = parameters ?? new object[] {};
			m_Context = context;
			m_ContextType = contextType;
			m_ContextOverridden = false;
		}

		public CommandData CloneWithContext(object context, CmdContextType contextType)
		{
			// The clone shares this parameter array. ContextOverridden stays false because the
			// fields are set directly rather than through Context.
			CommandData newData = new CommandData(m_Parameters);
			newData.m_Context = context;
			newData.m_ContextType = contextType;
			return newData;
		}

		public object[] Parameters
		{
			get {
				if (m_Parameters == null)
				{
					m_Parameters = new object[]{};
				}

				return m_Parameters;
			}
		}

		public object Context
		{
			get {return m_Context;}
			set	
			{
				m_Context = value;
				// Only the Context setter marks the context as overridden; the constructors never
				// do.
				m_ContextOverridden = true;
			}
		}

		public CmdContextType ContextType
		{
			get {return m_ContextType;}
		}

		public bool ContextOverridden
		{
			get {return m_ContextOverridden;}
		}

		public enum CmdContextType
		{
			none, selection,
			// the kinds of context 509's output panes give the compare command
			SelectionTarget, Command, ExplicitContext,
			// the UI element a command is asked about (e.g. the main window's tab menu)
			UIContext,
			// the active editor's commands, whose context the editor may replace by its selection (344's StructEditorPlus)
			ActiveEditor,
			// a command for the whole application, with no selection (279's ImagesNode dispatches ShowImages in it)
			Global,
			// a command given from a node of the model explorer tree (279's FilesNode focuses the files tool window in it)
			ModelExplorerTree
		}

		public static CommandData Empty
		{
			// Returns a fresh instance on each call, so callers may change it freely.
			get {return new CommandData(null);}
		}
	}
}
