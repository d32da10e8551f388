/*
 * Extends the toolbars manager with DPI-sized small images, a way to run a menu shortcut while the
 * form is not active, and help keywords for the activated tool. TryExecuteMenuActionByShortcut
 * calls the base's non-public TryProcessShortcut through reflection. During that call,
 * m_ForceIsFormActive makes IsFormActive report true. Tool activation and deactivation keep
 * m_LastHelpKeyword as the one keyword this manager has registered.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Reflection;

namespace Jalnora.FrameworkDE
{
	public class ToolBarManager : UltraToolbarsManager
	{
		private bool m_ForceIsFormActive;

		private string m_LastHelpKeyword;

		public ToolBarManager(System.ComponentModel.IContainer cont) : base(cont)
		{
			this.SetSize();
		}

		public ToolBarManager()
		{
			this.SetSize();
		}

		private void SetSize()
		{
			base.ImageSizeSmall = ScreenDPI.DefaultImageSize;
		}

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        public bool TryExecuteMenuActionByShortcut(int keyCode, System.Windows.Forms.Keys modifierKeys)
		{
			bool result = false;
			MethodInfo method = base.GetType().BaseType.GetMethod("TryProcessShortcut", BindingFlags.Instance | BindingFlags.NonPublic);
			// If the method is not found, the call reports false without trying the shortcut.
			if (method != null)
			{
				this.m_ForceIsFormActive = true;
				result = (bool)method.Invoke(this, new object[]
				{
					keyCode,
					modifierKeys
				});
				this.m_ForceIsFormActive = false;
			}
			return result;
		}

		protected override bool IsFormActive
		{
			get
			{
				return this.m_ForceIsFormActive || base.IsFormActive;
			}
		}

		protected override void OnAfterToolActivate(ToolEventArgs e)
		{
			base.OnAfterToolActivate(e);
			if (UIServices.IsHelpAvailable)
			{
				try
				{
					IMenuItem menuItem = e.Tool as IMenuItem;
					string text;
					// Commands give "command.Name:Package" and other tools give "menuitem." plus
					// the tool key.
					if (menuItem != null && menuItem.CommandKey != CommandKey.Empty)
					{
						text = string.Format("command.{0}:{1}", menuItem.CommandKey.Name, menuItem.CommandKey.Package);
					}
					else
					{
						text = string.Format("menuitem." + e.Tool.Key, new object[0]);
					}
					// The first activation adds a keyword and later ones replace it, so only one
					// is held at a time.
					if (this.m_LastHelpKeyword != null)
					{
						UIServices.Help.ReplaceKeyword(this.m_LastHelpKeyword, text);
					}
					else
					{
						UIServices.Help.AddKeyword(text);
					}
					this.m_LastHelpKeyword = text;
				}
				catch (Exception exception)
				{
					// Help failures are logged so that they do not break tool activation.
					ExceptionManager.LogException(exception);
				}
			}
		}

		protected override void OnAfterToolDeactivate(ToolEventArgs e)
		{
			base.OnAfterToolDeactivate(e);
			if (this.m_LastHelpKeyword != null && UIServices.IsHelpAvailable)
			{
				try
				{
					UIServices.Help.RemoveKeyword(this.m_LastHelpKeyword);
					this.m_LastHelpKeyword = null;
				}
				catch (Exception exception)
				{
					ExceptionManager.LogException(exception);
				}
			}
		}
	}
}
