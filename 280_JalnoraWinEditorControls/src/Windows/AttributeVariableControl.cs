/*
 * Design-surface controls for a form editor, each keeping its settings in a PropertiesObject.
 * AttributeVariableControl stands in for a field: it holds several WinForms controls keyed by
 * ControlType, shows one at a time, and paints it offscreen with an optional prompt button.
 * GridTextControl draws text-mode grid columns as a title row plus repeated field text, and
 * CanvasControl is a docking panel that hosts child design controls and visits them recursively.
 * All three create a PropertiesAdapter lazily on first use of Properties or the update methods,
 * and forward adapter changes to the editor's DocumentChanged, so SetEditor is expected to have
 * run before any adapter change fires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using System.Security.Permissions;
using Jalnora.Common;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using System.Collections;
using Jalnora.Elderen.Common.Resolvers;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Editors;

namespace Jalnora.WinEditor.Controls.Windows
{
	/// <summary>
	/// Sends property syncing to the inner control actually shown when the target is an
	/// AttributeVariableControl.
	/// </summary>
	internal class AttributeVisualProperty : VisualProperty
	{
		public AttributeVisualProperty(string internalName) : base(internalName)
		{
		}

		public AttributeVisualProperty(string internalName, string visualName) : base(internalName, visualName)
		{
		}

		/// <summary>
		/// For an AttributeVariableControl, returns its active inner control (textbox, combo, list
		/// and so on), so visual settings land on what is drawn; any other control is returned as
		/// is.
		/// </summary>
		public override Control GetControlToSync(Control control)
		{
			AttributeVariableControl attrControl = control as AttributeVariableControl;
			if (attrControl != null)
			{
				return attrControl.InnerControl;
			}

			return control;
		}
	}

	/// <summary>
	/// Maps the stored integer border style to the WinForms BorderStyle enum and back, using plain
	/// casts.
	/// </summary>
	internal class AttributeBorderStyleVisualProperty : AttributeVisualProperty
	{
		public AttributeBorderStyleVisualProperty()
			: base("BorderStyle")
		{
		}

		public override object ToVisibleValue(object value, KBModel model)
		{
			return (BorderStyle)value;
		}

		public override object FromVisibleValue(object value)
		{
			return (int)value;
		}
	}

	/// <summary>
	/// Stored under "HorizontalAlignment" as a lowercase string and shown to the user as
	/// "TextAlign".
	/// </summary>
	internal class HorizontalAlignmentVisualProperty : AttributeVisualProperty
	{
		public HorizontalAlignmentVisualProperty()
			: base("HorizontalAlignment", "TextAlign")
		{
		}

		public override object ToVisibleValue(object value, KBModel model)
		{
			// A null or unknown string falls to the default branch, so anything but "center" or
			// "right" shows as Left.
			string horizAlign = (string)value;
			switch (horizAlign)
			{
				case "left":
					return HorizontalAlignment.Left;
				case "center":
					return HorizontalAlignment.Center;
				case "right":
					return HorizontalAlignment.Right;
				default:
					return HorizontalAlignment.Left;
			}
		}

		/// <summary>
		/// Reverse mapping, e.g. Center gives "center"; a round trip of "justify" ends as "left".
		/// </summary>
		public override object FromVisibleValue(object value)
		{
			switch ((HorizontalAlignment)value)
			{
				case HorizontalAlignment.Left:
					return "left";
				case HorizontalAlignment.Center:
					return "center";
				case HorizontalAlignment.Right:
					return "right";
				default:
					return "left";
			}
		}
	}

	public class AttributeVariableControl : System.Windows.Forms.UserControl, IDesignControl, IElementVisitable
	{
		public AttributeVariableControl()
		{
			Initialize();
		}

		/// <summary>
		/// Inner control currently shown; starts as textBox1 and is what OnPaint draws and
		/// InnerControl returns.
		/// </summary>
		private Control m_ActiveControl;

		/// <summary>
		/// Property bag holding the field reference under "AttID" plus the other settings that
		/// PropertiesSerialization carries.
		/// </summary>
		private readonly PropertiesObject m_Properties = new AttributeVariableControlProperties();
		/// <summary>
		/// Several control types share one inner control, e.g. ComboBox and DynCombo both map to
		/// comboBox1.
		/// </summary>
		private readonly Dictionary<ControlType, Control> m_Controls = new Dictionary<ControlType, Control>();
		/// <summary>
		/// When true, OnPaint reserves a strip on the right for the prompt button; SetView
		/// recomputes it.
		/// </summary>
		private bool m_bDrawPrompt = true;
		/// <summary>
		/// Passed by ref to UpdateControlName so the previous name carries over between calls.
		/// </summary>
		private string m_LastControlName;

		private void Initialize()
		{
			InitializeComponent();
			m_ActiveControl = textBox1;

			m_Controls.Add(ControlType.Check, checkBox1);
			m_Controls.Add(ControlType.ComboBox, comboBox1);
			m_Controls.Add(ControlType.DynCombo, comboBox1);
			m_Controls.Add(ControlType.Edit, textBox1);
			m_Controls.Add(ControlType.ListBox, listBox1);
			m_Controls.Add(ControlType.DynListBox, listBox1);
			m_Controls.Add(ControlType.Radio, groupBox1);

			// All drawing happens in OnPaint with double buffering, which is why OnPaintBackground
			// can do nothing.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

			// Every property change goes through the name update below.
			m_Properties.PropertyValueChanged += new PropertyValueChangedHandler(Properties_PropertyValueChanged);
		}



		/// <summary>
		/// The inner controls are never added to Controls; they are rendered into an offscreen
		/// bitmap with DrawToBitmap, and the bitmap is then copied to the screen in one step.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Bitmap bitmap = new Bitmap(this.ClientSize.Width, this.ClientSize.Height);
			try
			{
				// With the prompt, the background is first filled with the parent's color and the
				// button is placed 16 px wide at the right edge. With a 199x20 client, the button
				// sits at x=183, and the active control is 179 px wide, leaving a 4 px gap in the
				// parent's color.
				if (m_bDrawPrompt)
				{
					using (Graphics graphics = Graphics.FromImage(bitmap))
					{
						using (Brush brush = new SolidBrush(Parent.BackColor))
						{
							graphics.FillRectangle(brush, new Rectangle(Point.Empty, ClientSize));
						}
					}

					promptButton.Location = new Point(ClientSize.Width - 16, 0);
					promptButton.Width = 16;
					promptButton.Height = ClientSize.Height;
					promptButton.DrawToBitmap(bitmap, promptButton.Bounds);
					m_ActiveControl.Size = ClientSize;
					m_ActiveControl.Width -= 20;
				}
				else
				{
					m_ActiveControl.Size = ClientSize;
				}

				m_ActiveControl.DrawToBitmap(bitmap, m_ActiveControl.Bounds);
				// Win32NT with version 5.1 identifies Windows XP; only combos get the label
				// overlay.
				if (m_ActiveControl is ComboBox && Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1) //Win XP
				{
					// Trick for weird combo rendering on WinXP
					Label label = new Label();
					label.BackColor = m_ActiveControl.BackColor;
					label.Font = m_ActiveControl.Font;
					// Doubling "&" keeps the Label from treating it as a mnemonic prefix, so the
					// text shows literally.
					label.Text = m_ActiveControl.Text.Replace("&", "&&");

					// The label is drawn inset so the combo border and drop-down arrow stay
					// visible. A 179x20 combo at (0,0) gives a target of 159x16 at (2,3).
					Rectangle boundsToDraw = m_ActiveControl.Bounds;
					label.Width = boundsToDraw.Width;
					label.Height = boundsToDraw.Height;
					boundsToDraw.X += 2;
					boundsToDraw.Y += 3;
					boundsToDraw.Height -= 4;
					boundsToDraw.Width -= 20;
					label.DrawToBitmap(bitmap, boundsToDraw);
				}

				// The bitmap is disposed in the finally block, whether or not drawing succeeded.
				e.Graphics.DrawImageUnscaled(bitmap, 0, 0);
			}
			finally
			{
				if (bitmap != null)
				{
					bitmap.Dispose();
				}
			}
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			//Do nothing, we draw the background in OnPaint
		}

		/// <summary>
		/// Forwards each property's name and value so FormControlHelper can adjust the control
		/// name.
		/// </summary>
		private void Properties_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			FormControlHelper.UpdateControlName(this, m_Editor, e.Name, e.Value, ref m_LastControlName);
		}

		/// <summary>
		/// Runs the same name update explicitly, using the "AttID" key and the reference just
		/// loaded.
		/// </summary>
		private void OnAfterDeserialize()
		{
			FormControlHelper.UpdateControlName(this, m_Editor, "AttID", AttributeReference, ref m_LastControlName);
		}

		/// <summary>
		/// TryGetValue sets m_ActiveControl to null for a type not in the map, so the textbox is
		/// the fallback. Only Edit can show the prompt, and then only if the resolver allows it.
		/// This method does not invalidate.
		/// </summary>
		public void SetView(ControlType type)
		{
			m_ActiveControl.Visible = false;
			m_Controls.TryGetValue(type, out m_ActiveControl);
			if (m_ActiveControl == null)
				m_ActiveControl = textBox1;
			m_ActiveControl.Visible = true;

			if (type == ControlType.Edit)
				m_bDrawPrompt = FormAttWidthDefaultResolver.ShowPromptButton(m_Properties);
			else
				m_bDrawPrompt = false;
		}

		/// <summary>
		/// Opens the attribute/variable picker with the Variable filter and single selection. It
		/// returns true only when a plain reference was stored in AttributeReference. An empty
		/// selection or a first item that is not an ITypedObject returns false. Structured types
		/// and collection variables instead insert a structure or grid control at this control's
		/// Location and also return false.
		/// </summary>
		private bool SelectAttribute()
		{
			AttributeVariableDialogInfo info = new AttributeVariableDialogInfo();
			info.Object = m_Editor.Object;
			info.Document = m_Editor.Document;
			info.DialogTitle = Messages.InsertAttOrVar;
			info.DialogAction = Messages.CreateAttOrVar;
			info.Filter = TypedObjectKind.Variable;
			info.MultiSelection = false;
			IList<object> selection = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(info);
			if (selection.Count <= 0)
				return false;

			ITypedObject reference = selection[0] as ITypedObject;
			if (reference == null)
				return false;

			if (StructureHelper.IsStructuredType(reference.Type))
			{
				FormControlInserter.InsertStructureControl(m_Editor as IFormPartEditor, reference, Location);
				return false;
			}

			Variable variable = reference as Variable;
			if (variable != null && variable.IsCollection)
			{
				FormControlInserter.InsertGridControl(m_Editor as IFormPartEditor, reference, Location);
				return false;
			}

			AttributeReference = new AttributeVariableReference(reference);
			return true;
		}

		/// <summary>
		/// Returns false when the user cancels the picker or the form type is invalid. When an
		/// existing reference is turned into a local variable, the editor is bound again and the
		/// control repainted before returning true.
		/// </summary>
		public bool InitializeControlIfNeeded()
		{
			if (AttributeReference == null)
			{
				if (!SelectAttribute())
					return false;
			}
			else
			{
				if (FormControlHelper.InvalidFormType(m_Properties, m_Editor))
					return false;

				if (FormControlHelper.MakeVariableAsLocal(m_Properties, "AttID", m_Editor.Document))
				{
					// Re-applies the KB object and form properties after the document changed.
					SetEditor(m_Editor);
					Invalidate();
				}
			}

			TextBox innerTextbox = InnerControl as TextBox;
			if (innerTextbox != null)
			{
				// Workaround for the "Text not realigning on TextAlign change" :(
				HorizontalAlignment textAlign = innerTextbox.TextAlign;
				innerTextbox.TextAlign = HorizontalAlignment.Right;
				innerTextbox.TextAlign = textAlign;
			}

			return true;
		}

		/// <summary>
		/// The picker's result is ignored here; a structure or grid insert still happens as a side
		/// effect.
		/// </summary>
		public void DoDefaultAction()
		{
			SelectAttribute();
		}

		/// <summary>
		/// Kept only in the property bag and hidden from designer serialization, so it travels
		/// inside PropertiesSerialization.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AttributeVariableReference AttributeReference
		{
			get { return m_Properties.GetPropertyValue<AttributeVariableReference>("AttID"); }
			set { m_Properties.SetPropertyValue("AttID", value); }
		}

		/// <summary>
		/// Target for AttributeVisualProperty syncing; changes whenever SetView switches views.
		/// </summary>
		public Control InnerControl
		{
			get { return m_ActiveControl; }
		}

		#region IDesignControl Members

		public bool OnControlAdding()
		{
			return true;
		}

		public void OnControlAdded()
		{
		}

		#endregion
		#region CSharp WinForms stuff

		private IContainer components;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		#region Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.checkBox1 = new MyCheckBox();
			this.comboBox1 = new MyComboBox();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.promptButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(0, 0);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.TabIndex = 0;
			//
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(0, 0);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.TabIndex = 1;
			//
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(0, 0);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.TabIndex = 2;
			//
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(0, 0);
			this.listBox1.Name = "listBox1";
			this.listBox1.ScrollAlwaysVisible = true;
			this.listBox1.TabIndex = 3;
			//
			// groupBox1
			//  
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabIndex = 4;
			//
			// promptButton
			// 
			this.promptButton.Location = new System.Drawing.Point(0, 0);
			this.promptButton.Name = "promptButton";
			this.promptButton.Image = Jalnora.WinEditor.Controls.Resources.Images.PromptButton;
			this.promptButton.TabIndex = 5;
			//
			// AttributeVariableControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Size = new System.Drawing.Size(199, 20);
			this.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private TextBox textBox1;
		private MyCheckBox checkBox1;
		private MyComboBox comboBox1;
		private ListBox listBox1;
		private GroupBox groupBox1;
		private Button promptButton;



		#endregion
		#endregion

		#region IDesignControl Members

		/// <summary>
		/// Reads the designer host from Site, so it is only usable while the control is sited.
		/// </summary>
		protected IDesignerHost Host
		{
			get { return (IDesignerHost)Site.GetService(typeof(IDesignerHost)); }
		}


		/// <summary>
		/// Visits only this control; inner controls are not visited.
		/// </summary>
		public virtual void Accept(IElementVisitor visitor)
		{
			visitor.Visit(this);
		}

		#endregion

		#region IDesignControl Members

		/// <summary>
		/// The stored editor is used later by SelectAttribute and the adapter change handler.
		/// Form-part editors also get the form type and KB object key, set with
		/// SilentSetPropertyValue rather than the indexer that Name uses.
		/// </summary>
		public void SetEditor(BaseEditor editor)
		{
			m_Editor = editor;
			PropertyContextHelper.SetKBObjectProperty(this.Properties, editor.Object);
			if (editor is IFormPartEditor)
			{
				Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
				Properties.SilentSetPropertyValue("KBObjectKey", FormControlHelper.GetKBObjectKey(editor.Object));
			}
		}

		#endregion

		#region IDesignControl Members

		/// <summary>
		/// Hides Control.Name so each rename also updates the "Name" entry in the property bag.
		/// </summary>
		public new string Name
		{
			get
			{
				return base.Name;
			}
			set
			{
				base.Name = value;
				m_Properties["Name"] = value;
			}
		}

		/// <summary>
		/// On set, the order is deserialize, push the values into the control through the adapter,
		/// then refresh the name from the loaded "AttID".
		/// </summary>
		public string PropertiesSerialization
		{
			get { return m_Properties.SerializeToXml(); }
			set
			{
				m_Properties.DeserializeFromXml(value);
				UpdateControl();
				OnAfterDeserialize();
			}
		}

		/// <summary>
		/// Reading Properties creates the adapter as a side effect, so it exists before callers
		/// change properties.
		/// </summary>
		public PropertiesObject Properties
		{
			get { GetAdapter(); return m_Properties; }
		}

		/// <summary>
		/// Walks up the Parent chain past plain WinForms containers to the nearest IDesignControl;
		/// returns null if there is none.
		/// </summary>
		public IDesignControl ParentControl
		{
			get
			{
				Control parentControl = Parent;
				while (parentControl != null)
				{
					if (parentControl is IDesignControl)
						return parentControl as IDesignControl;

					parentControl = parentControl.Parent;
				}

				return null;
			}
		}

		/// <summary>
		/// Copies the current control name into the bag silently, then lets the adapter finish
		/// loading.
		/// </summary>
		public void OnControlLoaded()
		{
			Properties.SilentSetPropertyValue("Name", Name);

			PropertiesAdapter adapter = GetAdapter();
			if (adapter != null)
				adapter.OnControlLoaded();
		}

		#endregion

		#region Adapter Stuff

		private PropertiesAdapter m_Adapter;
		private BaseEditor m_Editor;

		/// <summary>
		/// Called once from GetAdapter; subclasses may override it to supply another adapter over
		/// the same properties.
		/// </summary>
		protected virtual PropertiesAdapter CreateAdapter()
		{
			return new AttributeVariablePropertiesAdapter(this, m_Properties);
		}

		/// <summary>
		/// Lazily creates the adapter and subscribes to its change event exactly once.
		/// </summary>
		private PropertiesAdapter GetAdapter()
		{
			if (m_Adapter == null)
			{
				m_Adapter = CreateAdapter();
				m_Adapter.PropertyChanged += new EventHandler(m_Adapter_PropertyChanged);
			}

			return m_Adapter;
		}

		/// <summary>
		/// Marks the editor's document as changed; m_Editor comes from SetEditor.
		/// </summary>
		void m_Adapter_PropertyChanged(object sender, EventArgs e)
		{
			m_Editor.DocumentChanged(null);
		}

		public void UpdateFromElement(FormElement element)
		{
			GetAdapter().UpdateFromElement(element);
		}

		public void UpdateElement(FormElement element)
		{
			if (m_Properties != null)
			{
				GetAdapter().UpdateElement(element);
			}
		}

		public void UpdateControl()
		{
			if (m_Properties != null)
			{
				GetAdapter().UpdateControl();
			}
		}

		#endregion

		/// <summary>
		/// This control has no design children, so added children are ignored.
		/// </summary>
		public void AddChild(IDesignControl control)
		{
		}
	}

	#region GRID TEXT
	/// <summary>
	/// Shared monospaced fonts for text-mode rendering: regular for titles and underlined for field
	/// text.
	/// </summary>
	public class TextControl
	{
		public static Font LABEL_FONT = new Font("Courier New", 10, FontStyle.Regular);
		public static Font FIELD_FONT = new Font("Courier New", 10, FontStyle.Underline);
	}

	/// <summary>
	/// Removes the left and right sizing handles, so the grid's width cannot be dragged in the
	/// designer.
	/// </summary>
	public class GridTextControlDesigner : System.Windows.Forms.Design.ControlDesigner
	{
		public override System.Windows.Forms.Design.SelectionRules SelectionRules
		{
			get
			{
				return base.SelectionRules & ~(System.Windows.Forms.Design.SelectionRules.LeftSizeable | System.Windows.Forms.Design.SelectionRules.RightSizeable);
			}
		}
	}

	/// <summary>
	/// Text-mode grid whose columns live in GridControlProperties; it repaints whenever a property
	/// changes.
	/// </summary>
	[Designer(typeof(GridTextControlDesigner))]
	public class GridTextControl : System.Windows.Forms.UserControl, IRenderedGrid, IDesignControl
	{
		private readonly GridControlProperties m_Properties;
		private PropertiesAdapter m_Adapter;
		private BaseEditor m_Editor;
		public GridTextControl()
		{
			// The properties object gets this control, and its column add and remove events are
			// re-raised below with the original sender.
			m_Properties = new GridControlProperties(this);
			m_Properties.ColumnAdded += new DesignControlEventHandler(Properties_ColumnAdded);
			m_Properties.ColumnRemoved += new DesignControlEventHandler(Properties_ColumnRemoved);
			m_Properties.PropertyValueChanged += new PropertyValueChangedHandler(Properties_PropertyValueChanged);
		}

		public BaseEditor Editor
		{
			get { return m_Editor; }
		}

		public event DesignControlEventHandler GridColumnAdded;
		public event DesignControlEventHandler GridColumnRemoved;

		void Properties_ColumnAdded(object sender, DesignControlEventArgs e)
		{
			if (GridColumnAdded != null)
				GridColumnAdded(sender, e);
		}

		void Properties_ColumnRemoved(object sender, DesignControlEventArgs e)
		{
			if (GridColumnRemoved != null)
				GridColumnRemoved(sender, e);
		}

		private void Properties_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			Invalidate();
		}

		#region IRenderedGrid
		/// <summary>
		/// Clears cached resolver defaults for these properties first, so UpdateControl and the
		/// repaint use recomputed values.
		/// </summary>
		public void OnColumnsChanged()
		{
			ResolversCache.Instance.InvalidateCache(Properties);
			UpdateControl();
			Invalidate();
		}

		/// <summary>
		/// Get returns each column's XML in column order. Set builds one column per string,
		/// initializes it and loads it into the properties before deserializing its XML, then
		/// refreshes the control once. Existing columns are not cleared.
		/// </summary>
		public ArrayList ColumnsSerialization
		{
			get
			{
				ArrayList array = new ArrayList();
				foreach (PropertiesObject col in m_Properties.Columns)
				{
					array.Add(col.SerializeToXml());
				}
				return array;
			}
			set
			{
				foreach (string xml in value)
				{
					GridControlColumn col = new GridControlColumn();
					m_Properties.InitColumn(col);
					m_Properties.LoadColumn(col);
					col.DeserializeFromXml(xml);
				}
				UpdateControl();
			}
		}
		#endregion

		#region IDesignControl
		public bool InitializeControlIfNeeded()
		{
			return m_Properties.InitializeControlIfNeeded();
		}

		public void DoDefaultAction()
		{
			m_Properties.DoDefaultAction();
		}

		public void Accept(IElementVisitor visitor)
		{
			m_Properties.Accept(visitor);
		}
		#endregion

		#region IDesignControl Members

		/// <summary>
		/// Registers a child as a grid column; a child that is not an IGridColumn arrives as null.
		/// </summary>
		public void AddChild(IDesignControl control)
		{
			m_Properties.LoadColumn(control as IGridColumn);
		}

		#endregion

		/// <summary>
		/// The first pass decides whether any visible column has a non-empty title; if so, every
		/// visible column gets a title row. The second pass lays visible columns out left to right
		/// and stops once x passes the clip's right edge.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			Font labelFont = TextControl.LABEL_FONT;
			Font fieldFont = TextControl.FIELD_FONT;
			bool displayTitlebar = false;
			foreach (IGridColumn col in m_Properties.Columns)
			{
				if ((((col as IControl).PropertyObject) as PropertiesObject).GetPropertyValue<bool>("visible") &&
					!string.IsNullOrEmpty(col.Title))
				{
					displayTitlebar = true;
					break;
				}
			}

			int currentX = 0;
			foreach (IGridColumn column in m_Properties.Columns)
			{
				if (currentX > e.ClipRectangle.Right)
				{
					return;
				}
				PropertiesObject colProps = ((column as IControl).PropertyObject) as PropertiesObject;
				if (colProps.GetPropertyValue<bool>("visible"))
				{
					int uiColCount = colProps.GetPropertyValue<int>("ColCount");
					// Width and ColCount are in character cells; the pixel width is cells times
					// the grid cell width, e.g. 10 cells at 8 px gives 80 px.
					int width = colProps.GetPropertyValue<int>("Width") * FormClass.TextGridSize.Width;
					int currentY = FormClass.TextGridSize.Height;

					// The title row is one grid row high, filled with the title back color, with
					// the title text drawn in the fore color.
					if (displayTitlebar)
					{
						Rectangle titlebarRect = new Rectangle(currentX, 0, width, currentY);
						TextColor color = colProps.GetPropertyValue<TextColor>("TitleBackColorText");
						using (SolidBrush brush = new SolidBrush(color.Color))
						{
							g.FillRectangle(brush, titlebarRect);
						}
						color = colProps.GetPropertyValue<TextColor>("TitleForeColorText");
						System.Windows.Forms.TextRenderer.DrawText(e.Graphics, column.Title, labelFont, titlebarRect, color.Color);

						currentY = FormClass.TextGridSize.Height;
					}
					else
					{
						currentY = 0;
					}

					// The field area runs from below the title (or from the top) down to the clip
					// bottom.
					Rectangle fieldRect = new Rectangle(currentX, currentY, width, e.ClipRectangle.Bottom - currentY);
					TextColor linesBackgroundColor = colProps.GetPropertyValue<TextColor>("LinesBackColorText");
					using (SolidBrush brush = new SolidBrush(linesBackgroundColor.Color))
					{
						g.FillRectangle(brush, fieldRect);
					}

					// The control name is fitted to ColCount characters. "CustomerName" with
					// ColCount 8 becomes "Customer". "Id" with ColCount 5 becomes "Id   ", or "
					// Id" when the default alignment resolves to "right". Truncated names are not
					// aligned.
					String text = column.ControlName;
					if (text.Length > uiColCount)
					{
						text = text.Substring(0, uiColCount);
					}
					else
					{
						string fill = "";
						while (text.Length + fill.Length < uiColCount)
						{
							fill += " ";
						}

						string defaultAlign = null;
						object o;
						if (new AttAlignDefaultResolver().GetDefaultValue(colProps, out o))
						{
							defaultAlign = o as string;
						}
						if ("right".Equals(defaultAlign))
						{
							text = fill + text;
						}
						else
						{
							text = text + fill;
						}
					}

					TextColor linesTextColor = colProps.GetPropertyValue<TextColor>("LinesForeColorText");
					using (SolidBrush brush = new SolidBrush(linesTextColor.Color))
					{
						// The same text is repeated on every grid row until the clip bottom.
						while (currentY < e.ClipRectangle.Bottom)
						{
							System.Windows.Forms.TextRenderer.DrawText(e.Graphics, text, fieldFont, new Point(currentX, currentY), linesTextColor.Color);
							currentY += FormClass.TextGridSize.Height;
						}
					}
					// Only visible columns advance x, so hidden ones take no space.
					currentX += width;
				}
			}
		}

		#region IDesignControl Members
		protected IDesignerHost Host
		{
			get { return (IDesignerHost)Site.GetService(typeof(IDesignerHost)); }
		}

		/// <summary>
		/// Unlike AttributeVariableControl, only the form type is set here, not a KB object key.
		/// </summary>
		public void SetEditor(BaseEditor editor)
		{
			m_Editor = editor;
			PropertyContextHelper.SetKBObjectProperty(this.Properties, editor.Object);
			if (editor is IFormPartEditor)
			{
				Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
			}
		}

		public new string Name
		{
			get
			{
				return base.Name;
			}
			set
			{
				base.Name = value;
				m_Properties["Name"] = value;
			}
		}

		public string PropertiesSerialization
		{
			get { return m_Properties.SerializeToXml(); }
			set
			{
				// After loading, the control is refreshed through the adapter; no name update
				// follows, unlike AttributeVariableControl.
				m_Properties.DeserializeFromXml(value);
				UpdateControl();
			}
		}

		public PropertiesObject Properties
		{
			get { GetAdapter(); return m_Properties; }
		}

		public IDesignControl ParentControl
		{
			get
			{
				Control parentControl = Parent;
				while (parentControl != null)
				{
					if (parentControl is IDesignControl)
						return parentControl as IDesignControl;

					parentControl = parentControl.Parent;
				}

				return null;
			}
		}

		public void OnControlAdded()
		{

		}

		public bool OnControlAdding()
		{
			return true;
		}

		public void OnControlLoaded()
		{
			Properties.SilentSetPropertyValue("Name", Name);

			PropertiesAdapter adapter = GetAdapter();
			if (adapter != null)
				adapter.OnControlLoaded();
		}
		#endregion

		#region Adapter stuff
		protected virtual PropertiesAdapter CreateAdapter()
		{
			return new GridTextPropertiesAdapter(this, m_Properties);
		}

		private PropertiesAdapter GetAdapter()
		{
			if (m_Adapter == null)
			{
				m_Adapter = CreateAdapter();
				m_Adapter.PropertyChanged += new EventHandler(m_Adapter_PropertyChanged);
			}

			return m_Adapter;
		}

		void m_Adapter_PropertyChanged(object sender, EventArgs e)
		{
			m_Editor.DocumentChanged(null);
		}

		public void UpdateFromElement(FormElement element)
		{
			GetAdapter().UpdateFromElement(element);
		}

		public void UpdateElement(FormElement element)
		{
			if (m_Properties != null)
			{
				GetAdapter().UpdateElement(element);
			}
		}

		public void UpdateControl()
		{
			if (m_Properties != null)
			{
				GetAdapter().UpdateControl();
			}
		}
		#endregion
	}

	#endregion

	#region Canvas Control
	/// <summary>
	/// Docking panel standing for the form window; unlike the other controls, its children are real
	/// WinForms children.
	/// </summary>
	[Docking]
	public class CanvasControl : Panel, IDesignControl, IElementVisitable
	{
		#region IDesignControl Members

		protected IDesignerHost Host
		{
			get { return (IDesignerHost)Site.GetService(typeof(IDesignerHost)); }
		}

		/// <summary>
		/// Enter, visit self, then recurse into children in Controls order, then leave. Children
		/// that are not IElementVisitable are skipped along with everything below them.
		/// </summary>
		public virtual void Accept(IElementVisitor visitor)
		{
			visitor.EnterVisitor(this);
			visitor.Visit(this);


			foreach (object ctrl in Controls)
			{
				IElementVisitable visitableCtrl = ctrl as IElementVisitable;
				if (visitableCtrl != null)
					visitableCtrl.Accept(visitor);
			}


			visitor.LeaveVisitor(this);
		}

		public void SetEditor(BaseEditor editor)
		{
			m_Editor = editor;
			PropertyContextHelper.SetKBObjectProperty(this.Properties, editor.Object);
			if (editor is IFormPartEditor)
			{
				Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
			}
		}

		public new string Name
		{
			get
			{
				return base.Name;
			}
			set
			{
				base.Name = value;
				m_Properties["Name"] = value;
			}
		}

		public string PropertiesSerialization
		{
			get { return m_Properties.SerializeToXml(); }
			set
			{
				m_Properties.DeserializeFromXml(value);
				UpdateControl();
			}
		}

		public PropertiesObject Properties
		{
			get { GetAdapter(); return m_Properties; }
		}

		public IDesignControl ParentControl
		{
			get
			{
				Control parentControl = Parent;
				while (parentControl != null)
				{
					if (parentControl is IDesignControl)
						return parentControl as IDesignControl;

					parentControl = parentControl.Parent;
				}

				return null;
			}
		}

		public void OnControlAdded()
		{

		}

		public bool OnControlAdding()
		{
			return true;
		}

		public void OnControlLoaded()
		{
			Properties.SilentSetPropertyValue("Name", Name);

			PropertiesAdapter adapter = GetAdapter();
			if (adapter != null)
				adapter.OnControlLoaded();
		}

		/// <summary>
		/// A canvas needs no setup, so it always reports itself ready.
		/// </summary>
		public bool InitializeControlIfNeeded()
		{
			return true;
		}

		public void DoDefaultAction()
		{
		}

		#endregion

		#region Adapter Stuff
		protected readonly PropertiesObject m_Properties = new ControlProperties("FORMWND", "Form", null);

		protected virtual PropertiesAdapter CreateAdapter()
		{
			return new CanvasPropertiesAdapter(this, m_Properties);
		}

		private PropertiesAdapter m_Adapter;
		private PropertiesAdapter GetAdapter()
		{
			if (m_Adapter == null)
			{
				m_Adapter = CreateAdapter();
				m_Adapter.PropertyChanged += new EventHandler(m_Adapter_PropertyChanged);
			}

			return m_Adapter;
		}

		void m_Adapter_PropertyChanged(object sender, EventArgs e)
		{
			m_Editor.DocumentChanged(null);
		}

		public void UpdateFromElement(FormElement element)
		{
			GetAdapter().UpdateFromElement(element);
		}

		public void UpdateElement(FormElement element)
		{
			if (m_Properties != null)
			{
				GetAdapter().UpdateElement(element);
			}
		}

		public void UpdateControl()
		{
			if (m_Properties != null)
			{
				GetAdapter().UpdateControl();
			}
		}
		#endregion

		private BaseEditor m_Editor;

		#region IDesignControl Members


		/// <summary>
		/// Adds the child as a real control; a non-Control child arrives as null from the cast.
		/// </summary>
		public void AddChild(IDesignControl control)
		{
			Controls.Add(control as Control);
		}

		#endregion
	}
	#endregion
}
