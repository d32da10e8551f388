/*
 * Shows a collection of database tables and views as a tree: a root node, one node per schema, and
 * under each schema a Tables and a Views group holding the objects, with attribute leaves when
 * ShowAttributes is set. LoadTree rebuilds the whole tree from the object collection each time it
 * runs. On a rebuild of an existing tree, it first saves each schema's expansion flags and picks a
 * node key to reselect, so the user's view survives the rebuild. Node tags carry the meaning the
 * rest of the code reads back: strings mark the root, schema and group nodes, while object and
 * attribute nodes hold the objects themselves. The add, remove and drop operations change the
 * collection and then call LoadTree. Double-click, Enter, drops and focus loss are passed on to
 * subscribers through three events.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using Jalnora.FrameworkDE.Controls;
using Jalnora.ReverseEngineering.Core.DB;
using Jalnora.ReverseEngineering.Controls.Resources;
using Jalnora.ReverseEngineering.Config.Util;
using Jalnora.ReverseEngineering.Config.Controls;

namespace Jalnora.ReverseEngineering.Controls
{
	public class DBObjectsTree : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Carries the objects resolved from the selection when ObjectSelected fires, built by
		/// GetSelectedObjects at that moment.
		/// </summary>
		public class ObjectSelectionEventArgs : System.EventArgs
		{
			private DBObjectCollection selectedObjects;

			public ObjectSelectionEventArgs(DBObjectCollection selObjs)
			{
				selectedObjects = selObjs;
			}

			public DBObjectCollection SelectedObjects
			{
				get
				{
					return selectedObjects;
				}
			}
		}

		private System.Windows.Forms.ImageList imageList;
		/// <summary>
		/// The objects the tree shows; LoadTree reads it, and the add and remove methods change it
		/// before rebuilding.
		/// </summary>
		private Jalnora.ReverseEngineering.Core.DB.DBObjectCollection dbObjects;
		private bool showAttributes;
		private bool selectRelatedObjects;
		private bool isSelectionTree;
		private Infragistics.Win.UltraWinTree.UltraTreeNode rootNode;
		private Infragistics.Win.UltraWinTree.UltraTreeNode schemaNode;
		private Infragistics.Win.UltraWinTree.UltraTreeNode objNode;
		/// <summary>
		/// Working nodes shared between LoadTree and GetSchemaNode: GetSchemaNode points tablesNode
		/// and viewsNode at the current schema's groups, which LoadTree then fills.
		/// </summary>
		private Infragistics.Win.UltraWinTree.UltraTreeNode tablesNode;
		private Infragistics.Win.UltraWinTree.UltraTreeNode viewsNode;
		private Infragistics.Win.UltraWinTree.UltraTreeNode attNode;
		/// <summary>
		/// Set from the first selected node when ObjectSelected fires; LoadTree uses it to choose a
		/// node to reselect after rebuilding.
		/// </summary>
		private Infragistics.Win.UltraWinTree.UltraTreeNode lastSelectedNode;
		/// <summary>
		/// Maps a schema name to three expansion flags {schema, tables group, views group}, filled
		/// by SaveTreeState and read by GetSchemaNode when it recreates that schema.
		/// </summary>
		private Hashtable treeState;
		/// <summary>
		/// Keys of object nodes added during the current LoadTree, used by FixNodeKey to keep keys
		/// unique.
		/// </summary>
		private StringCollection loadedNodesKeys;

		private string rootNodeName;

		/// <summary>
		/// Width in pixels of the strip at the right and bottom edges where double-clicks are
		/// ignored.
		/// </summary>
		private int scroolbarWidth = 16;
		private Jalnora.FrameworkDE.Controls.GxUltraTree dvgTree;
        private System.ComponentModel.IContainer components;

		private ObjectSelectionEventHandler objectSelected;
		private ObjectsDropedEventHandler objectsDroped;
		private FocusLostEventHandler focusLost;

		public delegate void ObjectSelectionEventHandler(object sender, ObjectSelectionEventArgs e);
		public delegate void ObjectsDropedEventHandler(object sender, System.Windows.Forms.DragEventArgs e);
		public delegate void FocusLostEventHandler(object sender, System.EventArgs e);

		public DBObjectsTree()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			dbObjects = new DBObjectCollection();
			selectRelatedObjects = false;
			isSelectionTree = false;
			this.dvgTree.LostFocus += new EventHandler(this.dvgTree_LostFocus);
			this.dvgTree.Scroll += new TreeScrollEventHandler(this.dvgTree_Scroll);
			treeState = new Hashtable();
			loadedNodesKeys = new StringCollection();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBObjectsTree));
            Infragistics.Win.UltraWinTree.Override @override = new Infragistics.Win.UltraWinTree.Override();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.dvgTree = new Jalnora.FrameworkDE.Controls.GxUltraTree();
            ((System.ComponentModel.ISupportInitialize)(this.dvgTree)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            // 
            // dvgTree
            // 
            this.dvgTree.AllowDrop = true;
            resources.ApplyResources(this.dvgTree, "dvgTree");
            this.dvgTree.ImageList = this.imageList;
            this.dvgTree.Name = "dvgTree";
            @override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.ExtendedAutoDrag;
            @override.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            this.dvgTree.Override = @override;
            this.dvgTree.SettingsKey = "DBObjectsTree.dvgTree";
            this.dvgTree.SelectionDragStart += new System.EventHandler(this.dvgTree_SelectionDragStart);
            this.dvgTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.dvgTree_DragDrop);
            this.dvgTree.DragOver += new System.Windows.Forms.DragEventHandler(this.dvgTree_DragOver);
            this.dvgTree.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.dvgTree_QueryContinueDrag);
            this.dvgTree.DoubleClick += new System.EventHandler(this.dvgTree_DoubleClick);
            this.dvgTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvgTree_KeyDown);
            this.dvgTree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dvgTree_MouseDoubleClick);
            // 
            // DBObjectsTree
            // 
            this.Controls.Add(this.dvgTree);
            resources.ApplyResources(this, "$this");
            this.Name = "DBObjectsTree";
            this.Load += new System.EventHandler(this.DBTreeControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dvgTree)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public bool ShowAttributes
		{
			get
			{
				return showAttributes;
			}
			set
			{
				showAttributes = value;
			}
		}

		public bool SelectRelatedObjects
		{
			get
			{
				return selectRelatedObjects;
			}
			set
			{
				selectRelatedObjects = value;
			}
		}

		public DBObjectCollection DBObjects
		{
			get
			{
				// Recreated on demand, so callers never receive null even after the setter was
				// given null.
				if (dbObjects == null)
				{
					dbObjects = new DBObjectCollection();
				}
				return dbObjects;
			}
			set
			{
				dbObjects = value;
			}
		}

		public string RootNodeName
		{
			get
			{
				return rootNodeName;
			}
			set
			{
				rootNodeName = value;
			}
		}

		public bool IsSelectionTree
		{
			get
			{
				return isSelectionTree;
			}
			set
			{
				isSelectionTree = value;
			}
		}

		#region Public Methods
		public void LoadTree()
		{
			string lastSelNodeKey = "";
			// Only a tree that is already built has state to save; on the first load rootNode is
			// null and nothing is reselected.
			if (rootNode != null)
			{
				SaveTreeState();
				lastSelNodeKey = GetSelectionNearestFocus();
			}
			// Keys are tracked per rebuild, so clearing here lets FixNodeKey start again from the
			// bare key.
			loadedNodesKeys.Clear();
			dvgTree.Nodes.Clear();
			rootNode = new UltraTreeNode(rootNodeName, rootNodeName);
			rootNode.LeftImages.Add(imageList.Images[2]); //image for schema
			rootNode.Expanded = true;
			// The tag string is how GetSelectedObjects and GetSelectionNearestFocus recognise the
			// root node.
			rootNode.Tag = "ROOT";
			dvgTree.Nodes.Add(rootNode);
			string schemaName;
			if (dbObjects != null)
			{
				TreeNodesCollection schemaColl = rootNode.Nodes;
				foreach (DBObject dbObj in dbObjects)
				{
					schemaName = dbObj.Schema;
					string objName = dbObj.Name;
					// Finds or creates the schema node and, as a side effect, sets tablesNode and
					// viewsNode to its groups, which are used below.
					schemaNode = GetSchemaNode(schemaColl, schemaName);
					// A group is hidden when its schema has no object of that kind, e.g. a schema
					// with only views shows no Tables group.
					tablesNode.Visible = HasTables(schemaName);
					viewsNode.Visible = HasViews(schemaName);

					if (dbObj.IsTable() || dbObj.IsView())
					{
						// The key is schema plus name plus a kind suffix, e.g. schema dbo and
						// table Orders give dboOrderstable; PreviousNextInSchema builds keys the
						// same way.
						objNode = new UltraTreeNode(schemaName + dbObj.Name, dbObj.Name);
						objNode.Tag = dbObj;
						if (dbObj.IsTable())
						{
							objNode.Key += "table";
							// If the key is taken, FixNodeKey appends counters cumulatively:
							// dboOrderstable becomes dboOrderstable1, and if that exists too,
							// dboOrderstable12.
							objNode.Key = FixNodeKey(objNode.Key);
                            // A table whose SynonymOf is non-empty gets the synonym icon instead
                            // of the table icon.
                            if (((DBTable)dbObj).SynonymOf.Equals(""))
                            {
                                objNode.LeftImages.Add(imageList.Images[1]); //image for table
                            }
                            else
                            {
                                objNode.LeftImages.Add(imageList.Images[7]); //image for synonym
							}
                            tablesNode.Nodes.Add(objNode);
						}
						if (dbObj.IsView())
						{
							objNode.Key += "view";
                            objNode.Key = FixNodeKey(objNode.Key);
                            objNode.LeftImages.Add(imageList.Images[3]); //image for view
							viewsNode.Nodes.Add(objNode);
						}
						loadedNodesKeys.Add(objNode.Key);

						if (showAttributes)
							LoadDBAttributesToObj(objNode, dbObj);
					}
				}
			}
			// Reselects the node chosen before the rebuild. If that key no longer exists, nothing
			// is selected. The parent is expanded so the selection is visible.
			if (!lastSelNodeKey.Equals(""))
			{
				UltraTreeNode selNode = dvgTree.GetNodeByKey(lastSelNodeKey);	
				if (selNode != null)
				{
					selNode.Selected = true;
					if (selNode.Parent!=null)
						selNode.Parent.Expanded = true;
				}			
			}		
		}

		/// <summary>
		/// Converts the selected nodes to objects by their tags: the root yields every object, a
		/// schema node all of its objects, a Tables or Views group the matching kind in that
		/// schema, and an object node itself; attribute nodes add nothing.
		/// </summary>
		public DBObjectCollection GetSelectedObjects()
		{
			DBObjectCollection selObjs = new DBObjectCollection();
			foreach (UltraTreeNode node in dvgTree.SelectedNodes)
			{
				object tag = node.Tag;
				if (tag != null)
				{
					if (typeof(string).Equals(tag.GetType()))
					{
						if (((string)tag).Equals("SCHEMA"))
							GetSchemaObjects(node.Text, selObjs, "ALL");
						if (((string)tag).Equals("ROOT"))
							selObjs.AddRange(dbObjects);
						if (((string)tag).StartsWith("TABLES") || ((string)tag).StartsWith("VIEWS"))
						{
							// Group tags have the form TABLES;schema or VIEWS;schema, so part 0 is
							// the kind filter passed to GetSchemaObjects and part 1 is the schema
							// name.
							string[] tagParts = ((string)tag).Split(";".ToCharArray());
							GetSchemaObjects(tagParts[1], selObjs, tagParts[0]);
						}
					}
					if (typeof(DBTable).Equals(tag.GetType()) || typeof(DBView).Equals(tag.GetType()))
					{
						selObjs.Add((DBObject)tag);
					}
				}
			}
			return selObjs;
		}

		public event ObjectSelectionEventHandler ObjectSelected
		{
			add
			{
				objectSelected += value;
			}
			remove
			{
				objectSelected -= value;
			}
		}

		public event ObjectsDropedEventHandler ObjectsDroped
		{
			add
			{
				objectsDroped += value;
			}
			remove
			{
				objectsDroped -= value;
			}
		}

		public event FocusLostEventHandler FocusLost
		{
			add
			{
				focusLost += value;
			}
			remove
			{
				focusLost -= value;
			}
		}
		#endregion

		#region Private Methods
		private void DBTreeControl_Load(object sender, EventArgs e)
		{
			LoadTree();
		}
		private string FixNodeKey(string key)
		{
			int seq = 0;
			while (loadedNodesKeys.Contains(key))
			{
				seq++;
				key = key + seq.ToString();
			}
			return key;
		}

		/// <summary>
		/// Returns the key of a node to reselect after a rebuild. A schema node gives nothing and
		/// the root gives the root key. A table or view gives a neighbouring object in its schema,
		/// since the object itself may have been removed.
		/// </summary>
		private string GetSelectionNearestFocus()
		{
			if (lastSelectedNode != null)
			{
				object tag = lastSelectedNode.Tag;
				if (typeof(string).Equals(tag.GetType()))
				{
					if (((string)tag).Equals("SCHEMA"))
						return "";
					if (((string)tag).Equals("ROOT"))
						return rootNodeName;
				}
				if (typeof(DBTable).Equals(tag.GetType()) || typeof(DBView).Equals(tag.GetType()))
				{
					return PreviousNextInSchema((DBObject)tag);
				}
			}	
			return "";
		}

		/// <summary>
		/// Scans all objects once, comparing ExternalName within the selected object's schema to
		/// pick one that sorts before it, else one that sorts after it, and returns that object's
		/// node key. With no such object it returns the schema of the last object seen from another
		/// schema, which is that schema node's key, or an empty string if there is none.
		/// </summary>
		private string PreviousNextInSchema(DBObject selObj)
		{
			DBObject previous = null;
			DBObject next = null;
			string previousSchema = "";
			foreach (DBObject dbObj in dbObjects)
			{
				if (selObj.Schema.Equals(dbObj.Schema))
				{
					if (previous == null)
					{
						if (dbObj.ExternalName.CompareTo(selObj.ExternalName) < 0)
							previous = dbObj;
					}
					else
					{
						if ((dbObj.ExternalName.CompareTo(previous.ExternalName) < 0) && 
							(dbObj.ExternalName.CompareTo(selObj.ExternalName) < 0))
							previous = dbObj;
					}

					if (next == null)
					{
						if (dbObj.ExternalName.CompareTo(selObj.ExternalName) > 0)
							next = dbObj;
					}
					else
					{
						if ((dbObj.ExternalName.CompareTo(next.ExternalName) > 0) && 
							(dbObj.ExternalName.CompareTo(selObj.ExternalName) > 0))
							next = dbObj;
					}
				}
				else
				{
					previousSchema = dbObj.Schema;
				}
			}
		
			if (previous != null)
			{
				if (previous.IsTable())
					return previous.Schema + previous.Name + "table";
				if (previous.IsView())
					return previous.Schema + previous.Name + "view";
			}
			else
			{
				if (next != null)
				{
					if (next.IsTable())
						return next.Schema + next.Name + "table";
					if (next.IsView())
						return next.Schema + next.Name + "view";
				}
			}
			return previousSchema;
		}

		/// <summary>
		/// Stores the flags under each schema node's text, which equals the schema name. Its two
		/// group children are found through the keys GetSchemaNode gives them: the text plus tables
		/// or views.
		/// </summary>
		private void SaveTreeState()
		{
			treeState.Clear();
			foreach (UltraTreeNode node in rootNode.Nodes)
			{
				bool nodeExpanded = node.Expanded;
				bool tableExpanded = node.Nodes[node.Text+"tables"].Expanded;
				bool viewExpanded = node.Nodes[node.Text+"views"].Expanded;
				treeState.Add(node.Text, new bool[]{nodeExpanded, tableExpanded,viewExpanded});
			}
		}

		private UltraTreeNode GetSchemaNode(TreeNodesCollection schemaColl, string schemaName)
		{
			UltraTreeNode schemaNode;
			UltraTreeNode nextNode = null;
			foreach (object o in schemaColl)
			{
				schemaNode = (UltraTreeNode)o;
				// Schema names match here without regard to case, while the group nodes are looked
				// up by keys built from the name passed in.
				if (StringUtil.EqualsIgnoreCase(schemaNode.Text, schemaName))
				{
					nextNode = schemaNode;
					tablesNode = nextNode.Nodes[schemaName +"tables"];
					viewsNode = nextNode.Nodes[schemaName +"views"];
					break;
				}
			}
			if (nextNode == null)
			{
				bool nodeexpanded = false;
				bool tableexpanded = false;
				bool viewexpanded= false;
				// A schema seen in the previous build gets its saved flags back; a new one starts
				// collapsed, or fully expanded in a selection tree.
				object savedNodeState = treeState[schemaName];
				if (savedNodeState != null)
				{
					nodeexpanded = ((bool[])savedNodeState)[0];
					tableexpanded = ((bool[])savedNodeState)[1];
					viewexpanded = ((bool[])savedNodeState)[2];
				}
				else
				{
					// If is a selection Tree Keep the schemas expanded the firt time the nodes are loaded
					if (isSelectionTree)
					{
						nodeexpanded = true;
						tableexpanded = true;
						viewexpanded = true;
					}
				}
				nextNode = new UltraTreeNode(schemaName, schemaName);
				nextNode.Expanded = nodeexpanded;
				nextNode.Tag = "SCHEMA";
				nextNode.LeftImages.Add(imageList.Images[0]);
				schemaColl.Add(nextNode);
				// The group tags encode both kind and schema for GetSelectedObjects; both groups
				// share one icon.
				tablesNode = new UltraTreeNode(schemaName + "tables", MessagesLabels.Tables);
				tablesNode.Tag = "TABLES;" + schemaName;
				tablesNode.Expanded = tableexpanded;
				tablesNode.LeftImages.Add(imageList.Images[6]);
				viewsNode = new UltraTreeNode(schemaName + "views", MessagesLabels.Views);
				viewsNode.Tag = "VIEWS;" + schemaName;
				viewsNode.Expanded = viewexpanded;
				viewsNode.LeftImages.Add(imageList.Images[6]);
				nextNode.Nodes.Add(tablesNode);
				nextNode.Nodes.Add(viewsNode);
				nextNode.Expanded = true;
			}
			return nextNode;
		}

		/// <summary>
		/// Scans every object and is called once per object in LoadTree; the schema comparison here
		/// is case-sensitive.
		/// </summary>
		private bool HasTables(string schemaName)
		{
			if (dbObjects != null)
			{
				foreach (DBObject dbObj in dbObjects)
				{
					if (dbObj.Schema.Equals(schemaName))
					{
						if (dbObj.IsTable())
							return true;
					}
				}
			}
			return false;
		}

		private bool HasViews(string schemaName)
		{
			if (dbObjects != null)
			{
				foreach (DBObject dbObj in dbObjects)
				{
					if (dbObj.Schema.Equals(schemaName))
					{
						if (dbObj.IsView())
							return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Attribute node keys extend the object node key, so they inherit its uniqueness; primary
		/// key columns are shown with a trailing asterisk.
		/// </summary>
		private void LoadDBAttributesToObj(UltraTreeNode objNode, DBObject dbObject)
		{
			string attName;
			foreach (DBAttribute dbAtt in dbObject.Attributes)
			{
				attName = dbAtt.Name;
				if (dbAtt.IsPrimaryKey)
					attName = attName + "*";
                attNode = new UltraTreeNode(objNode.Key + attName, attName);
				attNode.Tag = dbAtt;
                objNode.Nodes.Add(attNode);

			}
		}

		/// <summary>
		/// Does nothing when no handler is attached, so lastSelectedNode is only updated while
		/// someone is listening.
		/// </summary>
		private void DoObjectSelected()
		{
			if (objectSelected != null)
			{
				if (dvgTree.SelectedNodes.Count > 0)
					lastSelectedNode = dvgTree.SelectedNodes[0];
				objectSelected(this, new ObjectSelectionEventArgs(GetSelectedObjects()));
			}
		}

		/// <summary>
		/// Selects and activates the root node; the tree must already be loaded, since this reads
		/// Nodes[0].
		/// </summary>
		public void SelectFirstNode()
		{
			dvgTree.Focus();
			dvgTree.Nodes[0].Selected = true;
			dvgTree.ActiveNode = dvgTree.Nodes[0];
		}

		private void DoObjectsDroped(System.Windows.Forms.DragEventArgs e)
		{
			if (objectsDroped != null)
			{
				objectsDroped(this, e);
			}
		}

		private void DoFocusLost(EventArgs e)
		{
			if (focusLost != null)
			{
				focusLost(this, e);
			}
		}

		private void dvgTree_DoubleClick(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Raises ObjectSelected only for a double-click that has an active node and lies outside
		/// the 16-pixel strips at the right and bottom.
		/// </summary>
		private void dvgTree_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ((dvgTree.ActiveNode != null) && 
				(e.X < (dvgTree.Right - scroolbarWidth)) &&
				(e.Y < (dvgTree.Bottom - scroolbarWidth)))
				DoObjectSelected();
		}

		private void dvgTree_Scroll(object sender, TreeScrollEventArgs e)
		{
		}

		private void dvgTree_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter raises ObjectSelected for the current selection.
			if (e.KeyCode ==  System.Windows.Forms.Keys.Return)
			{
				DoObjectSelected();
			}
		}

		/// <summary>
		/// The type argument is ALL, TABLES or VIEWS; any other value adds nothing. Matching
		/// objects are appended to selObjs rather than replacing its contents.
		/// </summary>
		private void GetSchemaObjects(string schemaName, DBObjectCollection selObjs, string type)
		{
			foreach (DBObject dbObj in dbObjects)
			{
				if (dbObj.Schema.Equals(schemaName))
				{
					if (type.Equals("ALL"))
					{
						selObjs.Add(dbObj);
					}
					else
					{
						if (type.Equals("TABLES"))
						{
							if (dbObj.IsTable())
							{
								selObjs.Add(dbObj);
							}
						}
						else
						{
							if (type.Equals("VIEWS") && dbObj.IsView())
							{
								selObjs.Add(dbObj);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds only tables and views that are not already present, then rebuilds the whole tree
		/// once.
		/// </summary>
		public void AddRange(DBObjectCollection dbObjs)
		{
			foreach (DBObject dbObj in dbObjs)
			{
				if (dbObj.IsTable() || dbObj.IsView())
				{
					if (!dbObjects.Contains(dbObj))
					{
						dbObjects.Add(dbObj);
					}
				}
			}	
			LoadTree();
		}

		/// <summary>
		/// Adds the objects from objsList whose ExternalName appears in objNames and that are not
		/// already present; names with no match are ignored.
		/// </summary>
		public void AddRange(ArrayList objNames, DBObjectCollection objsList)
		{
			foreach (DBObject dbObj in objsList)
			{
				if (objNames.Contains(dbObj.ExternalName) && !dbObjects.Contains(dbObj))
				{
					dbObjects.Add(dbObj);
				}
			}
			LoadTree();
		}

		/// <summary>
		/// Resolves the selection to objects first, so removing a schema or group node removes
		/// every object under it.
		/// </summary>
		public void RemoveSelectedObjects()
		{
			foreach (DBObject dbObj in GetSelectedObjects())
			{
				dbObjects.Remove(dbObj);
			}
			LoadTree();
		}

		public void RemoveObjects(ArrayList objs)
		{
			DBObject dbObj = null;
			bool selChanged = false;
			// Names are matched against ExternalName, and the tree is rebuilt only if at least one
			// object was removed.
			foreach (string name in objs)
			{
				dbObj = GetDBObject(name);
				if (dbObj != null)
				{
					dbObjects.Remove(dbObj);
					selChanged = true;
				}
			}
			if (selChanged)
				LoadTree();
		}

		public void RemoveAllObjects()
		{
			dbObjects.Clear();
			LoadTree();
		}

		private DBObject GetDBObject(string objName)
		{
			foreach (DBObject dbObj in dbObjects)
			{
				if (dbObj.ExternalName.Equals(objName))
				{
					return dbObj;
				}
			}
			return null;
		}
		#endregion

		#region Drag & Drop
		private void dvgTree_LostFocus(object sender, EventArgs e)
		{
			DoFocusLost(e);
		}

		private void dvgTree_SelectionDragStart(object sender, System.EventArgs e)
		{
			// The selected-node collection itself is the drag payload, which dvgTree_DragDrop
			// reads back by its type.
			dvgTree.DoDragDrop(dvgTree.SelectedNodes, DragDropEffects.Move);
		}
		
		private void dvgTree_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{			
			// Only table and view tags are taken from the dropped nodes; schema, group and
			// attribute nodes are skipped, and objects already present are not added twice.
			foreach (UltraTreeNode node in (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection)))
            {
				object tag = node.Tag;
				if (tag.GetType().Equals(typeof(DBTable)) || tag.GetType().Equals(typeof(DBView)))
				{
					if (!dbObjects.Contains((DBObject)tag))
						dbObjects.Add((DBObject)tag);
				}
			}
			// The tree is rebuilt before subscribers are notified, so handlers see the new
			// contents.
			LoadTree();
			DoObjectsDroped(e);
		}

		private void dvgTree_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Every drag over the tree is accepted as a move, whatever the payload.
			e.Effect = DragDropEffects.Move;
		}

		private void dvgTree_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
		{
			// Escape cancels a drag that started from this tree.
			if (e.EscapePressed)
				e.Action = DragAction.Cancel;
		}

		#endregion
	}
}
