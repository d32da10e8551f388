/*
 * Resolvers for the properties of the FORMTEXT control. Each sealed class derives from
 * FORMTEXTResourceResolverBase and implements some of IDefaultResolver (a fixed default),
 * IVisibleResolver (whether the property is shown), IApplyResolver (whether it applies) and
 * IValuesResolver (a fixed list of choices). Conditions test context values such as UserMode,
 * AttType, ControlType, idIsSDControl and IsAbstractLayoutControl through TypedCompareFromContext,
 * or the bag's own FormType through TypedCompare, taking a result of 0 as a match. GetDependencies
 * returns either null or a static array of property names.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	#region FORMTEXT
	
	#region HelpKeyword
	/// <summary>
	/// Hidden in every case. It supplies a boxed Int32 default of 50 and returns true to report
	/// that a default exists.
	/// </summary>
	internal sealed class FORMTEXTHelpKeywordResolver : FORMTEXTResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region Metodos Publicos

        #region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{              
			value = 50 ; 
			return true;            
		}

		#endregion

		#region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
			return false ;     
		}

        #endregion

        #region IResolver Members

        ///<inheritdoc/>
		public string[] GetDependencies()
        {
			return null;
		}
		#endregion 

		#endregion

	}
	#endregion HelpKeyword
	#region FormType
	/// <summary>
	/// Always hidden. It has no default resolver, so no default value comes from this class.
	/// </summary>
	internal sealed class FORMTEXTFormTypeResolver : FORMTEXTResourceResolverBase, IVisibleResolver
    {
        #region Metodos Publicos

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
			return false ;     
		}
        #endregion

        #region IResolver Members

        ///<inheritdoc/>
		public string[] GetDependencies()
        {
			return null;
		}
		#endregion 

		#endregion

	}
	#endregion FormType
	#region Name
	/// <summary>
	/// Applies only when the context's UserMode compares equal to AutoGenerate. Any other mode,
	/// including Custom, returns false.
	/// </summary>
	internal sealed class FORMTEXTNameResolver : FORMTEXTResourceResolverBase, IApplyResolver
    {
        #region Metodos Publicos

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
				if ( base.TypedCompareFromContext(propertyBag, "UserMode", UserMode.AutoGenerate) == 0 )
				{ 
					return true ; 
				}  
			return false ;
		}

		#endregion

        #region IResolver Members

        ///<inheritdoc/>
		public string[] GetDependencies()
        {
			return null;
		}
		#endregion 

		#endregion

	}
	#endregion Name
	#region Tag
	/// <summary>
	/// Applies only in Custom mode. This is the opposite test to Name, which applies only in
	/// AutoGenerate.
	/// </summary>
	internal sealed class FORMTEXTTagResolver : FORMTEXTResourceResolverBase, IApplyResolver
    {
        #region Metodos Publicos

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
				if ( base.TypedCompareFromContext(propertyBag, "UserMode", UserMode.Custom) == 0 )
				{ 
					return true ; 
				}  
			return false ;
		}

		#endregion

        #region IResolver Members

        ///<inheritdoc/>
		public string[] GetDependencies()
        {
			return null;
		}
		#endregion 

		#endregion

	}
	#endregion Tag
	#region Text
	/// <summary>
	/// Always hidden. Its dependency list names CaptionExpression, and m_dependencies is static, so
	/// every instance returns the same array object.
	/// </summary>
	internal sealed class FORMTEXTTextResolver : FORMTEXTResourceResolverBase, IVisibleResolver
    {
        private static string[] m_dependencies = new string[]
        {
			"CaptionExpression"        };

        #region Metodos Publicos

		#region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
			return false ;     
		}

        #endregion

        #region IResolver Members

		public string[] GetDependencies()
        {
			return m_dependencies;
		}
		#endregion 

		#endregion

	}
	#endregion Text
	#region CaptionExpression
	/// <summary>
	/// Default is the string "Text", with no condition on the bag.
	/// </summary>
	internal sealed class FORMTEXTCaptionExpressionResolver : FORMTEXTResourceResolverBase, IDefaultResolver
    {
        #region Metodos Publicos

		#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{                 
				value = "Text";   
				return true;
			}

		#endregion                

        #region IResolver Members

        ///<inheritdoc/>
		public string[] GetDependencies()
        {
			return null;
		}
		#endregion 

		#endregion

	}
	#endregion CaptionExpression
	#region FromDefault
	/// <summary>
	/// FromDefault and FromStyle below are built the same way: default false and always hidden.
	/// </summary>
	internal sealed class FORMTEXTFromDefaultResolver : FORMTEXTResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region Metodos Publicos

        #region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{                 
				value = false; 
				return true;
			}

		#endregion

		#region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
			return false ;     
		}

        #endregion

        #region IResolver Members

        ///<inheritdoc/>
		public string[] GetDependencies()
        {
			return null;
		}
		#endregion 

		#endregion

	}
	#endregion FromDefault
	#region FromStyle
	internal sealed class FORMTEXTFromStyleResolver : FORMTEXTResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        #region Metodos Publicos

        #region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{                 
				value = false; 
				return true;
			}

		#endregion

		#region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
        {
			return false ;     
		}

        #endregion

        #region IResolver Members

        ///<inheritdoc/>
		public string[] GetDependencies()
        {
			return null;
		}
		#endregion 

		#endregion

	}
	#endregion FromStyle
	#region Enabled
	/// <summary>
	/// Applies only when UserMode is Custom, the same test the Tag resolver uses.
	/// </summary>
	internal sealed class FORMTEXTEnabledResolver : FORMTEXTResourceResolverBase, IApplyResolver
    {
        #region Metodos Publicos

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
				if ( base.TypedCompareFromContext(propertyBag, "UserMode", UserMode.Custom) == 0 )
				{ 
					return true ; 
				}  
			return false ;
		}

		#endregion

        #region IResolver Members

        ///<inheritdoc/>
		public string[] GetDependencies()
        {
			return null;
		}
		#endregion 

		#endregion

	}
	#endregion Enabled
	#region visible
	/// <summary>
	/// Default is true, matching the FORMTBL loader's visible default.
	/// </summary>
	internal sealed class FORMTEXTvisibleResolver : FORMTEXTResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        #region Metodos Publicos

        #region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{                 
				value = true;     
				return true;
			}

		#endregion

		#region IApplyResolver Members

			public bool IsApplicable(IPropertyBag propertyBag)
			{
				// Applies in Custom mode, or in AutoGenerate mode when idIsSDControl is true. For
				// example, with UserMode AutoGenerate and idIsSDControl false, both sides of the
				// || fail and the method returns false. Because || short-circuits, the
				// idIsSDControl check runs only when UserMode is not Custom.
				if ( base.TypedCompareFromContext(propertyBag, "UserMode", UserMode.Custom) == 0 || ( base.TypedCompareFromContext(propertyBag, "idIsSDControl", true) == 0 &&  base.TypedCompareFromContext(propertyBag, "UserMode", UserMode.AutoGenerate) == 0 ) )
				{ 
					return true ; 
				}  
				return false ;
			}

		#endregion

        #region IResolver Members

        ///<inheritdoc/>
		public string[] GetDependencies()
        {
			return null;
		}
		#endregion 

		#endregion

	}
	#endregion visible
	#region Wrap
	/// <summary>
	/// Default is false. Applicability reads FormType from the bag itself through TypedCompare
	/// rather than from context, which is why FormType is the declared dependency.
	/// </summary>
	internal sealed class FORMTEXTWrapResolver : FORMTEXTResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        private static string[] m_dependencies = new string[]
        {
			"FormType"        };

        #region Metodos Publicos

        #region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{                 
				value = false;
				    return true; 
			}

		#endregion

		#region IApplyResolver Members

			public bool IsApplicable(IPropertyBag propertyBag)
			{
				// Any FormType other than "Text" makes the property applicable. So FormType "Text"
				// hides Wrap, and any other value shows it.
				if ( base.TypedCompare(propertyBag, "FormType", "Text") != 0 )
				{ 
					return true ; 
				}  
				return false ;
			}

		#endregion

        #region IResolver Members

		public string[] GetDependencies()
        {
			return m_dependencies;
		}
		#endregion 

		#endregion

	}
	#endregion Wrap
	#region Backstyle
	internal sealed class FORMTEXTBackstyleResolver : FORMTEXTResourceResolverBase, IApplyResolver
    {
        private static string[] m_dependencies = new string[]
        {
			"FormType"        };

        #region Metodos Publicos

		#region IApplyResolver Members

			public bool IsApplicable(IPropertyBag propertyBag)
			{
				// Both conditions must hold: Custom mode and a FormType other than "Text". With
				// AutoGenerate the && short-circuits and FormType is not compared.
				if ( base.TypedCompareFromContext(propertyBag, "UserMode", UserMode.Custom) == 0 && base.TypedCompare(propertyBag, "FormType", "Text") != 0 )
				{ 
					return true ; 
				}  
				return false ;
			}

		#endregion

        #region IResolver Members

		public string[] GetDependencies()
        {
			return m_dependencies;
		}
		#endregion 

		#endregion

	}
	#endregion Backstyle
	#region HorizontalAlignment
	/// <summary>
	/// Offers a fixed single-choice list of three alignments with a default of "left". It is hidden
	/// for boolean attribute types and for bitmap controls.
	/// </summary>
	internal sealed class FORMTEXTHorizontalAlignmentResolver : FORMTEXTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        /// <summary>
        /// Each item pairs a lowercase first argument with a capitalised second one. The default
        /// "left" returned below matches the first argument of the first item.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
				new ValuesItem("left", "Left"),
				new ValuesItem("center", "Center"),
				new ValuesItem("right", "Right")            };
        private static string[] m_dependencies = new string[]
        {
			"AttID"        };

        #region Metodos Publicos

        #region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{                 
				value = "left" ; 
				return true;
			}

		#endregion

		#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag propertyBag)
			{                 
				// The checks run in order and the first match returns false. A BOOLEAN AttType or
				// a BITMAP ControlType hides the property; everything else shows it.
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.BOOLEAN) == 0  )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "ControlType", Elderen.Common.eControlType.BITMAP) == 0  )
				{ 
					return false ; 
				}  
				return true ; 
			}

        #endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{                 
			return m_values; 
		}

		/// <summary>
		/// Both lookups delegate to the base class's GetValue and GetName over the same static
		/// m_values array, so they always work against the three items above.
		/// </summary>
		public object GetValueFromName(string name)
		{                 
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{                 
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Returning false marks the choices as mutually exclusive, so only one alignment can be
		/// picked.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
				return false ; 
				
		} 
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
        {
			return m_dependencies;
		}
		#endregion 

		#endregion

	}
	#endregion HorizontalAlignment
	#region BackColor
	/// <summary>
	/// Default is the Transparent colour. It is hidden for several attribute types and for abstract
	/// layout controls in AutoGenerate mode. It applies only when FormType is not "Text".
	/// </summary>
	internal sealed class FORMTEXTBackColorResolver : FORMTEXTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        private static string[] m_dependencies = new string[]
        {
			"AttID", 
				"FormType"        };

        #region Metodos Publicos

        #region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{                 
				    // Parses the name "Transparent" with ColorConverter on every call and unboxes
				    // the result to System.Drawing.Color. A name the converter does not recognise
				    // would make this line throw instead of yielding a default.
				    value = ((System.Drawing.Color)(new System.Drawing.ColorConverter().ConvertFromInvariantString("Transparent"))) ; 
				    return true;
			}

		#endregion

		#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag propertyBag)
			{                 
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.GX_EFICHA) == 0  )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.BITMAP) == 0  )
				{ 
					return false ; 
				}  
				// The layout-control case is hidden only when both conditions hold. An abstract
				// layout control in Custom mode falls through to the remaining AttType checks.
				if ( base.TypedCompareFromContext(propertyBag, "IsAbstractLayoutControl", true) == 0 && base.TypedCompareFromContext(propertyBag, "UserMode", UserMode.AutoGenerate) == 0 )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.DATETIME) == 0  )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.DATE) == 0  )
				{ 
					return false ; 
				}   
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.LDATETIME) == 0  )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.LDATE) == 0  )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.LTIME) == 0  )
				{ 
					return false ; 
				}   
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.TIME) == 0  )
				{ 
					return false ; 
				}  
				return true ; 
			}

		#endregion

		#region IApplyResolver Members

			/// <summary>
			/// The same FormType test as Wrap. BackColorText below uses the negated test, so for
			/// any given FormType exactly one of the two applies.
			/// </summary>
			public bool IsApplicable(IPropertyBag propertyBag)
			{ 
				if ( base.TypedCompare(propertyBag, "FormType", "Text") != 0 )
				{ 
					return true ; 
				}  
				return false ;
			}

		#endregion

        #region IResolver Members

		public string[] GetDependencies()
        {
			return m_dependencies;
		}
		#endregion 

		#endregion

	}
	#endregion BackColor
	#region BackColorText
	/// <summary>
	/// Applies only when FormType equals "Text". Its default is the plain string "Black", not a
	/// Color value like BackColor's default.
	/// </summary>
	internal sealed class FORMTEXTBackColorTextResolver : FORMTEXTResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        private static string[] m_dependencies = new string[]
        {
			"FormType"        };

        #region Metodos Publicos

        #region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{                 
					value = "Black";
				    return true;
			}

		#endregion

		#region IApplyResolver Members

			public bool IsApplicable(IPropertyBag propertyBag)
			{
				if ( base.TypedCompare(propertyBag, "FormType", "Text") == 0 )
				{ 
					return true ; 
				}  
				return false ;
			}

		#endregion

        #region IResolver Members

		public string[] GetDependencies()
        {
			return m_dependencies;
		}
		#endregion 

		#endregion

	}
	#endregion BackColorText
	#region ForeColor
	/// <summary>
	/// Mirrors BackColor step for step, with the same hiding rules and FormType test. The default
	/// is the WindowText system colour, parsed through ColorConverter on each call.
	/// </summary>
	internal sealed class FORMTEXTForeColorResolver : FORMTEXTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        private static string[] m_dependencies = new string[]
        {
			"AttID", 
				"FormType"        };

        #region Metodos Publicos

        #region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{                 
				    value = ((System.Drawing.Color)(new System.Drawing.ColorConverter().ConvertFromInvariantString("WindowText"))) ; 
				    return true;
			}

		#endregion

		#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag propertyBag)
			{                 
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.GX_EFICHA) == 0  )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.BITMAP) == 0  )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "IsAbstractLayoutControl", true) == 0 && base.TypedCompareFromContext(propertyBag, "UserMode", UserMode.AutoGenerate) == 0 )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.DATETIME) == 0  )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.DATE) == 0  )
				{ 
					return false ; 
				}   
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.LDATETIME) == 0  )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.LDATE) == 0  )
				{ 
					return false ; 
				}  
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.LTIME) == 0  )
				{ 
					return false ; 
				}   
				if ( base.TypedCompareFromContext(propertyBag, "AttType", Elderen.Common.eDBType.TIME) == 0  )
				{ 
					return false ; 
				}  
				return true ; 
			}

		#endregion

		#region IApplyResolver Members

			/// <summary>
			/// True for every FormType except "Text". ForeColorText covers the remaining case.
			/// </summary>
			public bool IsApplicable(IPropertyBag propertyBag)
			{ 
				if ( base.TypedCompare(propertyBag, "FormType", "Text") != 0 )
				{ 
					return true ; 
				}  
				return false ;
			}

		#endregion

        #region IResolver Members

		public string[] GetDependencies()
        {
			return m_dependencies;
		}
		#endregion 

		#endregion

	}
	#endregion ForeColor
	#region ForeColorText
	/// <summary>
	/// Complement of ForeColor: it applies only when FormType is "Text". The default is the plain
	/// string "Lime".
	/// </summary>
	internal sealed class FORMTEXTForeColorTextResolver : FORMTEXTResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        private static string[] m_dependencies = new string[]
        {
			"FormType"        };

        #region Metodos Publicos

        #region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{                 
					value = "Lime";
				    return true;
			}

		#endregion

		#region IApplyResolver Members

			public bool IsApplicable(IPropertyBag propertyBag)
			{
				if ( base.TypedCompare(propertyBag, "FormType", "Text") == 0 )
				{ 
					return true ; 
				}  
				return false ;
			}

		#endregion

        #region IResolver Members

		public string[] GetDependencies()
        {
			return m_dependencies;
		}
		#endregion 

		#endregion

	}
	#endregion ForeColorText
	#endregion FORMTEXT
}
