using System;
using System.Reflection;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

using Microsoft.Practices.CompositeUI.Commands;

using Jalnora.Common.Framework.Commands;

namespace Jalnora.FrameworkDE.Commands
{
	/// <summary>
	/// A base command adapter class which adapts 
	/// basic events to a command
	/// </summary>
	class BasicCommandAdapter : CommandAdapter
	{
		#region IBasicCommandAdapter Members

		/// <summary>
		/// Adds the invoker.
		/// </summary>
		/// <param name="invoker">The invoker.</param>
		/// <param name="eventName">Name of the event.</param>
		/// <exception cref="CommandException">
		///		Thrown if invoker lacks the acceptable event.
		/// </exception>
		public override void AddInvoker(object invoker, string eventName)
		{
			// One adapter holds one invoker; a later AddInvoker replaces the stored reference.
			m_Invoker = invoker;

			EventInfo eventInfo = GetEventInfo(invoker, eventName);

			// Create an event hadler that invokes this class's
			// EventHandler
			Action<object, EventArgs> action = InvokerEventHandler;
			// Binding the same method to the event's own delegate type lets one handler serve
			// events with any EventArgs-derived signature.
			Delegate handler = Delegate.CreateDelegate(
				eventInfo.EventHandlerType,
				this,
				action.Method);

			// When we call the following code fragment:
			// invoker.Click += someMethodHandler;
			// the above line is equals to the following line:
			eventInfo.AddEventHandler(m_Invoker, handler);
		}

		#endregion

		#region OnCommandChanged
		/// <summary>
		/// This method is called when the CallbackContext's
		/// Command status is updated, allowing the command
		/// adapter to update the client UI elements.
		/// </summary>
		/// <param name="command">The command.</param>
		protected override void OnCommandChanged(Command command)
		{
			base.OnCommandChanged(command);

			// With a fixed target, the adapter updates its UI only when the command's current
			// owner is that target.
			if ((this.Target == null) || (command.CurrentTarget == this.Target))
			{
				Button button = this.m_Invoker as Button;

				if (button != null)
				{
					button.Enabled = (command.Status.State & CommandState.Enabled) == CommandState.Enabled;
					// Unsupported hides the button; Supported without Enabled shows it disabled.
					button.Visible = !((command.Status.State & CommandState.Unsupported) == CommandState.Unsupported);

					if (command.Status.Text != null)
					{
						button.Text = command.Status.Text;
					}
				}
				else
				{
					//updating tool status
					ToolBase tool = m_Invoker as ToolBase;

					SetToolState(tool, command.Status.State);

					if (tool is StateButtonTool)
					{
						((StateButtonTool)tool).Checked = command.Status.Checked;
					}

					if (command.Status.Value != null)
					{
						if ((tool is ComboBoxTool) && (!command.Status.Value.Equals((tool as ComboBoxTool).Value)))
						{
							(tool as ComboBoxTool).Value = command.Status.Value;
						}
						else if (tool is PopupColorPickerTool && (tool as PopupColorPickerTool).SelectedColor != ((Color)command.Status.Value))
						{
							(tool as PopupColorPickerTool).SelectedColor = (Color)command.Status.Value;
						}

					}

					// The original caption is restored only when one adapter uses the command, so
					// shared captions are not overwritten.
					string text = command.Status.Text ?? (command.Adapters.Count > 1 ? null : command.OriginalCaption);

					if (text != null && tool.SharedProps.Caption != text)
					{
						tool.SharedProps.Caption = text;
					}

					if (command.Status.Image != null)
					{
						tool.SharedProps.AppearancesSmall.Appearance.Image = command.Status.Image;
					}
				}
			}
		}
		#endregion

		private void SetToolState(ToolBase tool, CommandState commandState)
		{
			tool.SharedProps.Enabled = (commandState & CommandState.Enabled) == CommandState.Enabled;

			// Only menu instances are shown or hidden here; toolbar instances keep their own
			// visibility.
			if ((commandState & CommandState.Unsupported) != CommandState.Unsupported)
			{
				tool.SharedProps.Visible = true;

				foreach (ToolBase instance in tool.SharedProps.ToolInstances)
				{
					if (!instance.OwnerIsToolbar)
					{
						// Resetting to Default lets the shared Visible decide, which
						// SetPopupMenuVisibility also reads.
						instance.InstanceProps.ResetVisible();
					}
				}
			}
			else
			{
				foreach (ToolBase instance in tool.SharedProps.ToolInstances)
				{
					if (!instance.OwnerIsToolbar)
					{
						instance.InstanceProps.Visible = DefaultableBoolean.False;
					}
				}
			}
		}

		#region GetEventInfo
		/// <summary>
		/// Helper method which returns a event info metadata.
		/// </summary>
		/// <param name="invoker">The invoker.</param>
		/// <param name="eventName">Name of the event.</param>
		/// <exception cref="CommandException">
		/// If the invoker does not contain the event.
		/// </exception>
		/// <exception cref="CommandException">
		/// If the event info is static.
		/// </exception>
		private static EventInfo GetEventInfo(object invoker, string eventName)
		{
			// Get the Type info of the invoker class.
			Type invokerType = invoker.GetType();

			// Get an event info instance that indicates the specified
			// event on that invoker class.
			EventInfo eventInfo = invokerType.GetEvent(eventName,
				BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);

			// If the event doesn't exist or accepted then throw an exception.
			if (eventInfo == null)
			{
				// Unknown or static events are rejected here, before any handler is attached.
				throw new CommandException(string.Format(
					CultureInfo.CurrentCulture,
					"Event Not Present",
					eventName,
					invokerType.FullName));
			}

			// If the event is static then throw an exception, because
			// this class doesn't support.			
			if (eventInfo.GetAddMethod().IsStatic ||
				eventInfo.GetRemoveMethod().IsStatic)
			{
				throw new CommandException(string.Format(
					CultureInfo.CurrentCulture,
					"Static Method not supported",
					eventInfo.Name));
			}

			return eventInfo;
		}

		#endregion

		/// <summary>
		/// Removes the invoker.
		/// </summary>
		/// <param name="invoker">The invoker.</param>
		/// <param name="eventName">Name of the event.</param>
		/// <exception cref="CommandException">
		/// Thrown if invoker lacks the acceptable event.
		/// </exception>
		public override void RemoveInvoker(object invoker, string eventName)
		{
			// RemoveInvoker does nothing for an invoker this adapter does not hold.
			if (!ContainsInvoker(invoker))
				return;

			m_Invoker = null;

			EventInfo eventInfo = GetEventInfo(invoker, eventName);

			// Create an event hadler that invokes this class's
			// EventHandler
			Action<object, EventArgs> action = InvokerEventHandler;
			// A new delegate of the same method and target counts as equal, so this removes the
			// handler added earlier.
			Delegate handler = Delegate.CreateDelegate(
				eventInfo.EventHandlerType,
				this,
				action.Method);

			// When we call the following code fragment:
			// invoker.Click -= someMethodHandler;
			// the above line is equals to the following line:
			eventInfo.RemoveEventHandler(invoker, handler);
		}

		#region InvokerEventHandler
		/// <summary>
		/// Fires the command, passing the text of a text box tool as data.
		/// </summary>
		/// <param name="sender">The button sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		public void InvokerEventHandler(object sender, EventArgs e)
		{
			object textData = null;

			if (sender is TextBoxTool)
			{
				textData = (sender as TextBoxTool).Text;
			}

			ICommandTarget oldTarget = this.Target;

			MenuButton menu = sender as MenuButton;
			if (menu != null)
			{
				// A menu button routes to its own current target for this one firing only.
				this.Target = menu.CurrentTarget;
			}
			
			CommandData commandData = textData == null ? new CommandData() : new CommandData(new object[] { textData });

			try
			{
				FireCommand(commandData);
			}
			finally
			{
				// The previous target is restored even if the command throws.
				this.Target = oldTarget;
			}
		}
		#endregion

		#region InvokerCount

		public override int InvokerCount
		{
			get
			{
				if (m_Invoker == null)
				{
					return 0;
				}

				return 1;
			}
		}
		#endregion

		#region ContainsInvoker

		public override bool ContainsInvoker(object invoker)
		{
			return m_Invoker != null && m_Invoker.Equals(invoker);
		}
		#endregion

		private object m_Invoker;
	}
}
