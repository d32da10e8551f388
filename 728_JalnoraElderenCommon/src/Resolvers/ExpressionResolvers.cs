/*
 * Each class here is an IDefaultResolver that works out a fallback value for one control or object
 * property from the property bag it is given. GetDefaultValue returns true with the computed value
 * when it finds a source; it returns false when it cannot, though several resolvers return true
 * with null or an empty string instead. Sources include parent attribute controls (through
 * ResolverHelper and ControlParentResolver), the containing web form, the owning KB object or its
 * environment's target model, theme classes, and enum or value lists. GetDependencies returns a
 * list of property names, or null or an empty array. The classes keep no shared state;
 * ClasspathDefaultResolver exposes static helpers that CompilerClasspathDefaultResolver calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Entities;

using KBObjectHelper = Jalnora.Elderen.Common.Helpers.KBObjectHelper;
namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Uses the owning KB object's description as the window caption. Returns false with null only
	/// when ResolverHelper finds no object.
	/// </summary>
	public class WndCaptionExpressionDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {

            KBObject kbObject = ResolverHelper.GetObject(properties);
            
            if(kbObject != null)
            {
                string description = kbObject.Description;

                // TextExpressionType is built from the PropertiesObject, so it is used only when
                // the bag is a PropertyManager that has one. Any other bag gets the raw
                // description string.
                if (properties is PropertyManager && ((PropertyManager)properties).PropertiesObject != null)
                {
                    value = new TextExpressionType(((PropertyManager)properties).PropertiesObject, description);
                }
                else
                    value = description;

                
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
		}

	/// <summary>
	/// Picks the value a check box stores when checked, trying sources in a fixed order and always
	/// returning true. The order is: the parent attribute control's ControlCheckValue, then the
	/// second of exactly two enum values, or "true" for a boolean custom type, or the second entry
	/// of ControlValues. After that comes "true" for a boolean exo item, and finally an empty
	/// string.
	/// </summary>
	public class CheckedValueDefaultResolver : IDefaultResolver
	{

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            if (ResolverHelper.GetAttControlParentValue(properties, PropertyNames.ControlCheckValue, out value))
                return true;

            bool isEnumerated = properties.GetPropertyValue<bool>(PropertyNames.IsEnumerated);
            // Read before the branch but only consulted in the non-enumerated path.
            AttCustomType attCustomType = properties.GetPropertyValue(PropertyNames.ATTCUSTOMTYPE) as AttCustomType;
            if (isEnumerated)
            {
                EnumValues enumValues = properties.GetPropertyValue<EnumValues>(PropertyNames.IDEnumDefinedValues);
                if (enumValues != null)
                {
                    // Only an enum with exactly two values qualifies, taking index 1. An enum with
                    // three values falls through to the exo item check and then to the empty
                    // string.
                    if (enumValues.Values.Count == 2)
                    {
                        value = enumValues.Values[1].Value;
                        return true;
                    }
                }
            }
            else
            {
                if (attCustomType != null && attCustomType.DataType == (int)eDBType.BOOLEAN)
                {
                    value = "true";
                    return true;
                }

                CT_GXTXVAL_type valuesType = properties.GetPropertyValue<CT_GXTXVAL_type>(PropertyNames.ControlValues);
                if (valuesType != null)
                {
                    // Unlike the enum case, any list with two or more entries qualifies. For
                    // example, three entries yields Data[1], the second one.
                    if (valuesType.Data.Count > 1)
                    {
                        value = valuesType.Data[1].Value;
                        return true;
                    }
                }
            }

			ExoItemElderenType exoItemType = properties.GetPropertyValue<ExoItemElderenType>(PropertyNames.ExoItemType);
			if (exoItemType!=null && exoItemType.DataType == eDBType.Boolean){
                value = "true";
                return true;
			}

            // Returning true here means the caller receives an empty string as a real default
            // rather than "no default".
            value = string.Empty;
			return true;
		}

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
			return null;
		}

        #endregion
	    }
	/// <summary>
	/// The default itself is always a ClassPathType over an empty string. The static helpers
	/// compute a classpath directory that other resolvers use.
	/// </summary>
	public class ClasspathDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Returns null for a null model or for any model type other than Local or AgentLibrary.
		/// Otherwise it resolves against the environment's target model, falling back to the model
		/// itself when there is no target.
		/// </summary>
		internal static string GetClasspathDir(KBModel model, IPropertyBag properties)
		{
			if (model == null ||
				(model.Type != Udm.Framework.ModelType.Local &&
				model.Type != Udm.Framework.ModelType.AgentLibrary))
				return null;

			return GetClasspathDir((model.Environment.TargetModel ?? model).GetAs<BeldeLia>(), properties);
		}

		/// <summary>
		/// An Android generator yields the generator's full path. A missing generator makes the
		/// null-conditional comparison false, so it, like every other generator, yields the web
		/// target full path.
		/// </summary>
		internal static string GetClasspathDir(BeldeLia beldeLia, IPropertyBag properties)
		{
			GxGenerator gxGenerator = properties.GetPropertyValue<GxGenerator>(PropertyNames.GX_GENERATOR_PROP);
			if (gxGenerator?.GeneratorType == GeneratorType.Android)
			{
				return Helpers.KBModelHelper.GetFullPath(gxGenerator);
			}
			else
				return beldeLia.WebTargetFullPath;
		}

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = new ClassPathType("");

			return true;
		}

		#endregion

		#region IResolver Members

		private readonly string[] m_Dependencies = new string[] { "TOMCAT_PATH" };

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}

		#endregion
	}
    /// <summary>
    /// Delegates to BindingDefaultResolver under the ColTitleExpression key. Returns true only when
    /// the result's string form is non-blank. For a value such as "  " it returns false but leaves
    /// that value in the out parameter.
    /// </summary>
    public class ColTitleDefaultResolver : IDefaultResolver
    {

        #region IDefaultResolver Members

        /// <summary>
        /// One BindingDefaultResolver instance is created per resolver object and reused on every
        /// call.
        /// </summary>
        BindingDefaultResolver m_bindingDefault = new BindingDefaultResolver();

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
			m_bindingDefault.GetDefaultValue(properties, out value, PropertyNames.ColTitleExpression);
			if (value != null && value.ToString().Trim().Length > 0)
				return true;
			else
				return false;
		}

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
	#region ColTitleExpressionDefaultResolver
	/// <summary>
	/// Builds a column title expression from the column's attribute or variable reference,
	/// preferring ColAttId and falling back to AttID.
	/// </summary>
	public class ColTitleExpressionDefaultResolver : IDefaultResolver
	{
		#region Resolvers implementation
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			AttributeVariableReference attVarRef = properties.GetPropertyValue<AttributeVariableReference>(PropertyNames.ColAttId);
			if (attVarRef == null)
				attVarRef = properties.GetPropertyValue<AttributeVariableReference>(PropertyNames.AttID);

			if (attVarRef != null && attVarRef.TypedObject != null)
			{
				// For structured types with a field specifier, the member's own column title is
				// used. Otherwise, or when that lookup returns null, the generic expression below
				// is used.
				if (StructureHelper.IsStructuredType(attVarRef.TypedObject.Type, null))
				{
					string fieldSpecifierString = PropertyAccessor.GetValueString(properties, PropertyNames.FieldSpecifier);
					if (!string.IsNullOrEmpty(fieldSpecifierString))
					{
						string columnTitle = Parts.MemberLevel.GetColumnTitle(attVarRef.TypedObject, fieldSpecifierString);
						if (columnTitle != null)
						{
							value = TextExpressionTypeConverter.Create(properties, columnTitle);
							return true;
						}
					}
				}

				// For a reference named Price this produces the text "=Price.ColumnTitle", wrapped
				// by TextExpressionTypeConverter.
				value = TextExpressionTypeConverter.Create(properties, string.Format("={0}.ColumnTitle", attVarRef.Name));
				return true;
			}

			// No reference, or a reference without a typed object, gives no default.
			value = null;
			return false;

		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion Resolvers implementation
	}
	#endregion ColTitleExpressionDefaultResolver

	/// <summary>
	/// Resolves column AutoResize. An explicit false on the parent attribute control wins outright.
	/// Otherwise the containing form's AutoResize is used when there is a form.
	/// </summary>
	public class ColumnAutoResizeDefaultResolver : IDefaultResolver
    {

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            bool hasValue = ResolverHelper.GetAttControlParentValue(properties, PropertyNames.AutoResize, out value);
            // The cast assumes the parent value is a bool. A parent value of true does not stop
            // here; it is overridden by the form's setting below.
            if (hasValue && value != null && !(bool)value)
                return hasValue;

            IPropertyBag form = Parts.WebForm.ContextWebProp.GetParent(properties);
            if (form != null)
            {
                value = form.GetPropertyValue<bool>(PropertyNames.AutoResize);
                return true;
            }
            else
                return hasValue;
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
    /// <summary>
    /// Copies LinesColor from the containing form. Returns false with null when the column has no
    /// form parent.
    /// </summary>
    public class ColumnLinesColorDefaultResolver : IDefaultResolver
    {

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            IPropertyBag form = Parts.WebForm.ContextWebProp.GetParent(properties);
            if (form != null)
            {
                value = form.GetPropertyValue(PropertyNames.LinesColor);
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
    /// <summary>
    /// Copies LinesFont from the containing form. Returns false with null when there is no form
    /// parent.
    /// </summary>
    public class ColumnLinesFontDefaultResolver : IDefaultResolver
    {

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            IPropertyBag form = Parts.WebForm.ContextWebProp.GetParent(properties);
            if (form != null)
            {
                value = form.GetPropertyValue(PropertyNames.LinesFont);
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
    /// <summary>
    /// Copies TitleColor from the containing form. Returns false with null when there is no form
    /// parent.
    /// </summary>
    public class ColumnTitleColorDefaultResolver : IDefaultResolver
    {

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            IPropertyBag form = Parts.WebForm.ContextWebProp.GetParent(properties);
            if (form != null)
            {
                value = form.GetPropertyValue(PropertyNames.TitleColor);
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
    /// <summary>
    /// Copies TitleFont from the containing form. Returns false with null when there is no form
    /// parent.
    /// </summary>
    public class ColumnTitleFontDefaultResolver : IDefaultResolver
    {

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            IPropertyBag form = Parts.WebForm.ContextWebProp.GetParent(properties);
            if (form != null)
            {
                value = form.GetPropertyValue(PropertyNames.TitleFont);
                return true;
            }
            else
            {
                value = null;
                return false;
            }
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
    /// <summary>
    /// Computes a grid column's default width. Text forms get a width in characters; other forms
    /// get a pixel width that fits both the control and its title. It needs a PropertyManager owned
    /// by a control with a parent, plus a model and both form fonts; otherwise it returns false
    /// with null.
    /// </summary>
    public class ColumnWidthDefaultResolver : IDefaultResolver
    {
        /// <summary>
        /// Pixels added on each side of the measured title text, so the title gets 8 extra pixels
        /// in total.
        /// </summary>
        private const int TITLE_SIDE_MARGIN = 4;

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            PropertyManager prop = properties as PropertyManager;
            if (prop != null && prop.Owner is Jalnora.Common.Framework.Objects.IControl)
            {
                Jalnora.Common.Framework.Objects.IControl column = prop.Owner as Jalnora.Common.Framework.Objects.IControl;
                Jalnora.Common.Framework.Objects.IControl form = column.Parent;
                if (form != null)
                {
                    PropertiesObject po = form.PropertyObject as PropertiesObject;
                    System.Drawing.Font titleFont = po.GetPropertyValue<System.Drawing.Font>(PropertyNames.TitleFont);
                    System.Drawing.Font linesFont = po.GetPropertyValue<System.Drawing.Font>(PropertyNames.LinesFont);
                    KBModel model = ResolverHelper.GetModel(properties);

                    if (model != null && titleFont != null && linesFont != null)
                    {
                        string title = properties.GetPropertyValue<string>(PropertyNames.ColTitle);
                        if (title == null)
                            title = string.Empty;
                        else
                        {
                            // When the knowledge base has a translation for the title, the
                            // translated text is measured instead, so the width follows the
                            // translated length.
                            string titleTranslated = Elderen.Common.Objects.Translations.TranslationCache.GetTranslationFor(model.KB, title);
                            if (titleTranslated != null)
                                title = titleTranslated;
                        }


                        int colCount = properties.GetPropertyValue<int>(PropertyNames.ColCount);


                        string formType = properties.GetPropertyValue<string>(PropertyNames.FormType);
                        // Text form example: ColCount 10 and a 13-character title give 13, and a
                        // column that is not the last becomes 14. The last column skips the extra
                        // character.
                        if (Parts.Form.FormType.Text.ToString().Equals(formType))
                        {
                            if (title.Length > colCount)
                                colCount = title.Length;
                            // Compares control references; GetLastChild returns the final child in
                            // the parent's enumeration order.
                            if (GetLastChild(form) != column)
                                colCount++;

                            value = colCount;
                            return true;
                        }

                        // When FormAttWidthDefaultResolver cannot give a control width, execution
                        // falls through to the false return at the end.
                        if (FormAttWidthDefaultResolver.GetControlDefaultWidth(properties.GetPropertyValue<int>(PropertyNames.ControlType), properties, linesFont, colCount, out value))
                        {
                            // Example: a control width of 80 and a title measuring 90 px give 90 +
                            // 8 = 98, which exceeds 80. The result is 98 + 1 = 99. The +1 is
                            // applied whether or not the title was wider.
                            int titleWidthPx = Jalnora.Common.Helpers.Strings.TextMetrics.GetTextWidth(titleFont, title) + TITLE_SIDE_MARGIN * 2;
                            if (titleWidthPx > (int)value)
                                value = titleWidthPx;
                            value = (int)value + 1;

                            return true;
                        }
                    }
                }
            }

            value = null;
            return false;
        }

        /// <summary>
        /// Walks every child and keeps the last one seen; returns null for a control with no
        /// children.
        /// </summary>
        Jalnora.Common.Framework.Objects.IControl GetLastChild(Jalnora.Common.Framework.Objects.IControl grid)
        {
            Jalnora.Common.Framework.Objects.IControl last = null;
            foreach (Jalnora.Common.Framework.Objects.IControl child in grid.Children)
            {
                last = child;
            }

            return last;
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
    /// <summary>
    /// Takes CommitOnExit from the owning KB object's environment target model, not from the
    /// object's own model. Returns false when the bag is not a PropertyManager, the owner is not a
    /// KBObject, or there is no target model.
    /// </summary>
    public class CommitOnExitDefaultResolver:IDefaultResolver{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value){
			PropertyManager prop = properties as PropertyManager;
			if(prop!=null){
				KBObject kbObject = prop.Owner as KBObject;
				if (kbObject != null){
					KBModel model = kbObject.Model.Environment.TargetModel;
					if (model!=null){
						value = ((PropertiesObject)model).GetPropertyValue(PropertyNames.CommitOnExit);
						return true;
					}
				}
			}
			value = null;
			return false;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Produces the compiler classpath ".;.\drivers\*;.\modules\*;.\std\*" (semicolon-joined,
	/// relative entries). When ClasspathDefaultResolver finds no classpath directory, it returns
	/// true with a null value instead of false. The directory itself is not part of the result.
	/// </summary>
	public class CompilerClasspathDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
			List<string> classpath = new List<string>();
			KBModel model = ResolverHelper.GetModel(properties);
			if (string.IsNullOrEmpty(ClasspathDefaultResolver.GetClasspathDir(model, properties)))
            {
                value = null;
                return true;
            }
			classpath.Add(".");
			classpath.Add(@".\drivers\*");
			classpath.Add(@".\modules\*");
            classpath.Add(@".\std\*");
            value = string.Join(";", classpath);
            return true;        
        }

        #endregion

        #region IResolver Members
        public string[] GetDependencies()
        {
              return new string[] { PropertyNames.ReferencedFiles };
        }
        #endregion
    }
    /// <summary>
    /// Chooses "idOnline" when the owning object is a main SD object and "idInherit" in every other
    /// case. This includes when no KB object can be found, so it always returns true.
    /// </summary>
    public class ConnectivitySupportDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObject kbObject = null;
            PropertyManager prop = properties as PropertyManager;
            // The PropertyManager owner is tried first; KBObjectHelper.GetFromObject is the
            // fallback for other bags or non-KBObject owners.
            if (prop != null)
                kbObject = prop.Owner as KBObject;
            if (kbObject == null)
                kbObject = KBObjectHelper.GetFromObject(properties);

            if (kbObject != null && KBObjectHelper.IsSDObject(kbObject.Type) && kbObject.GetPropertyValue<bool>(PropertyNames.IsMain))
                value = "idOnline";
            else
                value = "idInherit";

            return true;
        }

        #endregion

        #region IResolver Members
        /// <summary>
        /// A single static array shared by all instances; it names IsMain, one of the properties
        /// the choice reads.
        /// </summary>
        static string[] s_Dependencies = new string[] { PropertyNames.IsMain };
        public string[] GetDependencies()
        {
            return s_Dependencies;
        }
        #endregion
    }
    /// <summary>
    /// Copies idConnectivitySupport from the object referenced by SuperAppMain, resolved in the
    /// bag's model. With no reference it returns true with null.
    /// </summary>
    public class ConnectivitySupportSuperAppDefaultResolver : IDefaultResolver
    {

        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBObjectReference sdt = properties.GetPropertyValue<KBObjectReference>(PropertyNames.SuperAppMain);
            if (sdt != null)
            {
                KBModel model = ResolverHelper.GetModel(properties);
                value = sdt.GetKBObject(model).GetPropertyValue(PropertyNames.idConnectivitySupport);
            }
            else
                value = null;

            return true;            
        }

        #endregion

        #region IResolver Members
        static string[] s_Dependencies = new string[] { PropertyNames.SuperAppMain};
        public string[] GetDependencies()
        {
            return s_Dependencies;
        }
        #endregion
    }
	/// <summary>
	/// Derives a short title from the last one or two words of the formatted horizontal
	/// description. For example, "Customer Last Name" gives "Last Name", "Customer Name" gives
	/// "Name", and "Name" stays "Name". A null description yields an empty string; the method
	/// always returns true.
	/// </summary>
	public class ContextualTitleDefaultResolver : IDefaultResolver    {
		#region IDefaultResolver Members
		private string []m_dependencies = new string[]{PropertyNames.HORIZONTAL_DESCRIPTION};
		
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = "";
			string description = properties.GetPropertyValue<string>(PropertyNames.HORIZONTAL_DESCRIPTION);
			if(description!=null)
			{			
				description = Jalnora.Common.Helpers.Strings.Format.GetDescription(description);
				// Splits on single spaces only, so repeated spaces create empty pieces. For
				// example, "A  B" splits into three pieces and yields " B".
				string[] pieces = description.ToString().Split(' ');
				if(pieces.Length==1)
					value = description.ToString();
				else if(pieces.Length==2)
					value = pieces[1];
				else
					value = string.Join(" ",pieces, pieces.Length-2,2);
			}
			return true;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
	/// <summary>
	/// Inherits GxFormat from the parent control. A parent value of Default becomes GxEdit unless
	/// this control is ReadOnly. A missing parent or null value gives false.
	/// </summary>
	public class ControlAttFormatDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = ControlParentResolver.Instance.GetParent(properties, PropertyNames.GxFormat);
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, PropertyNames.GxFormat);
				if (value != null)
				{
					if (value is int && (int)value == (int)ControlFormat.Default)
					{
						if (properties.GetPropertyValue<int>(PropertyNames.ControlType) != (int)ControlType.ReadOnly)
							value = (int)ControlFormat.GxEdit;
					}
					return true;
				}
			}
	
			value = null;
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	/// <summary>
	/// Maps the control's metadata class to a named base theme class from the model. Table, row,
	/// column and cell all map to "Table". An unlisted class, a missing model or an unknown theme
	/// class leaves value null and returns false.
	/// </summary>
	public class ControlBaseClassDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			PropertyManager prop = properties as PropertyManager;
			if (prop != null)
			{
				PropertiesObject pobj = prop.PropertiesObject;
				if (pobj != null)
				{
					KBModel model = PropertyContextHelper.GetModel(pobj);
					if (model != null)
					{
						ThemeClass themeClass = null;
						switch (pobj.PropDefinitionCollection.ObjClass)
						{
							case METAOBJ.HTMLATT:
								themeClass = ThemeClass.Get(model, "Attribute");
								break;
							case METAOBJ.HTMLSFL:
								themeClass = ThemeClass.Get(model, "Grid");
								break;
							case METAOBJ.HTMLSFLCOL:
								themeClass = ThemeClass.Get(model, "Attribute");
								break;
							case METAOBJ.HTMLBTN:
								themeClass = ThemeClass.Get(model, "Button");
								break;
							case METAOBJ.HTMLERRVW:
								themeClass = ThemeClass.Get(model, "ErrorViewer");
								break;
							case METAOBJ.HTMLSPAN:
								themeClass = ThemeClass.Get(model, "TextBlock");
								break;
							case METAOBJ.HTMLSFLFS:
								themeClass = ThemeClass.Get(model, "FreeStyleGrid");
								break;
							case METAOBJ.HTMLTBL:
							case METAOBJ.HTMLTBLROW:
							case METAOBJ.HTMLTBLCOL:
							case METAOBJ.HTMLTBLCELL:
								themeClass = ThemeClass.Get(model, "Table");
								break;
							case METAOBJ.HTMLLINK:
								themeClass = ThemeClass.Get(model, "Hyperlink");
								break;
							case METAOBJ.HTMLIMG:
								themeClass = ThemeClass.Get(model, "Image");
								break;
							case METAOBJ.HTMLBODY:
								themeClass = ThemeClass.Get(model, "Form");
								break;
							case METAOBJ.HTMLFIELDSET:
								themeClass = ThemeClass.Get(model, "Group");
								break;
							case METAOBJ.HTMLDIV:
								themeClass = ThemeClass.Get(model, "Section");
								break;
							case METAOBJ.HTMLEMBPAGE:
								themeClass = ThemeClass.Get(model, "EmbeddedPage");
								break;
						}
						
						if (themeClass != null)
						{
							value = new ThemeClassReferenceList(themeClass);
							return true;
						}
					}
				}
			}
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return new string[0];
		}

		#endregion
	}
	/// <summary>
	/// Derives a pixel border width from the theme's Border class border_width. For example,
	/// "2.5px" gives "2", because the int cast truncates. Any valid non-px unit gives "0", and an
	/// invalid or missing width gives false.
	/// </summary>
	public class ControlBorderWidthDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object themeParent = ControlThemeParentResolver.Instance.GetParent(properties, "Border");
			decimal dec;
			string unit;
			if (themeParent != null && LengthPropertyValidator.IsCssValid(PropertyAccessor.GetValueString(themeParent, "border_width"), out dec, out unit))
			{
				if (unit == "px")
					value = ((int)dec).ToString();
				else
					value = "0";
				return true;
			}

			value = null;
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return new string[0];
		}

		#endregion
	}
	/// <summary>
	/// Resolves the control's theme class list. Table rows, columns and cells always get an empty
	/// list. Next comes the parent attribute's ATTThemeClass, read under the object's theme. After
	/// that comes the BaseClass list, possibly replaced by the theme's predefined style of the same
	/// name.
	/// </summary>
	public class ControlClassDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
            PropertiesObject prop = ((PropertyManager)properties).PropertiesObject;
            if (prop != null)
            {
                string type = prop.PropDefinitionCollection.ObjClass;
                if (type == METAOBJ.HTMLTBLROW ||
                    type == METAOBJ.HTMLTBLCOL ||
                    type == METAOBJ.HTMLTBLCELL)
                {
                    value = new ThemeClassReferenceList();
                    return true;
                }
            }
            
            KBObjectReference theme = null;
			KBObject kbObject = KBObjectHelper.GetFromObject(properties);
			if (kbObject != null)
				theme = kbObject.GetPropertyValue<KBObjectReference>(PropertyNames.Theme);
			object attParent = ControlParentResolver.Instance.GetParent(properties, PropertyNames.ATTThemeClass);
			if (attParent != null)
			{
				// The contextual theme definition is created for the parent's PropertiesObject and
				// disposed at the end of this block, right after the parent's value is read.
				using (new ResolverHelper.ContextualPropertyDefinition(attParent as PropertiesObject, Resolvers.ResolverHelper.CONTEXTUAL_THEME, theme))
				{
					value = PropertyAccessor.GetValue(attParent, PropertyNames.ATTThemeClass);
					if (value != null)
						return true;
				}
			}

			KBModel model = PropertyContextHelper.GetModel(properties);
			if (model != null)
			{
				ThemeClassReferenceList instanceList = properties.GetPropertyValue<ThemeClassReferenceList>(PropertyNames.BaseClass);
				if (instanceList != null)
				{
					// Only the first theme class of the base list is looked up among the theme's
					// predefined styles.
					ThemeClass tc = instanceList.GetThemeClasses(model).FirstOrDefault();
					if (tc != null)
					{
						string themeClassName = tc.Name;
						if (theme != null)
						{
							Elderen.Common.Objects.Theme themeObj = theme.GetKBObject(model) as Elderen.Common.Objects.Theme;
							if (themeObj != null)
							{
								ThemeClassReferenceList aux;
								if (themeObj.ThemeStyles.PredefinedStyles.TryGetValue(themeClassName, out aux))
								{
									instanceList = aux;
								}
								else
								{
									// When the predefined style is missing, a trace message is
									// written and the base list itself is still returned.
									System.Diagnostics.Trace.WriteLine(Resources.Messages.FormatThemePredefinedClassNotFound(themeObj.GetFullName(), themeClassName));
								}
							}
						}
					}
					value = instanceList;
					return true;
				}
			}
			// Reached when there is no model or no BaseClass list.
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	/// <summary>
	/// Wraps the model's "ApplicationBars" theme class. Returns false with null when the bag is not
	/// a PropertyManager or when the object, model or theme class is missing.
	/// </summary>
	public class ApplicationBarsClassDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			if (properties is PropertyManager)
			{
				PropertiesObject pobj = ((PropertyManager)properties).PropertiesObject;
				if (pobj != null)
				{
					KBModel model = PropertyContextHelper.GetModel(pobj);
					if (model != null)
					{
						ThemeClass themeClass = ThemeClass.Get(model, "ApplicationBars");
						if (themeClass != null)
						{
							value = new ApplicationBarsThemeClassReference(themeClass);
							return true;
						}
					}
				}
			}
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	/// <summary>
	/// Passes through the parent attribute control's ControlRestrictedBy value and its
	/// found/not-found result unchanged.
	/// </summary>
	public class ControlRestrictedByDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			return ResolverHelper.GetAttControlParentValue(properties, PropertyNames.ControlRestrictedBy, out value);
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
