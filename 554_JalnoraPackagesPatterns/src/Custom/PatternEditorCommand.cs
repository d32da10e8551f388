/*
 * Base for commands offered on a pattern instance element. It keeps the element the command acts
 * on, uses the concrete class name as its default text, has no image and is not the default
 * command. It is always enabled unless Query is overridden, and subclasses must implement Exec.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Patterns.Objects;
using System.Drawing;

namespace Jalnora.Packages.Patterns.Custom
{
	public abstract class PatternEditorCommand : IPatternEditorCommand
	{
		readonly PatternInstanceElement m_BaseElement;

		protected PatternEditorCommand(PatternInstanceElement baseElement)
		{
			m_BaseElement = baseElement;
		}

		public virtual string Text
		{
			get { return this.GetType().Name; }
		}

		public virtual Image Image
		{
			get { return null; }
		}

		public virtual bool IsDefault
		{
			get { return false; }
		}

		public PatternInstanceElement BaseElement
		{
			get { return m_BaseElement; }
		}

		public abstract void Exec(CommandData cmdData);

		public virtual void Query(CommandData cmdData, CommandStatus status)
		{
			status.State = CommandState.Enabled;
		}
	}
}
