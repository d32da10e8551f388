/*
 * Builds the set of property resolvers for an HTML button control. The factory constructor maps
 * each property name to a basic resolver. For some names it also registers a custom default, a
 * custom validity or an after-set handler, and it then installs a context resolver that lists
 * context value names. Most basic resolvers answer one or more of these questions by comparing
 * values in the property bag or its context through helpers inherited from ResolverBase: default
 * value, visibility, read-only state, validity, applicability and allowed values. Most
 * applicability tests branch on the context value UserMode being 0 or 1, and several visibility
 * tests branch on the context value AttType. All basic resolvers derive from one base class and
 * share the single ResourceManager it creates lazily.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Common base for every button resolver in this file. It adds IResourceManagerResolver on top
	/// of ResolverBase, so all of them hand out the same ResourceManager instance.
	/// </summary>
	internal class HTMLBTNResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one field serves every subclass, not one per resolver type. It stays null
		/// until the first GetResourceManager call fills it.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;
		/// <summary>
		/// Creates the manager on the first call and returns the cached instance on every later
		/// call, from any subclass.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// The base name is fixed, while the assembly comes from the runtime type of the
				// instance making the first call. That caller therefore decides which assembly is
				// searched, and later callers reuse its manager unchanged.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	/// <summary>
	/// Does all of its work in the constructor, which fills collections inherited from
	/// ResolverFactoryBase that are keyed by property name.
	/// </summary>
	public sealed class HTMLBTNPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Lists context value names for the resolvers. Of these, only UserMode, FormType and
		/// AttType are read below, through TypedCompareFromContext and CompareFromContext; the
		/// other names are listed but no resolver here reads them.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Per-instance array that GetDependencies returns by reference, so every call hands
			/// back the same array object.
			/// </summary>
			private string[] m_Dependencies = new string[] { "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType" };

			public override string[] GetDependencies()
			{
				return this.m_Dependencies;
			}
		}
		#region Contructor
		/// <summary>
		/// Each property name appears at most once per collection, but one name may appear in
		/// several collections. ControlName has a basic, a custom validity and a custom default
		/// entry, and many others pair a basic resolver with a custom default. The context resolver
		/// is assigned only after every registration.
		/// </summary>
		public HTMLBTNPropertyResolverFactory()
		{
			#region Resolvers

            // The three hidden properties with fixed defaults come first. idIsSDControl is later
            // read by the visible and enabled resolvers, and IsAbstractLayoutControl by the color,
            // border and border-style resolvers.
            this.m_BasicResolvers.Add("HelpKeyword", new HTMLBTNHelpKeywordResolver());
			this.m_BasicResolvers.Add("idIsSDControl", new HTMLBTNidIsSDControlResolver());
			this.m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLBTNIsAbstractLayoutControlResolver());
			this.m_BasicResolvers.Add("ControlName", new HTMLBTNControlNameResolver());
			// ControlName validity comes only from this separate custom resolver; its basic
			// resolver decides nothing but applicability.
			this.m_CustomValidResolver.Add("ControlName", new ControlNameValidResolver());
			this.m_CustomDefaultResolver.Add("ControlName", new OBJ_CTRL_NAME_DefaultResolver());
			// BaseClass gets its default from the custom resolver, while its basic resolver only
			// hides it.
			this.m_CustomDefaultResolver.Add("BaseClass", new ControlBaseClassDefaultResolver());
            this.m_BasicResolvers.Add("BaseClass", new HTMLBTNBaseClassResolver());
            this.m_CustomDefaultResolver.Add("Class", new ControlClassDefaultResolver());
			this.m_BasicResolvers.Add("Class", new HTMLBTNClassResolver());
			this.m_BasicResolvers.Add("Event", new HTMLBTNEventResolver());
			// Event is registered in the custom default collection, and HTMLBTNEventResolver also
			// implements its own GetDefaultValue, so two default sources exist for this name.
			this.m_CustomDefaultResolver.Add("Event", new BtnEventDefaultResolver());
			this.m_BasicResolvers.Add("Caption", new HTMLBTNCaptionResolver());
			this.m_CustomDefaultResolver.Add("Caption", new BtnCaptionDefaultResolver());
			// CaptionExpression is the only property in this factory with an after-set handler,
			// which is kept in its own collection apart from its default and basic resolvers.
			this.m_AfterSetHandlersResolver.Add("CaptionExpression", new Jalnora.Elderen.Common.Resolvers.Handlers.CaptionExpressionAfterSetValueHandler());
			this.m_CustomDefaultResolver.Add("CaptionExpression", new CaptionExpressionDefaultResolver());
			this.m_BasicResolvers.Add("CaptionExpression", new HTMLBTNCaptionExpressionResolver());
			this.m_CustomDefaultResolver.Add("title", new TooltipDefaultResolver());
			this.m_BasicResolvers.Add("title", new HTMLBTNtitleResolver());
            this.m_BasicResolvers.Add("accesskey", new HTMLBTNaccesskeyResolver());
			this.m_BasicResolvers.Add("Internalname", new HTMLBTNInternalnameResolver());
            // The individual font parts are applicable only with UserMode 0, while the composite
            // Font registered below is applicable only with UserMode 1. Each mode therefore sees
            // only one of the two forms.
            this.m_BasicResolvers.Add("FontBold", new HTMLBTNFontBoldResolver());
            this.m_BasicResolvers.Add("FontItalic", new HTMLBTNFontItalicResolver());
            this.m_BasicResolvers.Add("FontName", new HTMLBTNFontNameResolver());
            this.m_BasicResolvers.Add("FontSize", new HTMLBTNFontSizeResolver());
            this.m_BasicResolvers.Add("FontStrikethru", new HTMLBTNFontStrikethruResolver());
            this.m_BasicResolvers.Add("FontUnderline", new HTMLBTNFontUnderlineResolver());
            this.m_BasicResolvers.Add("Font", new HTMLBTNFontResolver());
			this.m_CustomDefaultResolver.Add("Font", new FontDefaultResolver());
            // ForeColor and BackColor applicability depends on the context FormType rather than on
            // UserMode.
            this.m_BasicResolvers.Add("ForeColor", new HTMLBTNForeColorResolver());
			this.m_CustomDefaultResolver.Add("ForeColor", new ForeColorDefaultResolver());
			this.m_BasicResolvers.Add("BackColor", new HTMLBTNBackColorResolver());
			this.m_CustomDefaultResolver.Add("BackColor", new BackColorDefaultResolver());
			// Border, BorderColor and ButtonBorderStyle share one applicability rule built from
			// UserMode and IsAbstractLayoutControl.
			this.m_BasicResolvers.Add("Border", new HTMLBTNBorderResolver());
			this.m_CustomDefaultResolver.Add("Border", new ControlBorderWidthDefaultResolver());
			this.m_BasicResolvers.Add("BorderColor", new HTMLBTNBorderColorResolver());
			this.m_CustomDefaultResolver.Add("BorderColor", new BorderColorDefaultResolver());
            this.m_BasicResolvers.Add("ButtonBorderStyle", new HTMLBTNButtonBorderStyleResolver());
            this.m_CustomDefaultResolver.Add("ButtonBorderStyle", new BtnBorderStyleDefaultResolver());
			this.m_BasicResolvers.Add("visible", new HTMLBTNvisibleResolver());
			this.m_BasicResolvers.Add("enabled", new HTMLBTNenabledResolver());
			#endregion
			//Context Resolver.
			this.m_ContextResolver = new TXT_CONTROLContextResolver();
		}
		#endregion
	}

	#region Basic Resolvers

    /// <summary>
    /// Hidden property with a fixed default and no read-only or applicability rule. Nothing is read
    /// from the bag, which is why GetDependencies returns null.
    /// </summary>
    internal sealed class HTMLBTNHelpKeywordResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is a boxed int, not a string, and it does not depend on the bag.
            value = 55; //btn HelpKeyword
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        /// <summary>
        /// Returns false unconditionally, so the property is never shown.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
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
    /// Defaults to false, is read-only and is hidden. With that default, the idIsSDControl branches
    /// in HTMLBTNvisibleResolver and HTMLBTNenabledResolver do not match.
    /// </summary>
    internal sealed class HTMLBTNidIsSDControlResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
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
    /// Defaults to false, is read-only and is hidden. With that default, the false test in the
    /// border resolvers matches, and the true test in the ForeColor and BackColor visibility checks
    /// does not.
    /// </summary>
    internal sealed class HTMLBTNIsAbstractLayoutControlResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        #endregion

        #region IReadOnlyResolver Members

        public bool IsReadOnly(IPropertyBag propertyBag)
        {
            return true;
        }
        #endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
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
    /// Supplies only applicability: the property applies when the context UserMode compares equal
    /// to 1, and any other UserMode yields false.
    /// </summary>
    internal sealed class HTMLBTNControlNameResolver : HTMLBTNResourceResolverBase, IApplyResolver
    {
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
            {
                return true;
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
    /// Only hides the property; its default value comes from ControlBaseClassDefaultResolver, which
    /// the factory registers.
    /// </summary>
    internal sealed class HTMLBTNBaseClassResolver : HTMLBTNResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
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
    /// Declares nothing but a null GetDependencies and implements no resolver interface of its own.
    /// The default for Class comes from ControlClassDefaultResolver, which the factory registers.
    /// </summary>
    internal sealed class HTMLBTNClassResolver : HTMLBTNResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Combines a fixed default, a null check for validity and the UserMode 1 applicability rule
    /// used by ControlName.
    /// </summary>
    internal sealed class HTMLBTNEventResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "Enter"; //Solo para Events por defecto "Enter".
            return true;
        }

        #endregion

        #region IValidResolver Members

        /// <summary>
        /// Returns false when Compare reports the value equal to null, and true for any value that
        /// does not compare equal to null.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (this.Compare(propertyBag, value, null) == 0)
            {
                return false;
            }
            if (this.Compare(propertyBag, value, null) == 0)
            {
                return false;
            }
            return true;

        }

        #endregion

        #region IApplyResolver Members

        /// <summary>
        /// Applicable only when the context UserMode compares equal to 1; otherwise false.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region IResolver Members

        /// <summary>
        /// Static array shared by all instances. Event lists Caption here, and
        /// HTMLBTNCaptionResolver lists Event, so each names the other as a dependency.
        /// </summary>
        static private string[] m_dependencies = new string[] {"Caption"};
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        #endregion
    }

    /// <summary>
    /// Hidden, yet it still has a validity rule that depends on the context UserMode.
    /// </summary>
    internal sealed class HTMLBTNCaptionResolver : HTMLBTNResourceResolverBase, IVisibleResolver, IValidResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        #region IValidResolver Members

        /// <summary>
        /// Rejects the value only when UserMode compares equal to 1 and the value compares equal to
        /// the empty string or to null. Trace: "" with UserMode 1 returns false in the first block.
        /// "" with UserMode 0 passes both blocks and returns true. A non-empty caption returns true
        /// in either mode.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (this.TypedCompare(propertyBag, value, "") == 0)
            {
                if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
                {
                    if (this.TypedCompare(propertyBag, value, "") == 0 )
                    {
                        return false;
                    }
                }
            }
            if (this.Compare(propertyBag, value, null) == 0)
            {
                if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
                {
                    if (this.Compare(propertyBag, value, null) == 0 )
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion


        #region IResolver Members
        /// <summary>
        /// Lists Event and CaptionExpression as the properties this resolver depends on; IsValid
        /// itself reads only the value and UserMode.
        /// </summary>
        static private string[] m_dependencies = new string[] {"Event", "CaptionExpression"};
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }
    /// <summary>
    /// Adds nothing beyond a null GetDependencies. Its default and after-set behaviour come from
    /// the resolvers registered next to it in the factory.
    /// </summary>
    internal sealed class HTMLBTNCaptionExpressionResolver : HTMLBTNResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Adds nothing beyond a null GetDependencies. Its default comes from TooltipDefaultResolver,
    /// which the factory registers.
    /// </summary>
    internal sealed class HTMLBTNtitleResolver : HTMLBTNResourceResolverBase
    {
        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Always hidden, and the factory registers no custom default for this property.
    /// </summary>
    internal sealed class HTMLBTNaccesskeyResolver : HTMLBTNResourceResolverBase, IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #endregion

        #region IResolver Members
        public string[] GetDependencies()
        {
            return  null;
        }
        #endregion
    }

    /// <summary>
    /// Applicable only when the context UserMode compares equal to 0, the opposite of the
    /// ControlName rule.
    /// </summary>
    internal sealed class HTMLBTNInternalnameResolver : HTMLBTNResourceResolverBase, IApplyResolver
    {
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
            {
                //En tiempo de ejecución se debe mostrar el "Internalname"
                return true;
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
    /// Uses the UserMode 0 applicability rule shared by every individual font part. It reads
    /// nothing from the bag and has no default of its own.
    /// </summary>
    internal sealed class HTMLBTNFontBoldResolver : HTMLBTNResourceResolverBase, IApplyResolver
    {
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
            {
                //En tiempo de ejecución se debe mostrar el "FontBold"
                return true;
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
    /// Same shape as HTMLBTNFontBoldResolver, applied to FontItalic.
    /// </summary>
    internal sealed class HTMLBTNFontItalicResolver : HTMLBTNResourceResolverBase, IApplyResolver
    {
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
            {
                //En tiempo de ejecución se debe mostrar el "FontItalic"
                return true;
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
    /// Same shape as HTMLBTNFontBoldResolver, applied to FontName.
    /// </summary>
    internal sealed class HTMLBTNFontNameResolver : HTMLBTNResourceResolverBase, IApplyResolver
    {
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
            {
                //En tiempo de ejecución se debe mostrar el "FontName"
                return true;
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
    /// Same shape as HTMLBTNFontBoldResolver, applied to FontSize.
    /// </summary>
    internal sealed class HTMLBTNFontSizeResolver : HTMLBTNResourceResolverBase, IApplyResolver
    {
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
            {
                //En tiempo de ejecución se debe mostrar el "FontSize"
                return true;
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
    /// Same shape as HTMLBTNFontBoldResolver, applied to FontStrikethru. Its value is read by
    /// HTMLBTNFontUnderlineResolver.IsVisible.
    /// </summary>
    internal sealed class HTMLBTNFontStrikethruResolver : HTMLBTNResourceResolverBase, IApplyResolver
    {
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
            {
                //En tiempo de ejecución se debe mostrar el "FontStrikethru"
                return true;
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
    /// Adds a visibility rule tied to FontStrikethru on top of the UserMode 0 applicability shared
    /// by the font parts.
    /// </summary>
    internal sealed class HTMLBTNFontUnderlineResolver : HTMLBTNResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hides underline when TypedCompare finds FontStrikethru equal to 1; any other
            // FontStrikethru value leaves underline visible.
            if (this.TypedCompare(propertyBag, "FontStrikethru", 1) == 0 )
            {
                return false;
            }
            return true;
        }

        #endregion
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
            {
                //En tiempo de ejecución se debe mostrar el "FontUnderline"
                return true;
            }
            return false;
        }

        #endregion
        #region IResolver Members
        /// <summary>
        /// FontStrikethru is listed because IsVisible reads it.
        /// </summary>
        static private string[] m_dependencies = new string[] { "FontStrikethru" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Composite font property with a string default, an AttType-based visibility rule and UserMode
    /// 1 applicability.
    /// </summary>
    internal sealed class HTMLBTNFontResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default is one string holding a family name and a size separated by a comma, not
            // a Font object. None of the individual font part resolvers implements a default.
            value = "Microsoft Sans Serif,10";
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        /// <summary>
        /// Hidden when the context AttType equals 93, 92 or 112; every other AttType leaves Font
        /// visible. Each check returns early, so their order does not change the result.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
            {
                //No se muestra el "Font" si la columna es Image.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
            {
                //No se muestra el "Font" si la columna es Bitmap.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 112) == 0)
            {
                //No se muestra el "Font" si la columna es Binary.
                return false;
            }

            return true;
        }

        #endregion

        #region IApplyResolver Members

        /// <summary>
        /// Applicable only when the context UserMode compares equal to 1, so in UserMode 0 the
        /// separate font parts apply instead.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
            {
                //En el diseñador se debe mostrar el "Font".
                return true;
            }
            return false;
        }

        #endregion

        #region IResolver Members

        static private string[] m_dependencies = new string[] { "AttID"}; // AttType ya esta asignado
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Gives a system color default and hides the property for a set of AttType values and for
    /// abstract layout controls.
    /// </summary>
    internal sealed class HTMLBTNForeColorResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // ColorConverter.ConvertFromInvariantString turns the known color name WindowText into
            // a System.Drawing.Color, boxed as object. A new converter is created on each call.
            value = new ColorConverter().ConvertFromInvariantString("WindowText");
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        /// <summary>
        /// Hidden for AttType 7 or 14, for 92 and 93, for 102 through 105, and, with UserMode 1,
        /// when IsAbstractLayoutControl compares equal to true. Example: AttType 104 returns false
        /// at the seventh check. An AttType outside that list with the flag false passes every
        /// check and returns true.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "AttType", 7) == 0 || this.TypedCompareFromContext(propertyBag, "AttType", 14) == 0)
            {
                //No se muestra el "ForeColor" si la columna es Boolean.
                return false;
            }
            // The abstract-layout test applies only with UserMode 1. With UserMode 0 it is skipped
            // even when the flag is true.
            if (this.TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0 && this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
            {
                //No se muestra el "ForeColor" si es AbstractLayoutControl.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
            {
                //No se muestra el "ForeColor" si la columna es Image.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
            {
                //No se muestra el "ForeColor" si la columna es Bitmap.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 102) == 0)
            {
                //No se muestra el "ForeColor" si la columna es SDT.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 103) == 0)
            {
                //No se muestra el "ForeColor" si la columna es StructSDT.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 104) == 0)
            {
                //No se muestra el "ForeColor" si la columna es Geolocation.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 105) == 0)
            {
                //No se muestra el "ForeColor" si la columna es ExternalObjectSDT.
                return false;
            }
            return true;
        }

        #endregion

        #region IApplyResolver Members

        /// <summary>
        /// Uses the untyped CompareFromContext, unlike the typed comparisons made on UserMode
        /// elsewhere in this file.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            //GX_CHG_FORECOLOR se aplica a todos los tipos de controles, a excepcion de los tipos Text.
            if (this.CompareFromContext(propertyBag, "FormType", "Text") != 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region IResolver Members

        /// <summary>
        /// IsAbstractLayoutControl is listed because IsVisible reads it from the bag; AttType is
        /// read from the context instead.
        /// </summary>
        static private string[] m_dependencies = new string[] { "AttID", "IsAbstractLayoutControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Same visibility and applicability rules as HTMLBTNForeColorResolver; only the default color
    /// differs.
    /// </summary>
    internal sealed class HTMLBTNBackColorResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Produces the ButtonFace system color through the same ColorConverter path that
            // ForeColor uses.
            value = new ColorConverter().ConvertFromInvariantString("ButtonFace");
            return true;
        }

        #endregion

        #region IVisibleResolver Members

        /// <summary>
        /// Mirrors HTMLBTNForeColorResolver.IsVisible check for check, with the same AttType values
        /// and the same UserMode 1 condition on the abstract-layout flag.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "AttType", 7) == 0 || this.TypedCompareFromContext(propertyBag, "AttType", 14) == 0)
            {
                //No se muestra el "backcolor" si la columna es Boolean.
                return false;
            }
            if (this.TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0 && this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
            {
                //No se muestra el "backcolor" si es AbstractLayoutControl.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
            {
                //No se muestra el "backcolor" si la columna es Image.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
            {
                //No se muestra el "backcolor" si la columna es Bitmap.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 102) == 0)
            {
                //No se muestra el "backcolor" si la columna es SD.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 103) == 0)
            {
                //No se muestra el "backcolor" si la columna es StructSDT.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 104) == 0)
            {
                //No se muestra el "backcolor" si la columna es Geolocation.
                return false;
            }
            if (this.TypedCompareFromContext(propertyBag, "AttType", 105) == 0)
            {
                //No se muestra el "backcolor" si la columna es ExternalObjectSDT.
                return false;
            }
            return true;
        }

        #endregion

        #region IApplyResolver Members

        /// <summary>
        /// Applicable for any FormType that does not compare equal to Text; with FormType Text the
        /// result is false.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            //GX_CHG_BGCOLOR se aplica a todos los tipos de controles, a excepcion de los tipos Text.
            if (this.CompareFromContext(propertyBag, "FormType", "Text") != 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region IResolver Members

        static private string[] m_dependencies = new string[] { "AttID", "IsAbstractLayoutControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Gives a string default for the border width and applies under the shared border rule.
    /// </summary>
    internal sealed class HTMLBTNBorderResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default width is the string "2", not a number.
            value = "2";
            return true;
        }

        #endregion

        #region IApplyResolver Members

        /// <summary>
        /// Applicable when UserMode is 0, or in any mode when IsAbstractLayoutControl compares
        /// equal to false. Example: UserMode 1 with the flag at its default false is applicable,
        /// UserMode 1 with the flag true is not, and UserMode 0 is applicable whatever the flag
        /// holds.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
            {
                //En tiempo de ejecución se debe mostrar el "Border" o "Ctrl Layout".
                return true;
            }
            return false;
        }

        #endregion

        #region IResolver Members

        static private string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Gives a system color default and applies under the same rule as Border.
    /// </summary>
    internal sealed class HTMLBTNBorderColorResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Produces the ButtonHighlight system color, converted the same way as the other color
            // defaults.
            value = new ColorConverter().ConvertFromInvariantString("ButtonHighlight");
            return true;
        }

        #endregion
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Same two-part rule as HTMLBTNBorderResolver.IsApplicable.
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
            {
                //En tiempo de ejecución se debe mostrar el "BorderColor" o "Ctrl Layout".
                return true;
            }
            return false;
        }

        #endregion

        #region IResolver Members

        static private string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Limits the value to a fixed list of two items and applies under the shared border rule.
    /// </summary>
    internal sealed class HTMLBTNButtonBorderStyleResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default "standard" matches the first argument of the first item in m_values.
            value = "standard";
            return true;
        }

        #endregion

        #region IApplyResolver

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
            {
                //En tiempo de ejecución se debe mostrar el "ButtonBorderStyle" o "Ctrl Layout".
                return true;
            }
            return false;
        }

        #endregion

        #region IValuesResolver

        /// <summary>
        /// Two fixed items in a static array shared by all instances. GetValues returns this same
        /// array on every call, so both items are offered whatever the bag holds.
        /// </summary>
        static private ValuesItem[] m_values = new ValuesItem[]
		{
            new ValuesItem("standard", "Standard"),
            new ValuesItem("rounded", "Rounded"),
		};

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        
        /// <summary>
        /// Delegates to the inherited GetValue lookup over m_values; GetNameFromValue performs the
        /// reverse lookup over the same list.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return this.GetValue(m_values, name);
        }
        
        public string GetNameFromValue(object value)
        {
            return this.GetName(m_values, value);
        }
        
        /// <summary>
        /// Returns false for non-exclusive value support, for every bag.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

		#endregion

        #region IResolver Members

        static private string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Defaults to true and applies either with UserMode 0 or for an SD control with UserMode 1.
    /// </summary>
    internal sealed class HTMLBTNvisibleResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }

        #endregion
        #region IApplyResolver Members

        /// <summary>
        /// Applicable when UserMode is 0, or when UserMode is 1 and idIsSDControl compares equal to
        /// true. Example: UserMode 1 with idIsSDControl at its default false gives false. A
        /// UserMode other than 0 or 1 also gives false, because the second branch requires 1.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || 
                   (this.TypedCompare(propertyBag, "idIsSDControl", true) == 0 && this.TypedCompareFromContext(propertyBag, "UserMode", 1) ==0 ))
            {
                //En tiempo de ejecución se debe mostrar la propiedad "visible", igual 
                //si es SDControl en tiempo de design.
                return true;
            }
            return false;
        }

        #endregion

        #region IResolver Members

        /// <summary>
        /// idIsSDControl is listed because IsApplicable reads it.
        /// </summary>
        static private string[] m_dependencies = new string[] { "idIsSDControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

    /// <summary>
    /// Defaults to true, with an applicability rule that differs from the visible rule.
    /// </summary>
    internal sealed class HTMLBTNenabledResolver : HTMLBTNResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }

        #endregion

        #region IApplyResolver Members

        /// <summary>
        /// Unlike HTMLBTNvisibleResolver, the idIsSDControl test here is not tied to UserMode 1.
        /// idIsSDControl true makes enabled applicable in any mode; otherwise only UserMode 0 does.
        /// </summary>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "idIsSDControl", true) == 0 || this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region IResolver Members

        /// <summary>
        /// idIsSDControl is listed because IsApplicable reads it.
        /// </summary>
        static private string[] m_dependencies = new string[] { "idIsSDControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }

        #endregion
    }

	#endregion
}
