/*
 * Shows a report attribute or variable as a label bound to a ReportAttribute model object. The
 * displayed text is computed from that binding on every read. GetBaseText builds a reference such
 * as &Total(i,j), and text mode pads or cuts it to the model's Width. When a control without a
 * binding is dropped, OnControlAdding runs selection dialogs to choose what it shows. SetParent
 * decides whether the control may change band, and UpdateFrom ties the label to its model through
 * an AttPropertySynchronizer. The companion designer turns off in-place editing.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Design;
using DevExpress.XtraReports.Design;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Ribbons;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers.Structure;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Visitor;
using Jalnora.Architecture.Language.Indexer;
using Jalnora.Architecture.Common.Cache;
using System.Collections.Generic;

namespace Jalnora.Packages.ReportEditor.Controls
{
	/// <summary>
	/// Attached to GxReportAttribute only through the type-name string in XRDesignerAttribute, so
	/// moving or renaming this class means changing that string too.
	/// </summary>
	public class GxReportAttributeDesigner : XRLabelDesigner
	{
		// Disable in place editing
		protected override bool AllowInPlaceEditing
		{
			get
			{
				return false;
			}
		}
	}

	/// <summary>
	/// The string must match this namespace, the designer class name and the assembly that holds
	/// it.
	/// </summary>
	[XRDesignerAttribute("Jalnora.Packages.ReportEditor.Controls.GxReportAttributeDesigner, Jalnora.Editors.Common.Report")]
    public class GxReportAttribute : XRLabel, IReportControl, IOutlinerItem3, IOutlinerItem_DragDrop, IOutlinerItem_Active, IOutlinerItem_ContextMenu, IOutlinerItem_Refresh
	{
		/// <summary>
		/// Model object whose binding drives Text; UpdateFrom replaces it.
		/// </summary>
		private ReportAttribute _component;
		/// <summary>
		/// An AttPropertySynchronizer kept in its base type; it is rebuilt on each UpdateFrom.
		/// </summary>
		private PropertySynchronizer _synchronizer;

		/// <summary>
		/// Starts with a ReportAttribute that has no AttributeReference, so OnControlAdding will
		/// prompt for one.
		/// </summary>
		public GxReportAttribute()
            : this(new ReportAttribute())
		{
		}

		public GxReportAttribute(ReportAttribute reportAttribute)
		{
			UpdateFrom(reportAttribute);
		}

        /// <summary>
        /// Without a resolved typed object, returns the reference name, or "[attribute]" if there
        /// is no name either. An SDT variable with non-empty FieldSpecifier data returns that data.
        /// For other variables, AttNumDim "1" or "2" adds row and column expressions; Total with
        /// numDim "2", row i and column j gives "&amp;Total(i,j)". Any other variable, including an
        /// SDT one with an empty specifier, returns "&amp;" plus its name. Non-variables return the
        /// reference name.
        /// </summary>
        private string GetBaseText()
        {
            AttributeVariableReference attVarRef = _component.AttributeReference;
            if ((attVarRef == null) || (attVarRef.TypedObject == null))
            {
                if ((attVarRef == null) || (string.IsNullOrEmpty(attVarRef.Name)))
                    return "[attribute]";
                else
                    return attVarRef.Name;
            }
            ITypedObject typedObject = attVarRef.TypedObject;
            if (typedObject is Variable)
            {
                Variable variable = (Variable)typedObject;
                if (variable.Type == eDBType.SDT)
                {
                    SDTItemType fieldSpecifier = _component.GetPropertyValue<SDTItemType>("FieldSpecifier");
                    if (fieldSpecifier != null && fieldSpecifier.Data != null && fieldSpecifier.Data.Length > 0)
                    {
                        return fieldSpecifier.Data;
                    }
                }
                else
                {
                    string numDim = variable.GetPropertyValue<string>("AttNumDim");
                    if (numDim == "1")
                        return string.Format("&{0}({1})", typedObject.Name, _component.RowExpression);
                    else if (numDim == "2")
                        return string.Format("&{0}({1},{2})", typedObject.Name,
                            _component.RowExpression,
                            _component.ColExpression);
                }
                return "&" + typedObject.Name;
            }
            else
                return attVarRef.Name;
        }

		/// <summary>
		/// The getter always recomputes from the model; the setter only stores to base.Text. In
		/// text mode the result is exactly Width characters. With Width 8, "&amp;Total" becomes
		/// "&amp;Total  " and "[attribute]" becomes "[attribut".
		/// </summary>
		public override string Text
		{
            get
            {
                string s = GetBaseText();
                if (!_component.IsTextMode)
                    return s;
                else
                {                        
                    if (s.Length < _component.Width)
                        return s.PadRight(_component.Width);
                    else
                        return s.Substring(0, _component.Width);
                }

            }
            set
            {
                base.Text = value;
            }
        }

		public IReportComponent ReportComponent
		{
			get { return _component; }
		}

		public int Id
		{
			get { return _component.Id; }
			set { _component.Id = value; }
		}

        public void OnControlRenamed()
		{
            _synchronizer.OnControlRenamed();
		}

		/// <summary>
		/// A control that is already bound is accepted at once. Otherwise one attribute or variable
		/// is chosen, and a cancel or a non-typed selection rejects the add. A structured type then
		/// needs a member choice.
		/// </summary>
		public bool OnControlAdding(IGxDocument document)
		{
			if (_component.AttributeReference != null)
				return true; // Component already bound to an attribute/variable

			// Select one attribute or variable
			AttributeVariableDialogInfo info = new AttributeVariableDialogInfo();
			info.Object = document.Object;
			info.Document = document;
			info.DialogTitle = Jalnora.Editors.Common.Report.Resources.InsertAttOrVar;
			info.DialogAction = Jalnora.Editors.Common.Report.Resources.CreateAttOrVar;
			info.Filter = TypedObjectKind.Attribute | TypedObjectKind.Variable;
			info.MultiSelection = false;

			System.Collections.Generic.IList<object> selection = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(info);
			if (selection.Count <= 0)
				return false; // User cancelled the dialog

			ITypedObject typedObject = selection[0] as ITypedObject;
			if (typedObject == null)
				return false;

			// The binding is stored before the structured-type check and stays set even if a later
			// step returns false.
			_component.AttributeReference = new AttributeVariableReference(typedObject);
			if (!typedObject.Type.IsStructuredType())
				return true;

			// If it is a structured type, then ask to select the field
			using (new ScopedModelObjectCache())
			{
				ICollection<IStructureItem> memberList;
				// Any return inside this using block still disposes the ScopedModelObjectCache.
				if (!Services.GetService<ISelectAttributeVariableService>().SelectMembers(typedObject, out memberList))
					return false; // User cancelled the dialog

				// Locate the first sub field (not all the members will have a report representation, so skip them)
				IStructureItem levelItem = typedObject.GetAssociatedLevel();
				// Only the first leaf with a non-empty full name is used; if none qualifies, the
				// add is rejected.
				foreach (IStructureItem member in memberList)
				{
					if (member.IsLeafItem)
					{
						string memberName = levelItem.GetFullMemberName(member);
						if (!string.IsNullOrEmpty(memberName))
						{
							// The specifier text is the reference name, a dot and the full member
							// name, for example "Customer.Name".
							_component.SdtFieldSpecifier = new SDTItemType(new ParseableString(document.Object, string.Format("{0}.{1}", _component.AttributeReference.Name, memberName)));						
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Stores the model, copies its settings onto the label, then builds a synchronizer for
		/// that model.
		/// </summary>
		public void UpdateFrom(ReportAttribute reportAttribute)
		{
			_component = reportAttribute;
			ReportControlHelper.UpdateFromReportComponent(this, reportAttribute);
            _synchronizer = new AttPropertySynchronizer(this, _component);
		}

        /// <summary>
        /// This branch runs only when an existing parent is being swapped for a different one. A
        /// first assignment, or a repeat of the same parent, always reaches base.SetParent.
        /// </summary>
        protected override void SetParent(XRControl value)
        {
            //Si ya tiene un padre distinto y ese padre es una banda, Setear viejo padre.
            if( (Parent != null) && (value != this.Parent) )
            {
                if(! BLServices.IsKnowledgeManagerAvailable)
                {
                    // Without the knowledge manager the move is refused: the control keeps its
                    // parent and is only pulled up to fit. With Top 90, Height 20 and a parent
                    // Height of 100, Top becomes 80.
                    if(Top + Height > Parent.Height)
                        Top = Parent.Height - Height;
                    return;
                }
                else
                {
                    if (this.Parent is IReportBandControl)
                        ((IReportBandControl)(this.Parent)).OnControlRemoved(this);
                }
            }
            base.SetParent(value);
        }
        #region IOutlinerItem members
        Image Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.Image
		{
			get
			{
                return Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Edit);
			}
		}

		/// <summary>
		/// Uses the computed Text, so in text mode the outliner shows the padded or truncated form.
		/// </summary>
		string Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.Text
		{
			get
			{
				return Text;
			}
		}

		/// <summary>
		/// Attribute labels are leaves in the outliner: no children and nothing can be dropped into
		/// them.
		/// </summary>
		Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem[] Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.Children
		{
			get
			{
				return null;
			}
		}

		bool Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.HasChildren
		{
			get
			{
				return false;
			}
		}

		void Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.OnMouseEnter()
		{
		}

		void Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.OnMouseLeave()
		{
		}

		void Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.OnSelect()
		{
			ISelectionService service = (ISelectionService)GetService(typeof(ISelectionService));
			if (service != null)
			{
				service.SetSelectedComponents(new object[] {this});
			}
		}
		#endregion

		#region IOutlinerItem_DragDrop
		void Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_DragDrop.Remove()
		{
			if (Parent != null)
			{
				Parent.Controls.Remove(this);
			}
		}

		/// <summary>
		/// The clone wraps a new ReportAttribute built from the current one, with its own
		/// synchronizer.
		/// </summary>
		Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_DragDrop.Clone()
		{
            return new GxReportAttribute(new ReportAttribute(_component));
		}

		bool Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_DragDrop.CanAdd(Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem item)
		{
			return false;
		}

		Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_DragDrop.Add(Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem item)
		{
			return null;
		}

		Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_DragDrop.Insert(Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem afterItem, Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem item)
		{
			return null;
		}
		#endregion

		#region IOutlinerItem_Active

		/// <summary>
		/// Follows Visible, so an attribute hidden by a band's OnControlRemoved is shown as
		/// inactive.
		/// </summary>
		bool Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_Active.IsActive
		{
			get { return Visible; }
		}

		#endregion

		#region IOutlinerItem_ContextMenu

		/// <summary>
		/// Only hidden attributes get a menu, the report editor's "InactiveContext"; visible ones
		/// show nothing here.
		/// </summary>
		void Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_ContextMenu.ShowContextMenu(Point pt)
		{
			if (!Visible)
				UIServices.Menu.ShowContextMenu(UIPackageGuid.ReportEditor, "InactiveContext", pt);
		}

		#endregion
		#region IOutlinerItem3
		public event EventHandler ChildrenChanged;

		private void OnChildrenChanged()
		{
			if (ChildrenChanged != null)
				ChildrenChanged(this, EventArgs.Empty);
		}

		public event EventHandler PropertyChanged;

		private void OnPropertyChanged()
		{
			if (PropertyChanged != null)
				PropertyChanged(this, EventArgs.Empty);
		}
		#endregion

		protected override void SaveLayoutInternal(Stream stream)
		{
			using (LayoutStreamingContext ctx = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				ReportLayoutConverter.SerializeToStream(ReportComponent, stream, ctx);
			}
		}

		/// <summary>
		/// A result that is not a ReportAttribute leaves the current binding in place.
		/// </summary>
		protected override void LoadLayoutInternal(Stream stream)
		{
			using (LayoutStreamingContext ctx = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				ReportAttribute reportAttribute = ReportLayoutConverter.DeserializeFromStream(stream, ctx) as ReportAttribute;
				if (reportAttribute != null)
					UpdateFrom(reportAttribute);
			}
		}
		
		bool IReportControl.Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}
	}
}
