/*
 * Adapts a grid element in the web form editor: it renders the grid, inserts and removes columns
 * in the underlying HTML element, tells the grid wrapper about each change and creates an adapter
 * for each column. A column adapter is either the nested ColumnAdap or a UserControlAdap, chosen
 * by position, and both reach their grid through the parent wrapper. The HTML helper calls use
 * 1-based column positions, while AddColumn, RemoveColumn and the wrapper notifications use
 * 0-based indexes, so each crossing adds or subtracts one.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.Editors.Web.PropertyAdapters
{
    public class GridAdap : GxControlAdap, IWebGridControl, IWebAnyGridControl, IUserControlFilter
	{
		public GridAdap(IElementWrapper wrapper)
			: base(wrapper)
		{
		}

		public override string GetHTMLControl()
		{
			return new WebGridRender(this).GetHTMLControl(GxControlType.Grid.ToString());
		}

		/// <summary>
		/// Builds a single ColAttId property from the typed object, or an empty string for null,
		/// and inserts the column; index -1 appends.
		/// </summary>
		public int AddColumn(ITypedObject typedObj, int index)
		{ 	
			Hashtable props = new Hashtable();
			props.Add("ColAttId", typedObj == null ? "" : new AttributeVariableReference(typedObj).ObjData);
			return AddColumn(props, index);
		}   
		
		public int AddColumn(string columnData, int index)
		{
			Hashtable props = new Hashtable();
			// The serialized column data is expanded into properties before insertion.
			GxControlHelper.SerializeFrom(props, columnData);
			return AddColumn(props, index);
		}
        
		private int AddColumn(Hashtable props, int index)
		{
			// -1 means append: with 3 columns, i becomes 3, the column goes to HTML position 4,
			// and 3 is returned.
			int i = (index == -1 ? this.ColumnCount : index);
			GxControlHelperUI.InsertColumn(_Wrapper.HtmlElement, props, i + 1);
			((GridWrapper)_Wrapper).ColumnAdded(index);
			return i;
		}

		#region Properties

		/// <summary>
		/// Takes a 0-based index, so column adapters pass their Position minus one.
		/// </summary>
		internal void RemoveColumn(int index)
		{
			GxControlHelperUI.RemoveColumn(_Wrapper.HtmlElement, index + 1);
			((GridWrapper)_Wrapper).ColumnRemoved(index);
		}

		public int ColumnCount
		{
			get
			{
				// Counted from the HTML element on every read, not cached.
				return GxControlHelperUI.GetColumnCount(_Wrapper.HtmlElement);
			}
		}

		public override bool RenderReadonly
		{
			get
			{
				// Read-only rendering applies only while the grid has no columns.
				return this.ColumnCount == 0;
			}
		}

		#endregion

		public static HtmlControlAdap CreateColumnAdapter(IElementWrapper wrapper, int nColumn)
		{
			// nColumn lets the helper test that one column, so a grid can mix user-control columns
			// and plain columns.
			if (GxControlHelperUI.IsUserControl(wrapper.KBObject, wrapper.HtmlElement, nColumn))
				return new UserControlAdap(wrapper);
			return new ColumnAdap(wrapper);
		}

		#region IGridControl Members     

		/// <summary>
		/// Plain grid column whose property changes invalidate the parent grid rather than the
		/// column itself.
		/// </summary>
		public class ColumnAdap : HtmlControlAdap, IColumnAdap, IWebColumnControl
		{
			public ColumnAdap(IElementWrapper wrapper)
				: base(wrapper, "HTMLSFLCOL", false)
			{
				InitializeProperties();

                // Requires the wrapper to have a parent; the column's context properties are
                // linked to the grid's adapter.
                ContextWebProp.SetParent(this, _Wrapper.Parent.PropertyAdapter);
			}

			PropertiesObject IWebColumnControl.Properties { get { return this; } }

			protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
			{
				using (new Jalnora.Architecture.Common.Cache.ScopedModelObjectCache())
				{
					base.OnPropertyValueChanged(args);

					//Atributo ControlType
					if (args != null && args.Name == "ControlType")
					{
						// A ControlType change passes true to Invalidate, the same rule
						// GxControlAdap applies to its own element.
						_Wrapper.Manager.Invalidate(_Wrapper.Parent, true);
					}
					else
					{
						_Wrapper.Manager.Invalidate(_Wrapper.Parent);
					}
				}
			}            

			public string GetColumnData()
			{
				// Position selects this column inside the grid's HTML element.
				return GxControlHelperUI.GetColumnData(_Wrapper.HtmlElement, this.Position);
			}

			protected override bool SerializeFromHtml(Hashtable props)
			{
				return GxControlHelperUI.SerializeFromHtml(_Wrapper.HtmlElement, props, this.Position);
			}

			protected override void SerializeToHtml(Hashtable props)
			{
				GxControlHelperUI.SerializeToHtml(_Wrapper.HtmlElement, props, this.Position);
			}

            #region IColumnAdap Members

			public GridAdap Grid
			{
				get { return _Wrapper.Parent.PropertyAdapter as GridAdap; }
			}

			public int Position
			{
				// Only valid for a GridColumnWrapper; any other wrapper throws
				// InvalidCastException here.
				get { return ((GridColumnWrapper)_Wrapper).Position; }
			}

			public void RemoveColumn()
			{
				Grid.RemoveColumn(this.Position - 1);
			}

            #endregion

			public override string Type
			{
				get { return "Column"; }
			}
		}

		#endregion

        #region IWebGridControl Members
        
		Jalnora.Common.Properties.PropertiesObject IWebGridControl.Properties
        {
			get { return this; }
        }

		public string GetHtmlUserControl(string userControl, int column)
		{
			// column is 1-based: column 1 reads Children[0]; if that child has no user control
			// adapter, the given markup is returned unchanged.
			UserControlAdap adap = _Wrapper.Children[column - 1].PropertyAdapter as UserControlAdap;
			if (adap != null)
				return adap.GetHTMLControl();
			return userControl;
		}
 
		public IEnumerable<IWebColumnControl> Columns
		{
			get 
			{
				// Lazily yields only the children whose adapter is a web column; other children
				// are skipped.
				foreach (IElementWrapper child in _Wrapper.Children)
				{
					IWebColumnControl col = child.PropertyAdapter as IWebColumnControl;
					if (col != null)
						yield return col;
				}
			}
		}

        public void ShowInsertColumnDialog(int index)
        {
            AttributeVariableDialogInfo info = new AttributeVariableDialogInfo();
            // Multi-selection lets one dialog add several columns, limited to structure items.
            info.MultiSelection = true;
            info.Object = _Wrapper.KBObject;
            info.Document = _Wrapper.Document;
            info.DialogTitle = Resources.Strings.InsertColumns;
            info.DialogAction = Resources.Strings.InsertcolumnstoGridControl;
            info.Filter = TypedObjectKind.Structure;
            IList<object> lst = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(info);
            // An empty selection adds nothing.
            if (lst.Count > 0)
            {
                // Each selected object is cast to ITypedObject, so any other element type throws.
                foreach (ITypedObject tobj in lst)
                {
                    this.AddColumn(tobj, index);
                    // A fixed index is advanced so the picks keep dialog order: index 2 with three
                    // picks places them at 2, 3 and 4; with -1 each is appended in turn.
                    if (index != -1)
                        index++;
                }
            }
        }
        
		public bool IsRootGrid
        {
            get
            {
                // Walks every ancestor; any free style grid above this one makes it non-root.
                for (IElementWrapper parent = _Wrapper.Parent; parent != null;  parent = parent.Parent)
                {
                    if (HtmlTagHelperUI.IsFreeStyleGrid(parent.HtmlElement))
                        return false;
                }
                return true;
            }
        }

        #endregion

		public bool Valid(ControlDefinition control)
		{
			// As a user control filter, accepts only controls that support web HTML.
			return GxControlHelper.UserControlSupportsWebHtml(control);
		}
	}
}
