/*
 * Keeps a debugger watch list for the current model and shows it in the property grid label1, with
 * the details editor for the selected entry. The add button's drop-down is rebuilt each time it
 * opens. It lists each object in the model's debug data, with submenus for that object's variables
 * and referenced attributes. Picked entries go into m_watch, and debugger step events refresh
 * m_watch's data. Both paths end in UpdateWatch, which rebinds the grid. Edits made in the grid or
 * in the details editor are mapped back through m_watch to a variable name and sent to the session
 * with SetVariable.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.UI.Framework.Services;
using System.ComponentModel;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Packages.Debugx.UI.Resources;
using Jalnora.Common.Controls.Style;
using Jalnora.Debugx.Common.Data;
using Jalnora.Debugx.Common;
using Jalnora.Architecture.Common.Packages;
using System.Drawing;
using System.Xml;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Controls;
using Jalnora.Common.Collections;
using System.Collections;
using System.ComponentModel.Design;
using Jalnora.Common.Helpers;
using System.Linq;

namespace Jalnora.Packages.Debugx.UI.Watch
{
	[System.Runtime.InteropServices.Guid( "856E1FC0-20A5-4136-B268-8031097B99A2" )]
	public partial class WatchToolwindow : AbstractToolWindow
	{

		private System.Drawing.Icon m_icon = null;
		/// <summary>
		/// Holds every watched variable and attribute and their current values. It is replaced when
		/// the model changes, and the grid only sees the change after UpdateWatch.
		/// </summary>
		private WatchPropertiesObject m_watch = new WatchPropertiesObject();

		public WatchToolwindow()
		{
			InitializeComponent();

			add_btn.Image = GdiHelper.ToBitmap( Resources.Resources.CollectionItem_Add );
			remove_btn.Image = GdiHelper.ToBitmap( Resources.Resources.CollectionItem_Delete );

			this.toolStrip1.Renderer = CustomToolStripRenderer.CreateInstance();

			this.label1.SelectedObject = m_watch;

			remove_btn.Click += remove_btn_Click;
			add_btn.DropDownOpening += add_btn_DropDownOpening;
			add_btn.DropDownClosed += add_btn_DropDownClosed;

			// Step events can arrive off the UI thread; Instance_StepRecived marshals them itself.
			Session.Instance.StepReceived += Instance_StepRecived;
			label1.PropertyChangedEvent += label1_PropertyChangedEvent;
			label1.PropertySelectedEvent += label1_PropertySelectedEvent;
			details.ValueChanged += details_ValueChanged;

			remove_btn.Enabled = false;
			// Adding needs a current model, because the drop-down reads its debug data and objects
			// from UIServices.KB.CurrentModel.
			add_btn.Enabled = UIServices.KB.CurrentModel != null;

			UIServices.Navigator.GetNavigator().CurrentModelChanged += CurrentModelChanged;
			Session.Instance.CurrentSessionTypeChanged += Instance_CurrentSessionTypeChanged;
		}

		/// <summary>
		/// Taken from the Guid attribute on the class.
		/// </summary>
		public static Guid Id
		{
			get { return typeof( WatchToolwindow ).GUID; }
		}

		public override bool ShowInViewMenu
		{
			get { return false; }
		}

		private void Instance_CurrentSessionTypeChanged( object sender, EventArgs e )
		{
			// Any session type other than Debug disables the whole window, toolbar and grid
			// included.
			this.Enabled = Session.Instance.CurrentSessionType == Session.SessionType.Debug;
		}

		private void CurrentModelChanged( KBModel currentModel )
		{
			// A new watch object drops every entry of the previous model. Details is cleared so it
			// does not keep a descriptor from the old grid.
			m_watch = new WatchPropertiesObject();
			UpdateWatch();
			this.remove_btn.Enabled = false;
			this.add_btn.Enabled = ( currentModel != null );
			this.details.SelectedProperty = null;
		}

		void details_ValueChanged( object sender, ComplexVarEditor.SdtValueChangedEventArgs e )
		{
			// The editor's property name is mapped back through m_watch to the debugger variable
			// name. A null or empty result means no mapping exists, and nothing is sent.
			string varName = m_watch.GetPropertyName( e.Property.Name );
			if( !string.IsNullOrEmpty( varName ) )
				Session.Instance.SetVariable( varName, e.Xml );
		}

		void remove_btn_Click( object sender, EventArgs e )
		{
			//find de varible:
			if( label1.SelectedPropertyEnumerator.Property != null && label1.SelectedPropertyEnumerator.HasParent() )
			{
				if( label1.SelectedPropertyEnumerator.Property.Value != null )
				{
					PropertyDescriptor pDes = label1.SelectedPropertyEnumerator.Property.Value.GetTypeDescriptorContext( label1.SelectedPropertyEnumerator ).PropertyDescriptor;

					m_watch.Remove( pDes.Name );
					UpdateWatch();
				}
				else
				{
					m_watch.RemoveObject( label1.SelectedPropertyEnumerator.Property.DisplayName );
					UpdateWatch();
				}
			}
		}

		void label1_PropertySelectedEvent( object sender, VisualHint.SmartPropertyGrid.PropertySelectedEventArgs e )
		{
			// Uses the same parent rule as removal. A parented row whose value is null enables
			// Remove but leaves details on whatever it showed before.
			if( e.SelectedPropertyEnumerator.Property != null && e.SelectedPropertyEnumerator.HasParent() )
			{
				remove_btn.Enabled = true;

				if( e.SelectedPropertyEnumerator.Property.Value != null )
					details.SelectedProperty = e.SelectedPropertyEnumerator.Property.Value.GetTypeDescriptorContext( e.SelectedPropertyEnumerator ).PropertyDescriptor;
			}
			else
			{
				remove_btn.Enabled = false;
				details.SelectedProperty = null;
			}
		}

		void label1_PropertyChangedEvent( object sender, VisualHint.SmartPropertyGrid.PropertyChangedEventArgs e )
		{
			// The new value is read back from m_watch by property name, so m_watch must already
			// hold the edited value when this event fires.
			string varName = m_watch.GetPropertyName( e.PropertyEnum.Property.Name );
			if( !string.IsNullOrEmpty( varName ) )
				Session.Instance.SetVariable( varName, m_watch.GetValue( e.PropertyEnum.Property.Name ) );
		}

		void add_btn_DropDownClosed( object sender, EventArgs e )
		{
			// Items are dropped on close and rebuilt on opening, so the menu always reflects the
			// model's current debug data.
			add_btn.DropDownItems.Clear();
		}

		void add_btn_DropDownOpening( object sender, EventArgs e )
		{
			add_btn.DropDownItems.Clear();

			// Keys that no longer resolve to an object are skipped, so they produce no menu entry.
			foreach( EntityKey key in DebugDataEntity.Get( UIServices.KB.CurrentModel ).ObjectKeys )
			{
				KBObject obj = KBObject.Get( UIServices.KB.CurrentModel, key );
				if( obj != null )
				{
					KBObjectDescriptor d = PackageManager.Manager.GetKBObjectDescriptor( obj.Type );

					ToolStripMenuItem mmNew = new ToolStripMenuItem( obj.Name, d.Bitmap );
					ToolStripMenuItem vars = new ToolStripMenuItem( Resources.Resources.MMVariables );
					ToolStripMenuItem atts = new ToolStripMenuItem( Resources.Resources.MMAttributes );

					// Built only when the submenu opens. It keeps references to attributes only
					// and orders them by name through the SortedList keys.
					atts.DropDownOpening += delegate( object senderAttss, EventArgs argAtts )
					{
						atts.DropDownItems.Clear();

						SortedList<string, EntityKey> sourceAtts = new SortedList<string, EntityKey>();
						foreach( EntityReference er in obj.GetReferences() )
						{
							EntityKey ek = er.To;
							if( ek.Type == ObjClass.Attribute )
							{
								KBObject att = KBObject.Get( UIServices.KB.CurrentModel, ek );
								if( att != null )
								{
									sourceAtts.Add( att.Name, ek );
								}
							}
						}

						if( sourceAtts.Count > 0 )
						{
							List<DgxAttReference> allAttsVar = new List<DgxAttReference>( sourceAtts.Count );
							foreach( string name in sourceAtts.Keys )
							{
								ToolStripMenuItem varItem = new ToolStripMenuItem( name );
								DgxAttReference tag = new DgxAttReference( obj.Key, sourceAtts[name] );
								varItem.Tag = tag;
								varItem.Click += delegate( object senderAtt, EventArgs argVar )
								{
									AddAttribute( ( (ToolStripItem)senderAtt ).Tag as DgxAttReference );
								};

								atts.DropDownItems.Add( varItem );

								allAttsVar.Add( tag );
							}

							// With three attributes, each Insert at 0 pushes earlier items down,
							// giving "All", a separator, then the three names. A single attribute
							// gets no "All" entry.
							if( allAttsVar.Count > 1 )
							{
								atts.DropDownItems.Insert( 0, new ToolStripSeparator() );
								ToolStripMenuItem allAtts = new ToolStripMenuItem( Resources.Resources.MMAll );
								allAtts.Tag = allAttsVar;
								allAtts.Click += delegate( object senderAllAtts, EventArgs argsAllAtts )
								{
									AddAttribute( ( (ToolStripItem)senderAllAtts ).Tag as IEnumerable<DgxAttReference> );
								};
								atts.DropDownItems.Insert( 0, allAtts );
							}
						}
					};

					// Built only when opened. Variables are sorted by name, standard ones are left
					// out, and nStandarts counts the items actually listed.
					vars.DropDownOpening += delegate( object senderVars, EventArgs argVars )
					{
						vars.DropDownItems.Clear();

						if( obj.Parts.ContainsKey( typeof( VariablesPart ).GUID ) )
						{
							VariablesPart varPart = (VariablesPart)obj.Parts[typeof( VariablesPart ).GUID];

							int nStandarts = 0;
							SortedList<string, Variable> sortedVars = new SortedList<string, Variable>();
							foreach( Variable var in varPart.Variables )
							{
								sortedVars.Add( var.Name, var );
							}

							foreach( Variable var in sortedVars.Values )
							{
								if( !var.IsStandard )
								{
									nStandarts++;
									// The doubled ampersand shows a literal "&" before the name
									// instead of marking a mnemonic key.
									ToolStripMenuItem varItem = new ToolStripMenuItem( String.Format( "&&{0}", var.Name ) );
									varItem.Tag = var;
									varItem.Click += delegate( object senderVar, EventArgs argVar )
									{
										AddVariable( ( (ToolStripItem)senderVar ).Tag as Variable );
									};

									vars.DropDownItems.Add( varItem );
								}
							}

							if (nStandarts > 1)
							{
								vars.DropDownItems.Insert( 0, new ToolStripSeparator() );
								ToolStripMenuItem allVar = new ToolStripMenuItem( Resources.Resources.MMAll );
								// The tag holds the whole collection, standard variables included.
								// AddVariable(BaseCollection) filters those out again.
								allVar.Tag = varPart.Variables;
								allVar.Click += delegate( object senderAllVar, EventArgs argsAllVar )
								{
									AddVariable( ( (ToolStripItem)senderAllVar ).Tag as BaseCollection<Variable> );
								};
								vars.DropDownItems.Insert( 0, allVar );
							}
						}
					};

					mmNew.DropDownItems.Add( vars );
					mmNew.DropDownItems.Add( atts );

					add_btn.DropDownItems.Add( mmNew );
				}
			}
		}

		/// <summary>
		/// Pairs the owning object's key with an attribute key, carried in a menu item's Tag until
		/// it is clicked.
		/// </summary>
		internal class DgxAttReference
		{
			EntityKey m_att;
			EntityKey m_obj;

			internal DgxAttReference( EntityKey obj, EntityKey att )
			{
				m_att = att;
				m_obj = obj;
			}

			public EntityKey Attribute
			{
				get { return m_att; }
				set { m_att = value; }
			}

			public EntityKey Object
			{
				get { return m_obj; }
				set { m_obj = value; }
			}
		}

		/// <summary>
		/// Each variable is added without refreshing, then the grid is rebound once for the whole
		/// batch.
		/// </summary>
		private void AddVariable( BaseCollection<Variable> vars )
		{
			foreach( Variable var in vars )
			{
				if( !var.IsStandard )
				{
					AddVariable( var, false );
				}
			}

			UpdateWatch();
		}

		internal void AddVariable( Variable var )
		{
			AddVariable( var, true );
		}

		/// <summary>
		/// UDT, UDTCOL, BOOLEAN and any collection variable get DgxVariableSdt, so they are edited
		/// as structured values; every other scalar is watched as a string. For example, a numeric
		/// non-collection variable becomes string, while a boolean becomes DgxVariableSdt.
		/// </summary>
		private void AddVariable( Variable var, bool refresh )
		{
			Type svarType;
			switch( var.Type )
			{
				case eDBType.UDT:
				case eDBType.UDTCOL:
				case eDBType.BOOLEAN:
					{
						svarType = typeof( DgxVariableSdt );
						break;
					}
				default:
					{
						if( var.IsCollection )
						{
							svarType = typeof( DgxVariableSdt );
						}
						else
						{
							svarType = typeof( string );
						}
						break;
					}
			}

			m_watch.Add( var.KBObject.Key, var.Name, svarType, WatchPropertiesObject.WatchObjType.Variable );

			if( refresh )
				UpdateWatch();
		}

		/// <summary>
		/// A single attribute picked from the menu is added and the grid rebound at once.
		/// </summary>
		internal void AddAttribute( DgxAttReference key )
		{
			m_watch.AddAttribute( key.Object, key.Attribute );

			UpdateWatch();
		}

		/// <summary>
		/// The "All" entry adds every listed attribute and refreshes only once at the end.
		/// </summary>
		void AddAttribute( IEnumerable<DgxAttReference> atts )
		{
			foreach( DgxAttReference reference in atts )
			{
				m_watch.AddAttribute( reference.Object, reference.Attribute );
			}

			UpdateWatch();
		}

		delegate void StepRecivedDelegate( Session.StepData data );
		void Instance_StepRecived( Session.StepData data )
		{
			// The call re-enters this method on the UI thread through Invoke. The return stops the
			// body from also running on the calling thread.
			if( UIServices.Environment.InvokeRequired )
			{
				UIServices.Environment.Invoke( new StepRecivedDelegate( Instance_StepRecived ), new object[] { data } );
				return;
			}

			// The data is updated before rebinding, so the grid shows this step's values.
			m_watch.UpdateData( data.Step );

			UpdateWatch();
		}

		private void UpdateWatch()
		{
			// Every add, remove, step and model change passes through here, so the grid always
			// shows the current m_watch instance.
			label1.SelectedObject = m_watch;
		}

		public override System.Drawing.Icon Icon
		{
			get { return Jalnora.Packages.Debugx.UI.Resources.Resources.watchlisticon; }
		}

	}
}
