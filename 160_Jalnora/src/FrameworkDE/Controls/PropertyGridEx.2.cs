#define CHECK_PROPERTYCHANGED
#define FILTER_DEVEXPRESS
#define CATEGORY_BATCH_COLLAPSE
#define AUTO_RESTORE_EXPANSION

#define USE_FILTER_BACKGROUND_THREAD
#define NEW_DESCRIPTION_ON_FOCUS

#define TREE_SELECTION
#define SET_SELECTION_FIRST_PROP

#define FOCUS_GRID_ON_SELECT

#define HOT_KEYS_EXECUTION
#define EXPANDABLE_PROPERTIES_STATE_PERSISTENCY
#define ITEM_SELECTION_STATE_PERSISTENCY

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Security.Permissions;
using System.Linq;

using Jalnora.Common.Controls;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

using Lucene.Net.Index;
using Lucene.Net.Analysis;
using Lucene.Net.Util;
using Lucene.Net.Documents;
using Lucene.Net.Store;
using Lucene.Net.Search;
using Lucene.Net.QueryParsers;

using VisualHint.SmartPropertyGrid;

using Singleton = Jalnora.Common.Helpers.SmartInstance;
using PropertiesObject = Jalnora.Common.Properties.PropertiesObject;

using Jalnora.Architecture.Common.Objects;
using Jalnora.FrameworkDE;
using Jalnora.FrameworkDE.Forms;

using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Controls;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Runtime.CompilerServices;

namespace Jalnora.FrameworkDE.Controls
{    
	[ToolboxBitmap(typeof(System.Windows.Forms.PropertyGrid))]
    public partial class PropertyGridEx : VisualHint.SmartPropertyGrid.PropertyGrid, IFormContainer
    {
        public new event PropertyValueChangedEventHandler PropertyValueChanged
        {
            //Hides parent event to avoid sending PropertyGrid event to parent
            add { }
            remove { }
        }

        internal static IDocumentationIntegrator DocumentationIntegrator { get; set; }

        public PropertyGridEx()
        {
	        CheckDisposed();
#if FILTER_DEVEXPRESS
            ShowProperties += OnShowProperties;
#endif
#if HOT_KEYS_EXECUTION
            AllowKeyboardReactions = false;
#endif
		}

		public void OnSortByCategoy(object sender, EventArgs e)
		{
			CheckDisposed();

			UpdateHeaderLinks();
		}

		private void OnSortByAlpha(object sender, EventArgs e)
		{
			CheckDisposed();

			UpdateHeaderLinks();
		}

		public void OnFilterModified(object sender, EventArgs e)
		{
			CheckDisposed();

			UpdateFilterLinks();
		}

		private void OnShowCommentsClicked(object sender, EventArgs e)
		{
			CheckDisposed();

			CommentsVisibility = !CommentsVisibility;
			UpdateHeaderLinks();
		}

		private void OnMarkDirtyProperties(object sender, EventArgs e)
		{
			CheckDisposed();

			MarkDirtyProps = !MarkDirtyProps;
			UpdateHeaderLinks();
		}

		#region ShowDescription

		public void SetShowDescription(bool option)
		{
			CheckDisposed();

			ShowDescription(option);

			_showDescription = false;
			UpdateHeaderLinks();
		}

		private void OnShowDescriptionClicked(object sender, EventArgs e)
		{
			CheckDisposed();

			ShowDescription(!IsDocumentationVisible);

			_showDescription = false;
			UpdateHeaderLinks();
		}
		#endregion

		#region Properties

        private void OnLabelChanged(object sender, EventArgs e)
        {
			CheckDisposed();

			VisualHint.SmartPropertyGrid.PropertyEnumerator prop = GetSelectedProperty();
            if (prop != null)
            {
                MarkPropertyDirty(prop);
            }
        }

        private void MarkPropertyDirty(PropertyEnumerator prop)
        {
			CheckDisposed();

			if (MarkDirtyProps)
            {
                prop.Label = "<B>" + SmartGridUtility.EscapeHTML(prop.Name) + "</B>";
            }
            else
            {
                prop.Label = SmartGridUtility.EscapeHTML(prop.Name);
            }
            prop.RefreshProperty();
        }

        public bool MarkDirtyProps
        {
            get
            {
				CheckDisposed();

                return true; 
            }
            set 
            {
				CheckDisposed();
			}
        }
		#region ExpandAll/CollapseAll

		private void OnPropertyExpanded(object sender, PropertyExpandedEventArgs e)
		{
			CheckDisposed();

#if AUTO_RESTORE_EXPANSION
            if (e.Property.Enumerator != null)
            {
                if (e.Contracting)
                {
                    _autoCollapsedProperties.Add(e.Property.Enumerator.Name);
                }
                else
                {
                    _autoCollapsedProperties.Remove(e.Property.Enumerator.Name);
                }
            }
#endif
        }
        #endregion

        public bool CommentsVisibility
		{
			set
			{
				CheckDisposed();

				Jalnora.FrameworkDE.FrameworkDesktop.WriteSetting("PropertyGridEx.ButtonShowDocumentation", value);
			}
			get
			{
				CheckDisposed();

				String showComments = Jalnora.FrameworkDE.FrameworkDesktop.ReadSetting("PropertyGridEx.ButtonShowDocumentation");

				if (string.IsNullOrEmpty(showComments))
					CommentsVisibility = true;

				return bool.Parse(Jalnora.FrameworkDE.FrameworkDesktop.ReadSetting("PropertyGridEx.ButtonShowDocumentation"));
			}
		}

		private void OnShowCodeClicked(object sender, EventArgs e)
		{
			CheckDisposed();

		}

		#region GUI

		protected override void OnPaint(PaintEventArgs pe)
		{
			CheckDisposed();

			try
			{
				base.OnPaint(pe);

				if (pe.ClipRectangle.X <= PropertyLabelWidth)
				{
					using (Graphics g = CreateGraphics())
					{
						Rectangle rowRect = g.ClipBounds.ToRectangle();
						rowRect.X = 0;
						rowRect.Width = PropertyLabelWidth;

						DrawLinksRow(g, rowRect);
					}
				}
			}
			catch
			{
				//Sometimes CreateGraphics throws an exception #68739
			}
		}

		private void DrawLinksRow(Graphics g, Rectangle r)
		{
			Graphics gres;

			g.FillRectangle(new SolidBrush(Color.WhiteSmoke), r);

			gres = panelLinks.CreateGraphics();
			
			FormsDrawing.BitBlt(g.GetHdc(), r.X, r.Y, r.Width, r.Height, gres.GetHdc(), r.X, r.Y + FormsDrawing.GetScrollPos(FormsDrawing.GetDlgItem(this.Handle.ToInt32(), FormsDrawing.WIN_LIST2), FormsDrawing.SB_VERT), FormsDrawing.BLACKNESS_OR_SRCCOPY);

			g.Dispose();
			gres.Dispose();
		}

		#endregion
#endregion

		private void OnSelectedObjectsChanged(object sender, EventArgs e)
		{
			CheckDisposed();

			NotifyPropertiesChanged();
		}

		private void OnFilterLabelClicked(object sender, EventArgs e)
		{
			CheckDisposed();

			_showFilter = !_showFilter;
			UpdateHeaderLinks();
		}

		private void OnTextChanged(object sender, EventArgs e)
		{
			CheckDisposed();

			ReloadPropertyFilter();
		}

		private void OnRefreshTimerTick(object sender, EventArgs e)
		{
			CheckDisposed();

			_refreshTimer.Stop();
			
			SetFilter(_lastRequestedFilter);
		}

		private PropertyDescriptor SelectedPropertyDescriptor(string propertyName)
		{
			CheckDisposed();

			PropertyDescriptorCollection foundProperties = null;

			object selected = SelectedObject;
			if (selected == null)
			{
				if (SelectedObjects != null && SelectedObjects.Length == 1)
					selected = SelectedObjects[0];
			}

			if (selected != null)
			{
				foundProperties = TypeDescriptor.GetProperties(selected);
			}

			if (foundProperties != null)
			{
				foreach (PropertyDescriptor p in foundProperties)
				{
					if (p.Name == propertyName)
					{
						return p;
					}
				}
			}

			return null;
		}

		private void OnClickEvent(object sender, EventArgs e)
		{
			CheckDisposed();

			if (_backgroundRun)
            {
                return;
            }

            // #65211 - utilization of SuspendLayout...ResumeLayout()
			SuspendLayout();

			try
			{
				PropertyDescriptorCollection properties;
				LinkLabel link = sender as LinkLabel;

				if (link != null)
				{
					switch (link.Text)
					{
						case "A-Z":
							PropertySort = PropertySort.NoSort;
							break;

						case "Category":
							PropertySort = PropertySort.CategorizedAlphabetical;
							break;

						case "Collapse":
							CollapseAllProperties(true);
							break;

						case "Expand":

							//se revisa si existe alguna propiedad "contracted" como expandable
							bool fThereIsContractedExpandableProps = false;
							foreach (VisualHint.SmartPropertyGrid.PropertyEnumerator pProp in Properties)
							{
								fThereIsContractedExpandableProps = pProp.IsExpandableAndContracted || FFindContractedExpandablesSubProps(pProp);

								if (fThereIsContractedExpandableProps)
									break;
							}

							if (fThereIsContractedExpandableProps)
							{
								//de existir se expanden todas las propiedades "expandable"
								if (_myContractedExpandablePropsCache != null)
									_myContractedExpandablePropsCache.Clear();

								ExpandAllProperties(true);
							}
							else
							{
								//de no existir se itera sobre la coleccion de propiedades expandables
								//previamente expandidas por esta libreria ("cache") y se aplica el "Expand"
								//para cada uno de manera de no cargar childrens de las expandables
								if (_myContractedExpandablePropsCache != null)
								{
									foreach (string propName in _myContractedExpandablePropsCache)
									{
										properties = TypeDescriptor.GetProperties(SelectedObject,
											new Attribute[] { new PropertyFilterAttribute(PropertyFilterOptions.All) });
										PropertyDescriptor p = properties[propName];
										PropertyValueChangedEventArgs v = new PropertyValueChangedEventArgs(p, null);
										base.OnPropertyValueChanged(p.Name, v);
									}

									_myContractedExpandablePropsCache.Clear();
								}
							}
							break;

						case "Filter":
							OnFilterLabelClicked(sender, e);
							break;

						case "Help":
							if (DocumentationIntegrator != null)
								ShowDocumentation(!DocumentationIntegrator.IsOpened || !DocumentationIntegrator.PropertiesVisible);
							break;

						default:
							properties = TypeDescriptor.GetProperties(SelectedObject,
								new Attribute[] { new PropertyFilterAttribute(PropertyFilterOptions.All) });
							PropertyDescriptor property = properties[link.Text];
							if (property.PropertyType == typeof(bool))
							{
								bool val = (bool)property.GetValue(SelectedObject);
								property.SetValue(SelectedObject, !val);
							}
							else
							{
								// add proper code to generate a new property Changed event
								PropertyValueChangedEventArgs v = new PropertyValueChangedEventArgs(property, null);
								base.OnPropertyValueChanged(property.Name, v);
							}
							break;
					}
				}
			}
			finally
			{
				//#65211 - utilization of SuspendLayout...ResumeLayout()
				ResumeLayout(false);
			}
		}

#if USE_FILTER_BACKGROUND_THREAD

		private void OnFilterWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			CheckDisposed();

			Search((string)e.Argument);
		}

		private void OnFilterCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			CheckDisposed();

			BeginInvoke(new MethodInvoker(FilterComplete));
		}

		private void FilterComplete()
		{
			_backgroundRun = false;
            EnableDocColumnInView(true);
            EnableMurphyControls(true);
		}
#endif

#if TREE_SELECTION

		public string SelectedPropertyName
		{
			get
			{
				CheckDisposed();

				return _savedPropertySelection;
			}
			set
			{
				CheckDisposed();

				_savedPropertySelection = value;
            }
		}

		private void OnPropertySelected(object sender, PropertySelectedEventArgs e)
		{
			CheckDisposed();

		    PropertyGridRefreshFix.Suppress(this, () =>
		    {
		        SelectedPropertyName = e.Property.Name;
		    });
		}

		private void OnPropertyHyperLinkClicked(object sender, PropertyHyperLinkClickedEventArgs e)
		{
			CheckDisposed();

			OnClickEvent((e.Hyperlink == "LINK_MORE" && e.PropertyData != null) ? e.PropertyData : e.Property, e);
        }

		private void OnPropertyChange(object sender, VisualHint.SmartPropertyGrid.PropertyChangedEventArgs e)
		{
			CheckDisposed();

			if (sender is PropertyEnumerator)
				OnPropertyChange((PropertyEnumerator)sender, e, null);
        }

	    private void OnPropertyChange(PropertyEnumerator prop, VisualHint.SmartPropertyGrid.PropertyChangedEventArgs e, string label)
		{
			CheckDisposed();

			if (_backgroundRun)
            {
                return;
            }

		    PropertyGridRefreshFix.Suppress(this, () =>
		    {
		        // Sincronizo los valores de la propiedad en memoria con la de la interface
		        prop.PropertyDescriptor.SetValue(prop.Instance, prop.Value);
		        if (!String.IsNullOrEmpty(label))
		        {
		            prop.Label = label;
		            prop.RefreshProperty();
		        }
		    });
		}

#endif
#region Selection

		/// <summary>
		/// Sets the objects to be browsed by the System.Windows.Forms.PropertyGrid.
		/// <param name="object">Object whose properties are to be displayed.</param>
		/// <param name="readOnly">Indicates if the object is readonly</param>
		/// </summary>
		public void SetSelectedObject(object @object, bool readOnly)
		{
			CheckDisposed();

			NotifySelectionObjectChanged(@object);

			CacheExpandableProps();
			
			// if the property grid is read only we only show these object public properties that have public set...
			if (readOnly)
			{
				PropertyFilter = PropertyFilterOptions.Public | PropertyFilterOptions.Browsable;
			}

			base.SelectedObject = @object;

			//valida los parametros si estan habilitados para properties
			ValidateParameters(@object);

			// Evitar autoexpansion de propiedades
			Invalidate();

			ForceSelection();
		}

		/// <summary>
		/// Sets the objects to be browsed by the System.Windows.Forms.PropertyGrid.
		/// <param name="objects">Objects whose properties are to be displayed.</param>
		/// <param name="readOnly">Indicates if the objects are readonly</param>
		/// </summary>
		public void SetSelectedObjects(object[] objects, bool readOnly)
		{
			CheckDisposed();

			NotifyMultipleSelectionObjectChanged(objects);

            CacheExpandableProps();

			// if the property grid is read only we only show these object public properties that have public set...
			if (readOnly)
			{
				PropertyFilter = PropertyFilterOptions.Public | PropertyFilterOptions.Browsable;
			}

			base.SelectedObjects = objects;

			// Evitar autoexpansion de propiedades
			Invalidate();

			ForceSelection();
		}

		public new object[] SelectedObjects
		{
			get
			{
				CheckDisposed();

				return base.SelectedObjects;
			}
			set
			{
				CheckDisposed();

				NotifyMultipleSelectionObjectChanged(value);

                CacheExpandableProps();

				base.SelectedObjects = value;
			}
		}

		private void NotifyMultipleSelectionObjectChanged(object[] newObjects)
		{
			CheckDisposed();

			if (newObjects != null && newObjects.Length > 0)
			{
				SelectedObject = newObjects[0];
			}
		}

		/// <summary>
		/// Property alias for base.SelectedObject as the Designer serialize mechanism seems not to see the set/get methods there...
		/// </summary>
		public new object SelectedObject
		{
			get
			{
				CheckDisposed();

				return base.SelectedObject;
			}
			set
			{
				CheckDisposed();

				NotifySelectionObjectChanged(value);
                
                CacheExpandableProps();

                base.SelectedObject = value;
			}
		}

		private void NotifySelectionObjectChanged(object newObject)
		{
			CheckDisposed();

			if (newObject != null)
			{
				PropertiesObject po = newObject as PropertiesObject;
				if (po != null)
				{
					List<BasePropertyProvider> managers = po.PropertiesManagers;
					foreach (BasePropertyProvider manager in managers)
					{
						manager.BackgroundThread = false;
					}
				}
				else
				{
					ICustomTypeDescriptor cd = newObject as ICustomTypeDescriptor;
					if (cd != null)
					{
						PropertyBag bag = cd.GetProperties() as PropertyBag;
						if (bag != null)
						{
							List<BasePropertyProvider> managers = bag.PropertiesManagers;
							foreach (BasePropertyProvider manager in managers)
							{
								manager.BackgroundThread = false;
							}
						}
					}
				}
			}
		}
#endregion

		public void ForceSelection()
		{
			CheckDisposed();

			SelectPropertyByName(_savedPropertySelection);
		}

		#region Disposable

		protected override void Dispose(bool disposing)
		{
			try
			{
#if FILTER_DEVEXPRESS
				if (_dataTable != null)
				{
					_dataTable.Dispose();
					_dataTable = null;
				}
#endif
				if (_writer != null)
				{
					_writer.Dispose();
					_writer = null;
				}
				if (_reader != null)
				{
					_reader.Dispose();
					_reader = null;
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		#endregion

#if TREE_SELECTION

		#region Events

		#region Clicks
		/// <summary>
		/// Procesa los clicks sobre los Hyperlinks de las propiedades
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnClickEvent(object sender, PropertyHyperLinkClickedEventArgs e)
		{
			CheckDisposed();

			if (_backgroundRun)
            {
                return;
            }

			PropertyDescriptorCollection properties;
			string propName;
			PropertyDescriptor property = null;
			VisualHint.SmartPropertyGrid.PropertyEnumerator enumerator = null;

			// cambio la referencia al objeto seleccionado por el objeto que genero la click
			if (sender is PropertyDescriptor)
			{
				propName = ((PropertyDescriptor)sender).Name;
				property = TypeDescriptor.GetProperties(SelectedObject)[propName];
                enumerator = TraverseChildren(propName);
            }
			else if (sender is VisualHint.SmartPropertyGrid.PropertyEnumerator)
			{
				enumerator = (VisualHint.SmartPropertyGrid.PropertyEnumerator)sender;
                propName = enumerator.Name;
                property = enumerator.PropertyDescriptor;
            }
	
			if (enumerator != null)
			{
                switch (e.Hyperlink)
                {
                    default:
                        if (property.PropertyType == typeof(bool))
                        {
                            bool val = (bool)enumerator.Value;
                            enumerator.Value = !val;
                        }
                        else
                        {
                            // add proper code to generate a new property Changed event
                            if (property.Converter.GetStandardValuesSupported(enumerator.Instance))
                            {
                                // Saco el valor previo
                                TypeConverter.StandardValuesCollection converterValue = property.Converter.GetStandardValues(enumerator.Instance);
                                IEnumerator converterValueEnum = converterValue.GetEnumerator();
                                converterValueEnum.MoveNext();
                                object minValue = converterValueEnum.Current;
                                string currentValue = property.GetValue(enumerator.Instance).ToString();

                                converterValueEnum.Reset();
                                while (converterValueEnum.MoveNext())
                                {
                                    if (converterValueEnum.Current.ToString().EqualsIgnoreCaseInvariant(currentValue))
                                    {
                                        object newValue = e.Hyperlink == "LINK_MORE" ? converterValueEnum.Current : minValue;
                                        property.SetValue(enumerator.Instance, newValue);
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                PropertyValueChangedEventArgs v = new PropertyValueChangedEventArgs(property, null);
                                base.OnPropertyValueChanged(property.Name, v);
                            }
                        }
                        break;
                }
			}
        }

        #endregion

        #endregion

        #region Select/Deselect

		private void SelectPropertyByName(string name)
		{
			CheckDisposed();

			if (name != null)
			{
				Action<object> select = (sender) => ((VisualHint.SmartPropertyGrid.PropertyGrid)sender).SelectedProperty = PropertiesRoot.ChildProperties[name];

                if (GridControl != null)
                    select(GridControl);
                else if (GridView != null)
                    select(GridView);
            }
		}
		#endregion

        #region Filter Properties

		private void OnComboFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			CheckDisposed();

			ReloadPropertyFilter();
		}

		private void OnFilterKeyPressed(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			CheckDisposed();

			// toma el valor de la tecla para aplicar copy, paste, undo, cut, etc.
			int keys = e.KeyCode.GetHashCode();

			switch (keys)
			{
				case 0x56:	// PASTE
					e.Handled = e.KeyData == Keys.Control;
					break;
				case 0x58:	// CUT
				case 0x43:	// COPY
				case 0x5A:  // UNDO
					e.Handled = true;
					break;
				case 0x2E:	// DELETE
					e.Handled = true;
					break;
				default:
					break;
			}
		}
		#endregion

		private void OnExpandAll(object sender, EventArgs e)
        {
			CheckDisposed();

			ExpandAllProperties(true);
        }

        private void OnCollapseAll(object sender, EventArgs e)
        {
			CheckDisposed();

			CollapseAllProperties(true);
        }
#endif

		#region Focus Support

		public bool FilterContainsFocus => cmbFilter.ContainsFocus;

		public bool FilterCanUndo => _docUndoManager.CanUndo;

		public int FilterSelectionLength => cmbFilter.SelectionLength;

		public void FilterSelectAll()
		{
			CheckDisposed();

			cmbFilter.SelectAll();
		}

		public void FilterCopy()
		{
			CheckDisposed();

			cmbFilter.Copy();
		}

		public void FilterCut()
		{
			CheckDisposed();

			cmbFilter.Cut();
		}

		public void FilterPaste()
		{
			CheckDisposed();

            cmbFilter.Paste();
		}

		public void FilterUndo()
		{
			CheckDisposed();

            _docUndoManager.ExecuteUndo();
		}
        #endregion

        #region Forms

        public IEnumerable<Form> Forms
		{
			get
			{
				CheckDisposed();

				return new Form[0];
			}
		}

		#endregion

		public void Reset()
		{
			CheckDisposed();
		}

		#region Commands implementation

	    protected override void OnPropertyCreated(PropertyCreatedEventArgs e)
		{
			CheckDisposed();

			base.OnPropertyCreated(e);

			VisualHint.SmartPropertyGrid.PropertyEnumerator prop = e.Property;

            //Limpia la cache del filtro de propiedades
            PropertyDescriptor filterProps;
			if (FiltersProps.TryGetValue(prop, out filterProps))
            {
                if (!DependencyByKey(filterProps))
					_categoriaMasAlta.Remove(prop);
			}

			PropertyDescriptor pd = prop.PropertyDescriptor;
			if (pd != null)
			{
			    Dictionary<Type, CustomPropertyFeelAttribute> feels;
                if (!_propsTypeConverter.TryGetValue(pd, out feels))
                {
                    _propsTypeConverter[pd] = feels = new Dictionary<Type, CustomPropertyFeelAttribute>();
                }
                Type type = prop.PropertyDescriptor.GetType();
                CustomPropertyFeelAttribute feel;
                if (!feels.TryGetValue(type, out feel))
                {
                    feels[type] = feel = prop.PropertyDescriptor.Attributes.OfType<CustomPropertyFeelAttribute>().FirstOrDefault() ?? TypeDescriptor.GetAttributes(prop.PropertyDescriptor.PropertyType).OfType<CustomPropertyFeelAttribute>().FirstOrDefault();
                }
                
                if (feel != null)
                {
#if TREE_SELECTION
                    if (feel.RequiresCustomFeel)
					{
                        prop.UsePropertyFeel = true;
                        feel.InitializeCustomFeel(prop, this);
                    }
                    if (!feel.AllowText)
                    {
                        prop.AllowTyping = false;
                    }
#endif
				}
				else
				{
                    bool toBeChanged = false;
					bool skipOriginal = false;
					
                    CustomPropertyFeelAttribute[] allAttributes = TypeDescriptor.GetAttributes(pd.PropertyType).OfType<CustomPropertyFeelAttribute>().ToArray();
                    foreach (var att in allAttributes)
                    {
                        if (att.PropertyTypeConverterEditor != null || att.Processor != null)
                        {
                            toBeChanged = true;
                            skipOriginal = skipOriginal || att.SkipOriginal;
                        }
                    }

                    if (toBeChanged)
                    {
                        PropertyDescriptor converter = new CustomTypeConverterEditor(prop, allAttributes, pd.Converter);
                        if (skipOriginal)
                            prop.SetPropertyDescriptor(converter);
                        else
                            prop.AddConvertDescriptor(converter);
                    }
                }
			}
		}

		protected override void OnDrawingManagerChanged(EventArgs e)
		{
			CheckDisposed();

		    FiltersProps.Clear();
            _categoriaMasAlta.Clear();
			_columnsHidden = false;

			base.OnDrawingManagerChanged(e);

            foreach (VisualHint.SmartPropertyGrid.PropertyEnumerator p in Properties)
            {
                ForceCreate(p);
            }
		}

		void ForceCreate(VisualHint.SmartPropertyGrid.PropertyEnumerator parent)
		{
			CheckDisposed();

			foreach (VisualHint.SmartPropertyGrid.PropertyEnumerator p in parent.ChildProperties)
			{
				ForceCreate(p);
			}
		}
		#endregion

	    protected override void OnPropertyChanged(VisualHint.SmartPropertyGrid.PropertyChangedEventArgs e)
	    {
		    CheckDisposed();

			base.OnPropertyChanged(e);

		    DebugUtil.DeepProfile($"Property changed: {e.Prop.Name}", () => FrameworkDesktop.ExecuteContexted(() => DoPropertyChanged(e)));
	    }

        #region Internal Properties

        public bool ReadOnly { get; set; }

	    #endregion
	}
}
