/*
 * Holds a page's actions, gives filtered views of them and renders them as action-group markup
 * through the WebLayout helpers. The collection's Parent must be set before any item is added,
 * because each added action takes that same Parent. Standard actions such as Insert or Export are
 * looked up by name each time they are read. The render methods choose which actions to list from
 * the Parent: a Tabular TabElement lists every action, while any other parent lists only
 * non-standard ones.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language;
using Jalnora.Packages.Patterns;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Patterns.WorkWith.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;

namespace Jalnora.Patterns.WorkWith
{
	public class ActionsElement : BaseCollection<ActionElement>
	{
		/// <summary>
		/// Used both as the markup group name and as the ToString result.
		/// </summary>
		private const string ACTION_GROUP_NAME = "Actions";
		#region Definition fields

		// Internal use
		protected string m_ElementName;
		protected System.Collections.Generic.IDictionary<string, object> m_XProperties;

		#endregion

		#region Properties

		//Methods on collections.	
		public IBaseCollection<ActionElement> MultiRowActions
		{
			// An action counts as multi-row whenever its MultiRowSelection flag is set, whether or
			// not it is in the grid.
			get { return this.FindAll(delegate(ActionElement action) { return action.MultiRowSelection; }); }
		}

		public IBaseCollection<ActionElement> GridActions
		{
			get { return this.FindAll(delegate(ActionElement action) { return action.InGrid && !action.MultiRowSelection; }); }
		}

		public IBaseCollection<ActionElement> StandaloneActions
		{
			// This is the exact complement of GridActions, so each action falls into exactly one
			// of the two views.
			get { return this.FindAll(delegate(ActionElement action) { return !action.InGrid || action.MultiRowSelection; }); }
		}

		public IBaseCollection<ActionElement> StandaloneCustomActions
		{
			get
			{
				// Only StandardAction.IsStandard is checked here, so in-grid actions are kept; the
				// renderers drop them later by testing InGrid.
				BaseCollection<ActionElement> standAloneActions = new BaseCollection<ActionElement>();
				foreach (ActionElement item in this)
				{
					if (!StandardAction.IsStandard(item))
					{
						standAloneActions.Add(item);
					}
				}
				return standAloneActions.AsReadOnly();
			}
		}

		/// <summary>
		/// Resolved through FindAction on every read, so a rename or removal of the action shows up
		/// at once.
		/// </summary>
		public ActionElement Insert
		{
			get { return FindAction("Insert"); }
		}

		public ActionElement Update
		{
			get { return FindAction("Update"); }
		}

		public ActionElement Delete
		{
			get { return FindAction("Delete"); }
		}

		public ActionElement Display
		{
			get { return FindAction("Display"); }
		}

		public ActionElement Export
		{
			get { return FindAction("Export"); }
		}

		public string ToActionGroup()
		{
			return this.ToActionGroup(null);
		}

		/// <summary>
		/// Writes the non-grid actions first, then Export, then Insert, all inside one group; a
		/// null themeClass is passed on as is.
		/// </summary>
		public string ToActionGroup(string themeClass)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroup(ACTION_GROUP_NAME, themeClass));

			if (this.Count > 0)
			{
				IBaseCollection<ActionElement> actions;
				// A Tabular tab lists the whole collection, while any other parent lists only the
				// non-standard actions.
				if (this.Parent is TabElement && ((TabElement)this.Parent).Type == "Tabular")
					actions = this;
				else
					actions = this.StandaloneCustomActions;

				foreach (ActionElement action in actions)
				{
					if (!action.InGrid)
					{
						sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroupItem());
						sb.AppendLine(action.ToAbstractMarkup());
						sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroupItem());
					}
				}
			}

			// Export and Insert are added even when the collection is empty, because FindAction
			// simply finds nothing then.
			if (this.Export != null)
			{
				sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroupItem());
				sb.AppendLine(this.Export.ToAbstractMarkup());
				sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroupItem());
			}
			if (this.Insert != null)
			{
				sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroupItem());
				sb.AppendLine(this.Insert.ToAbstractMarkup());
				sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroupItem());
			}

			sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroup());
			return sb.ToString();
		}

		public string ToActionGroupMenu(int outElements)
		{
			return this.ToActionGroupMenu(outElements, null);
		}

		/// <summary>
		/// Shows up to outElements items at the top level and puts the rest in a "MORE" submenu;
		/// Insert and Export are written first and count toward that limit.
		/// </summary>
		public string ToActionGroupMenu(int outElements, string themeClass)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroup(ACTION_GROUP_NAME, "", themeClass, "Menu"));

			if (this.Count > 0)
			{
				IBaseCollection<ActionElement> actions;
				if (this.Parent is TabElement && ((TabElement)this.Parent).Type == "Tabular")
					actions = this;
				else
					actions = this.StandaloneCustomActions;
				int actionsCount = 0;

				if (this.Insert != null)
				{
					sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroupItem());
					sb.AppendLine(this.Insert.ToAbstractMarkup());
					sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroupItem());
					actionsCount++;
				}
				if (this.Export != null)
				{
					sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroupItem());
					sb.AppendLine(this.Export.ToAbstractMarkup());
					sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroupItem());
					actionsCount++;
				}

				foreach (ActionElement action in actions)
				{
					if (!action.InGrid)
					{
						actionsCount++;
						// Example with outElements 2: Insert and Export bring the count to 2, so
						// the first custom action reaches 3, opens the submenu and becomes its
						// first item, and later actions fall inside it.
						if (actionsCount != outElements +1)
						{
							sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroupItem());
							sb.AppendLine(action.ToAbstractMarkup());
							sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroupItem());
						}
						else
						{
							//for the (outElements +1) we set the submenu.
							sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroupItem());
							sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroup("MORE", "Submenu"));
							sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroupItem());
							sb.AppendLine(action.ToAbstractMarkup());
							sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroupItem());
						}
					}
				}

				// Closes the submenu and its wrapping item once the count has gone past
				// outElements.
				if (actionsCount >= outElements + 1)
				{
					sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroup());
					sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroupItem());
				}
			}
			sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroup());

			return sb.ToString();
		}

		public string ToActionGroupBlock()
		{
			StringBuilder sb = new StringBuilder();
			// Writes only an empty block with opening and closing markup and no items.
			sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.BeginActionGroupBlock(ACTION_GROUP_NAME));
			sb.AppendLine(Jalnora.Elderen.Common.Helpers.WebLayout.EndActionGroupBlock());
			return sb.ToString();
		}

		#endregion

		#region Specification construction

		internal ActionsElement()
		{
			Initialize();
		}

		private void Initialize()
		{
			m_ElementName = "<Unknown>";
			// Hooks the handler that passes the Parent on to each new item.
			this.ItemAdded += new EventHandler<CollectionItemEventArgs<ActionElement>>(Collection_ItemAdded);
		}
		#endregion

		#region Properties

		internal string ElementName
		{
			set { m_ElementName = value; }
			get { return m_ElementName; }
		}
		#endregion

		#region Collection_ItemAdded

		private IWorkWithInstanceElement m_Parent;

		public IWorkWithInstanceElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<ActionElement> e)
		{
			// Adding an item before Parent is set throws, so callers must set Parent first.
			if (Parent == null)
				throw new PatternInstanceException("Parent of ActionsElement must be set before adding elements.");

			e.Data.Parent = Parent;
		}

		#endregion

		public ActionElement FindAction(string name)
		{
			// Compares names with ordinary case-sensitive string equality; the properties above
			// test the result against null.
			return this.Find(delegate(ActionElement actionItem) { return actionItem.Name == name; });
		}

		public override string ToString()
		{
			return ACTION_GROUP_NAME;
		}
	}
}
