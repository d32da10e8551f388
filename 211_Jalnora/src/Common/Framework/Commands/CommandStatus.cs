/*
 * Carries the answer to a command-state query: a state, text, checked flag, value and image. It
 * adds helpers that set the state and a member-wise Clone.
 */
using System;
using System.Drawing;

namespace Jalnora.Common.Framework.Commands
{
	public class CommandStatus : ICloneable
	{
		private CommandState m_State;
		private string m_Text;
		private bool m_Checked;
		private object m_Value;
		private Image m_Image;
		
		public CommandStatus(CommandState state)
		{
			m_State = state;
		}

		public CommandState State
		{
			get {return m_State;}
			set {m_State = value;}
		}

		public string Text
		{
			get {return m_Text;}
			set {m_Text = value;}
		}

		public object Value
		{
			get {return m_Value;}
			set {m_Value = value;}
		}

		public bool Checked
		{
			get {return m_Checked;}
			set {m_Checked = value;}
		}

		public Image Image
		{
			get {return m_Image;}
			set {m_Image = value;}
		}

		/// <summary>
		/// Equality looks only at State, Text and Checked and ignores Value and Image. GetHashCode
		/// combines the same three fields, so equal statuses hash alike.
		/// </summary>
		public override bool Equals(object obj)
		{
			CommandStatus status = obj as CommandStatus;
			if (null == status)
			{
				return false;
			}
			return ((status.State == this.State) && (status.Text == this.Text) && (status.Checked == this.Checked));
		}

		public override int GetHashCode()
		{
			return (
				this.State.GetHashCode()         ^
				(null != this.Text ? this.Text.GetHashCode() : 0) ^
				this.Checked.GetHashCode());
		}

		public void Enable()
		{
			Enable(true);
		}

		/// <summary>
		/// Visible(false) sets Invisible, and Visible(true) sets Enabled, which overwrites an
		/// earlier Disabled.
		/// </summary>
		public void Visible(bool visible)
		{
			State = visible ? CommandState.Enabled : CommandState.Invisible;
		}

		public void Enable(bool enabled)
		{
			State = enabled ? CommandState.Enabled : CommandState.Disabled;
		}

		public object Clone()
		{
			// Value and Image are copied as references, so the clone shares those objects with the
			// original.
			return new CommandStatus(m_State) { m_Checked = m_Checked, m_Image = m_Image, m_Text = m_Text, m_Value = m_Value };
		}
	}
}
