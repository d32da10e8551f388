/*
 * Builds a model-explorer tree from the channel elements in the current model's conversational
 * pattern settings, and saves those settings when any listed element's attributes change or the
 * settings report a modification. The root node reads the /Config then /Channels element and
 * creates one ConversationalChannelNode per child. Each channel node builds its own descendants in
 * its constructor. Both node types hold the same PatternSettings object and subscribe to attribute
 * changes and to AfterModified. Their handlers call Save and pass a ValidationException to the
 * helper, which writes it to the output window.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Udm.Framework;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Properties;

namespace Elderen.Patterns.Conversational.ModelTree
{
	/// <summary>
	/// Root node of the channel tree; it keeps the settings it last loaded so its event handlers
	/// can save through them.
	/// </summary>
	public class ConversationalChannelsNode : VirtualNode
	{
		private PatternSettings m_Settings;

		public ConversationalChannelsNode()
			:base("Conversational Channels", Resources.Images.ConversationalObject, Resources.Images.ConversationalObject, true)
		{
		}

		protected override void ReloadNodes(List<IModelTreeNode> nodes)
		{
			if (UIServices.KB.CurrentModel == null)
			{
				return;
			}

			// The settings are fetched again on every reload, replacing the reference that later
			// Save calls use.
			m_Settings = PatternSettings.Get(UIServices.KB.CurrentModel, ConversationalPattern.Definition);
			if (m_Settings != null)
			{
				PatternInstanceElement parent = m_Settings.PatternPart.SelectSingleElement("/Config");
				parent = parent.SelectSingleElement("/Channels");
				if (parent != null)
				{
					// The children of /Channels form the first tree level and are created as
					// containers; each one builds its own subtree when constructed.
					foreach (PatternInstanceElement ele in parent.Children)
					{
						IModelTreeNode newNode = new ConversationalChannelNode(ele,ConversationalNodeHelpers.GetIcon(ele), true, m_Settings);
						nodes.Add(newNode);
						(ele.Attributes as PropertiesObject).PropertyValueChanged += new PropertyValueChangedHandler(Attributes_PropertyValueChanged);
					}
				}
				
			}

			// This runs on every reload that finds settings, and each run adds another
			// subscription.
			if (m_Settings != null)
				m_Settings.AfterModified += new System.EventHandler<EntityEventArgs>(m_Settings_AfterModified);
		}

		/// <summary>
		/// Any attribute edit on a listed channel element saves the whole settings object; only
		/// ValidationException is caught.
		/// </summary>
		private void Attributes_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			try
			{
				m_Settings.Save();
			}
			catch (ValidationException ex)
			{
				ConversationalNodeHelpers.ShowExceptionMessage(ex);
			}
		}

		private void m_Settings_AfterModified(object sender, EntityEventArgs e)
		{
			try
			{
				m_Settings.Save();
			}
			catch (ValidationException ex)
			{
				ConversationalNodeHelpers.ShowExceptionMessage(ex);
			}
		}
	}

	/// <summary>
	/// Tree node for one channel element or one of its descendants, sharing the root's settings
	/// object.
	/// </summary>
	internal class ConversationalChannelNode : VirtualNode
	{
		private PatternInstanceElement m_Channel;
		private PatternSettings m_Settings;

		public ConversationalChannelNode(PatternInstanceElement ele, Icon icon, bool isContainer, PatternSettings settings)
			:base(ele.Caption, icon, icon, isContainer)
		{
			m_Settings = settings;
			m_Channel = ele;
			// Descendants are built here without waiting for a reload, so the full subtree exists
			// as soon as the parent lists the node; nested nodes are created with isContainer
			// false.
			if (ele.Children != null && ele.Children.Count > 0)
			{
				this.ReloadNodes(this.Nodes as List<IModelTreeNode>);
			}
		}

		protected override void ReloadNodes(List<IModelTreeNode> nodes)
		{
			if (UIServices.KB.CurrentModel == null)
			{
				return;
			}

			if (m_Settings != null && m_Channel != null)
			{
				foreach (PatternInstanceElement ele in m_Channel.Children)
				{
					IModelTreeNode newNode = new ConversationalChannelNode(ele, ConversationalNodeHelpers.GetIcon(ele), false, m_Settings);
					nodes.Add(newNode);
					(ele.Attributes as PropertiesObject).PropertyValueChanged += new PropertyValueChangedHandler(Attributes_PropertyValueChanged);
				}
			}
			// Each channel node also subscribes, so a single AfterModified event runs Save once
			// for each subscribed handler.
			m_Settings.AfterModified += new System.EventHandler<EntityEventArgs>(m_Settings_AfterModified);

		}

		private void Attributes_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			try
			{
				m_Settings.Save();
			}
			catch (ValidationException ex)
			{
				ConversationalNodeHelpers.ShowExceptionMessage(ex);
			}
		}

		private void m_Settings_AfterModified(object sender, EntityEventArgs e)
		{
			try
			{
				m_Settings.Save();
			}
			catch (ValidationException ex)
			{
				ConversationalNodeHelpers.ShowExceptionMessage(ex);
			}
		}

		/// <summary>
		/// Returns the same attribute bag whose PropertyValueChanged event the parent node listens
		/// to, so edits made through it lead to a save.
		/// </summary>
		public override object Data
		{
			get
			{
				return m_Channel.Attributes;
			}
		}

	}

	internal class ConversationalNodeHelpers
	{
		/// <summary>
		/// Only QuickReplies gets its own image; every other name, listed or not, maps to
		/// ObjectsList.
		/// </summary>
		public static Icon GetIcon(PatternInstanceElement element)
		{
			switch (element.Name)
			{
				case "QuickReplies":
					return Resources.Images.Message_One;
				
				case "GenericTemplate":
					return Resources.Images.ObjectsList;

				case "PhoneButton":
					return Resources.Images.ObjectsList;

				case "URLButton":
					return Resources.Images.ObjectsList;

				case "MultiMedia":
					return Resources.Images.ObjectsList;
					
				default:
					return Resources.Images.ObjectsList;
			}
		}

		/// <summary>
		/// A ValidationException's output lines go to the General output pane, which is focused and
		/// shown; any other exception becomes an error message box.
		/// </summary>
		public static void ShowExceptionMessage(System.Exception ex)
		{
			ValidationException vex = ex as ValidationException;
			if (vex != null)
			{
				Jalnora.Architecture.Common.CommonServices.Output.SelectOutput("General");
				UIServices.ToolWindows.FocusToolWindow(Jalnora.Architecture.UI.Framework.Core.ToolWindowsGuid.Output);
				Jalnora.Architecture.Common.CommonServices.Output.AddAll(vex.Output, false);
				Jalnora.Architecture.Common.CommonServices.Output.Show("General");
			}
			else
			{
				StandardMessageBox.Error(ex.Message);
			}
		}
	}
}
