/*
 * Defines one resolver class per property of a control, and each class answers a few questions
 * about its property: its default, whether it is visible, read-only, applicable or valid, and
 * which values it may take. They answer by comparing other values, read either from the property
 * bag (TypedCompare, Compare) or from the context (TypedCompareFromContext), against constants.
 * Some answers chain: RenderingMode's default comes from IsAbstractLayoutControl, and the Tabular
 * or Responsive result then decides whether MaxCols or the multi_columns properties apply.
 * GetDependencies returns the bag property names a class declares, or null. All classes share one
 * base that lazily builds a single ResourceManager.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Common base of every resolver in this file; it supplies the IResourceManagerResolver part so
	/// each derived class only adds its own property answers.
	/// </summary>
	internal class HTMLSFLFSResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one instance is shared by every derived resolver type; it stays null until
		/// the first GetResourceManager call.
		/// </summary>
		static System.Resources.ResourceManager m_ResourceManager;
		public System.Resources.ResourceManager GetResourceManager () {
			// Lazy creation: the first call on any resolver builds the manager from the assembly
			// of that instance's runtime type, and every later call, from any subclass, gets the
			// cached instance back.
			if (m_ResourceManager == null) {
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	// @resolverName: HTMLSFLFSHelpKeywordResolver
	// @propertyName: HelpKeyword
	// @resolver:     StaticDefaultValue#57
	internal sealed class HTMLSFLFSHelpKeywordResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// HelpKeyword always gets the fixed default 57; returning true reports that a default was
		/// supplied.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { 
			value = 57;
			return true;
		}
		/// <summary>
		/// Always hidden, whatever the bag holds, so the value is only ever the default or one set
		/// elsewhere.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		/// <summary>
		/// Null, because none of this class's answers read another property.
		/// </summary>
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSidIsSDControlResolver
	// @propertyName: idIsSDControl
	// @resolver:     RO_StaticDefaultValue#false
	internal sealed class HTMLSFLFSidIsSDControlResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// idIsSDControl is fixed at false, read-only and hidden, so it cannot be edited through
		/// these answers.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { 
			value = false;
			return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag) {
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSIsAbstractLayoutControlResolver
	// @propertyName: IsAbstractLayoutControl
	// @resolver:     RO_StaticDefaultValue#false
	internal sealed class HTMLSFLFSIsAbstractLayoutControlResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// When the bag holds this false default, RenderingMode's default resolves to "Tabular" and
		/// its visibility check hides it.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { 
			value = false;
			return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag) {
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSGxObjClassResolver
	// @propertyName: GxObjClass
	// @resolver:     StaticDefaultValue#-1
	internal sealed class HTMLSFLFSGxObjClassResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// Default -1; since the GxObjClass checks further down reject only 0, a bag holding -1
		/// passes them.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { 
			value = -1;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSControlNameResolver
	// @propertyName: ControlName
	// @resolver:     Apply(UserMode=1)
	internal sealed class HTMLSFLFSControlNameResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// Applies only when the context's UserMode compares equal to 1; for example UserMode 0 or
		/// 2 gives false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1)==0) return true;
			return false;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSSdtColMemberResolver
	// @propertyName: SdtColMember
	// @resolver:     Apply(UserMode!=0)
	internal sealed class HTMLSFLFSSdtColMemberResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// Applies for any UserMode except 0, so both 1 and 2 qualify; ControlName, by contrast,
		/// needs exactly 1.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 0)!=0) return true;
			return false;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSRenderingModeResolver
	// @propertyName: RenderingMode
	// @resolver:     Default         // "Tabular"  <--> "Responsive"
	// @resolver:     Visible					// IsAbstractLayoutControl != False AND SflRender != FlexGrid
	// @resolver:     ValuesArray
	internal sealed class HTMLSFLFSRenderingModeResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The order shown here, Responsive then Tabular, is the order GetValues offers, because
		/// the array is returned unfiltered.
		/// </summary>
		static ValuesItem[]	m_values = new ValuesItem[] {
			new ValuesItem("Responsive", "Responsive"),
			new ValuesItem("Tabular", "Tabular")
		};
		/// <summary>
		/// Names the two bag properties read by GetDefaultValue and IsVisible.
		/// </summary>
		static string[] m_dependencies = new string[] {"IsAbstractLayoutControl","SflRender"};

		/// <summary>
		/// The default follows IsAbstractLayoutControl: true gives "Responsive" and false gives
		/// "Tabular". If neither comparison matches, value is null and the false return signals
		/// that no default is supplied.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { 
			if(TypedCompare(propertyBag,"IsAbstractLayoutControl",true)==0){
				value = "Responsive";
				return true;
			}
			if(TypedCompare(propertyBag,"IsAbstractLayoutControl",false)==0){
				value = "Tabular";
				return true;
			}
			value = null;
			return false;
		}
		/// <summary>
		/// Visible only when IsAbstractLayoutControl is not false and SflRender is not "FlexGrid".
		/// For example, true with "FlexGrid" is hidden, and true with any other renderer is shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			if(TypedCompare(propertyBag,"IsAbstractLayoutControl",false)==0) return false;
			if(Compare(propertyBag,"SflRender","FlexGrid")==0) return false;	
			return true;
		}
		/// <summary>
		/// No filtering by the bag: both entries are always offered.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {
			return m_values;
		}
		/// <summary>
		/// Name-to-value and value-to-name lookups go through the base helpers over the same static
		/// array.
		/// </summary>
		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported() {
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSSAVE_STATEResolver
	// @propertyName: SAVE_STATE
	// @resolver:     Apply(UserMode=1)
	internal sealed class HTMLSFLFSSAVE_STATEResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// Same rule as ControlName: the resolver applies only when the context's UserMode equals
		/// 1.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1)==0) return true;
			return false;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSBaseClassResolver
	// @propertyName: BaseClass
	// @resolver:     Visible					//False
	internal sealed class HTMLSFLFSBaseClassResolver : HTMLSFLFSResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// BaseClass is always hidden; this class supplies no other answer.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSClassResolver
	// @propertyName: Class
	// @resolver:     None
	internal sealed class HTMLSFLFSClassResolver : HTMLSFLFSResourceResolverBase
	{
		/// <summary>
		/// Implements none of the resolver interfaces, so Class gets no default, visibility,
		/// applicability or values from here.
		/// </summary>
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSidDataSelectorResolver
	// @propertyName: idDataSelector
	// @resolver:     Apply(GxObjClass!=0,UserMode=1)
	internal sealed class HTMLSFLFSidDataSelectorResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// GxObjClass is the only bag property read; UserMode comes from the context and is not
		/// listed.
		/// </summary>
		static string[] m_dependencies = new string[] {"GxObjClass"};

		/// <summary>
		/// A GxObjClass of 0 rejects first, before UserMode is looked at. For example, GxObjClass
		/// -1 with UserMode 1 gives true, and GxObjClass 0 gives false for any UserMode.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompare(propertyBag, "GxObjClass", 0)==0) return false;
			if(TypedCompareFromContext(propertyBag, "UserMode", 1)==0) return true;
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSidDataSelectorParmsResolver
	// @propertyName: idDataSelectorParms
	// @resolver:     Apply(GxObjClass!=0,UserMode=1)
	internal sealed class HTMLSFLFSidDataSelectorParmsResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] {"GxObjClass"};

		/// <summary>
		/// Same two-step rule as idDataSelector: a GxObjClass of 0 rejects, and otherwise UserMode
		/// must equal 1.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompare(propertyBag, "GxObjClass", 0)==0) return false;
			if(TypedCompareFromContext(propertyBag, "UserMode", 1)==0) return true;
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSControlBaseTableResolver
	// @propertyName: ControlBaseTable
	// @resolver:     Apply(GxObjClass!=0,UserMode=1)
	internal sealed class HTMLSFLFSControlBaseTableResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] {"GxObjClass"};

		public bool IsApplicable(IPropertyBag propertyBag) {
			// Written as a single conjunction with UserMode checked first; since both conditions
			// must hold, the result matches the two-step form used for idDataSelector.
			if( (TypedCompareFromContext(propertyBag ,"UserMode", 1)==0)
					&& TypedCompare(propertyBag, "GxObjClass", 0)!=0 )	return true;
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSControlOrderResolver
	// @propertyName: ControlOrder
	// @resolver:     Apply(GxObjClass!=0,UserMode=1)
	internal sealed class HTMLSFLFSControlOrderResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] {"GxObjClass"};

		public bool IsApplicable(IPropertyBag propertyBag) {
			// Both must hold: UserMode 1 in the context and GxObjClass other than 0 in the bag.
			if( (TypedCompareFromContext(propertyBag ,"UserMode", 1)==0)
				&& TypedCompare(propertyBag, "GxObjClass", 0)!=0 )
				return true;
			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSControlWhereResolver
	// @propertyName: ControlWhere
	// @resolver:     Visible(hidden when IsUserControlWithDynamicValues=false and IsUserControl=true)
	// @resolver:     Apply(UserMode=1 and (GxObjClass!=0 or ControlType=4/7 or IsUserControlWithDynamicValues=true with DataSourceFrom=Attributes or ControlType=2 with DataSourceFromEdit=Attributes and (EditAutocomplete!=0 or InputType!=0)))
	internal sealed class HTMLSFLFSControlWhereResolver : HTMLSFLFSResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] {"AttID","GxObjClass"};

		/// <summary>
		/// Hidden only when both context checks match, that is, a user control without dynamic
		/// values. A user control with dynamic values, or any non-user control, stays visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			if( TypedCompareFromContext(propertyBag, "IsUserControlWithDynamicValues", false)==0 
					&& TypedCompareFromContext(propertyBag, "IsUserControl", true)==0 )
				return false;
			return true;
		}
		/// <summary>
		/// UserMode must equal 1, and at least one branch must hold. The first needs GxObjClass not
		/// 0. The second needs ControlType 4 or 7, or a dynamic-values user control, with
		/// DataSourceFrom "Attributes". The third needs ControlType 2 with DataSourceFromEdit
		/// "Attributes" and a non-zero EditAutocomplete or InputType. Only GxObjClass is read from
		/// the bag; the rest come from the context. Example: UserMode 1, GxObjClass 0, ControlType
		/// 2, DataSourceFromEdit "Attributes", EditAutocomplete 0 and InputType 1 meet the third
		/// branch, so the result is true.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag, "UserMode", 1)==0 
				&& (TypedCompare(propertyBag,"GxObjClass", 0)!=0
					|| ((TypedCompareFromContext(propertyBag,"ControlType",4)==0 
						|| TypedCompareFromContext(propertyBag,"ControlType",7)==0 
						|| TypedCompareFromContext(propertyBag,"IsUserControlWithDynamicValues",true)==0)
						&& TypedCompareFromContext(propertyBag, "DataSourceFrom", "Attributes")==0)
					|| (TypedCompareFromContext(propertyBag,"ControlType",2)==0
						&& (TypedCompareFromContext(propertyBag, "DataSourceFromEdit", "Attributes")==0)
							&& (TypedCompareFromContext(propertyBag, "EditAutocomplete", 0)!=0
									|| TypedCompareFromContext(propertyBag, "InputType", 0)!=0))
				))
				return true;
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSControlUniqueResolver
	// @propertyName: ControlUnique
	// @resolver:     Apply(GxObjClass!=0,UserMode=1)
	internal sealed class HTMLSFLFSControlUniqueResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] {"GxObjClass"};

		/// <summary>
		/// Same applicability rule as ControlBaseTable and ControlOrder.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if( (TypedCompareFromContext(propertyBag ,"UserMode", 1)==0)
				&& TypedCompare(propertyBag, "GxObjClass", 0)!=0 )
				return true;
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSAllowDropResolver
	// @propertyName: AllowDrop
	// @resolver:     None
	internal sealed class HTMLSFLFSAllowDropResolver : HTMLSFLFSResourceResolverBase
	{
		/// <summary>
		/// AllowDrop gets no answers here beyond its null dependency list, and the same holds for
		/// AllowDrag, NotifyContextChange and title below.
		/// </summary>
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSAllowDragResolver
	// @propertyName: AllowDrag
	// @resolver:     None
	internal sealed class HTMLSFLFSAllowDragResolver : HTMLSFLFSResourceResolverBase
	{
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSNotifyContextChangeResolver
	// @propertyName: NotifyContextChange
	// @resolver:     None
	internal sealed class HTMLSFLFSNotifyContextChangeResolver : HTMLSFLFSResourceResolverBase
	{
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFStitleResolver
	// @propertyName: title
	// @resolver:     None
	internal sealed class HTMLSFLFStitleResolver : HTMLSFLFSResourceResolverBase
	{
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSalignResolver
	// @propertyName: align
	// @resolver:     Default("left")
	// @resolver:     Visible(hidden when IsAbstractLayoutControl=true and UserMode=1)
	// @resolver:     Valid(center, left, right)
	//	@resolver:     ValuesArray
	internal sealed class HTMLSFLFSalignResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver, IValidResolver, IValuesResolver
	{
		/// <summary>
		/// Holds nine entries, but IsValid rejects the six vertical ones, so GetValues offers only
		/// center, left and right. The name and value lookups still search all nine.
		/// </summary>
		static ValuesItem[]	m_values = new ValuesItem[] {
			new ValuesItem("center", "Center"), 
			new ValuesItem("left", "Left"),
			new ValuesItem("right", "Right"),
			new ValuesItem("textTop", "TextTop"),
			new ValuesItem("top", "Top"),
			new ValuesItem("middle", "Middle"),
			new ValuesItem("absMiddle", "AbsMiddle"),
			new ValuesItem("bottom", "Bottom"),
			new ValuesItem("absBottom", "AbsBottom")
		};
		/// <summary>
		/// Only IsAbstractLayoutControl is read from the bag; UserMode is read from the context.
		/// </summary>
		static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

		/// <summary>
		/// The constant default "left" is one of the three values IsValid accepts.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { 
			value = "left";
			return true;
		}
		/// <summary>
		/// Hidden only when both hold, IsAbstractLayoutControl true and UserMode 1; for example,
		/// true with UserMode 0 stays visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0 &&
					TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
				return false;
			}
			return true;
		}
		/// <summary>
		/// Compares the value against each of the six rejected names in turn; a value that matches
		/// none of them is valid.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value) {
			if (TypedCompare(propertyBag, value, "textTop") == 0) return false;
			if (TypedCompare(propertyBag, value, "top") == 0) return false;
			if (TypedCompare(propertyBag, value, "middle") == 0) return false;
			if (TypedCompare(propertyBag, value, "absMiddle") == 0) return false;
			if (TypedCompare(propertyBag, value, "bottom") == 0) return false;
			if (TypedCompare(propertyBag, value, "absBottom") == 0) return false;
			return true;
		}
		/// <summary>
		/// Filters the full array through IsValid on each item's Value, leaving center, left and
		/// right in array order.
		/// </summary>
		public IEnumerable<ValuesItem>	GetValues(IPropertyBag propertyBag) {
			return Where(m_values, v => this.IsValid(propertyBag, v.Value));
		}
		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported() {
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSbackgroundGXResolver
	// @propertyName: backgroundGX
	// @resolver:     Apply(UserMode=0,IsAbstractLayoutControl=0)
	internal sealed class HTMLSFLFSbackgroundGXResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

		/// <summary>
		/// Either condition is enough: UserMode 0 in the context, or IsAbstractLayoutControl false
		/// in the bag. Only UserMode 1 together with an abstract layout control gives false. The
		/// same rule is used for borderColor, rules and border.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 ||
					TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) {
				return true;
			}
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSborderColorResolver
	// @propertyName: borderColor
	// @resolver:     Apply(UserMode=0,IsAbstractLayoutControl=0)
	internal sealed class HTMLSFLFSborderColorResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

		/// <summary>
		/// Same either-or rule as backgroundGX.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 ||
					TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) {
				return true;
			}
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSGxWidthResolver
	// @propertyName: GxWidth
	// @resolver:     RO_Visible(AutoResize=True,AttType!=93,AttType!=92,AttType!=112)
	internal sealed class HTMLSFLFSGxWidthResolver : HTMLSFLFSResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// Read-only whenever the context's AutoResize is true, independent of whether the property
		/// is shown.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag) {
			if (TypedCompareFromContext(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}
		/// <summary>
		/// Hidden for the three listed AttType values; any other AttType is visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {		
			if (TypedCompareFromContext(propertyBag, "AttType", 93) == 0) return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 92) == 0) return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 112) == 0) return false;

			return true;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSGxHeightResolver
	// @propertyName: GxHeight
	// @resolver:     RO_Visible(AutoResize=True)
	// @resolver:     Apply(ControlType!=0,ControlType!=4)
	internal sealed class HTMLSFLFSGxHeightResolver : HTMLSFLFSResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Same AutoResize rule as GxWidth.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag) {
			if (TypedCompareFromContext(propertyBag, "AutoResize", true) == 0)
				return true;
			return false;
		}
		/// <summary>
		/// Same three AttType exclusions as GxWidth.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			if (TypedCompareFromContext(propertyBag, "AttType", 93) == 0) return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 92) == 0) return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 112) == 0) return false;

			return true;
		}
		/// <summary>
		/// Applies for every ControlType except 0 and 4.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompareFromContext(propertyBag, "ControlType", 0) != 0 &&
					TypedCompareFromContext(propertyBag, "ControlType", 4) != 0)
				return true;
			return false;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSrulesResolver
	// @propertyName: rules
	// @resolver:     Apply(UserMode=0,IsAbstractLayoutControl=0)
	// @resolver:     Default("none")
	// @resolver:     ValuesArray
	internal sealed class HTMLSFLFSrulesResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Four options, all offered because GetValues does not filter; the default "none" is the
		/// last one.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("all", "All"),
			new ValuesItem("cols", "Columns"),
			new ValuesItem("rows", "Rows"),
			new ValuesItem("none", "None")
		};
		static string[] m_dependencies = new string[] {"IsAbstractLayoutControl"};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { 
			value = "none";
			return true;
		}
		/// <summary>
		/// Same either-or rule as backgroundGX: UserMode 0 or a non-abstract layout control.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 ||
					TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) {
				return true;
			}
			return false;
		}
		public IEnumerable<ValuesItem>	GetValues(IPropertyBag propertyBag) {
			return m_values;
		}
		public object GetValueFromName(string name) {
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(object value) {
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported() {
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFScellPaddingResolver
	// @propertyName: cellPadding
	// @resolver:     Default("1")
	internal sealed class HTMLSFLFScellPaddingResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver
	{
		/// <summary>
		/// The default is the string "1", not a number, and cellSpacing likewise uses the string
		/// "2".
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { 
			value = "1";
			return true;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFScellSpacingResolver
	// @propertyName: cellSpacing
	// @resolver:     Default("2")
	internal sealed class HTMLSFLFScellSpacingResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { 
			value = "2";
			return true;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSBorderResolver
	// @propertyName: border
	// @resolver:     Apply(UserMode=0,IsAbstractLayoutControl=0)
	// @resolver:     Default("1")
	internal sealed class HTMLSFLFSBorderResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] {"IsAbstractLayoutControl"};

		/// <summary>
		/// The default is the string "1"; applicability uses the same either-or rule as
		/// backgroundGX.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { 
			value = "1";
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 ||
					TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) {
				return true;
			}
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSInternalnameResolver
	// @propertyName: Internalname
	// @resolver:     Apply(UserMode=0)
	internal sealed class HTMLSFLFSInternalnameResolver : HTMLSFLFSResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// Applies only when UserMode is 0, the opposite of ControlName and SAVE_STATE, which need
		/// 1.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if(TypedCompareFromContext(propertyBag ,"UserMode", 0)==0) return true;
			return false;
		}
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSInverseLoadingResolver
	// @propertyName: InverseLoading
	// @resolver:     Apply(InfiniteScrolling=1)
	// @resolver:     Default(false)
	internal sealed class HTMLSFLFSInverseLoadingResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "InfiniteScrolling" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { 
			value = false;
			return true;
		}
		/// <summary>
		/// Applies only when the bag's InfiniteScrolling compares equal to 1; where it applies, the
		/// default is false.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "InfiniteScrolling", 1) == 0)
				return true;
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSSflRenderResolver
	// @propertyName: SflRender
	// @resolver:     None
	internal sealed class HTMLSFLFSSflRenderResolver : HTMLSFLFSResourceResolverBase
	{
		/// <summary>
		/// Supplies no answers itself, yet its value decides RenderingMode's visibility and the
		/// MaxCols and multi_columns checks.
		/// </summary>
		public string[] GetDependencies() {
			return null;
		}
	}

	// @resolverName: HTMLSFLFSMaxColsResolver
	// @propertyName: MaxCols
	// @resolver:     Default(SflRender=FlexGrid,0)
	// @resolver:     Visible(SflRender!=FlexGrid)
	// @resolver:     Apply(RenderingMode=Tabular)
	internal sealed class HTMLSFLFSMaxColsResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Both names are read: SflRender by the default and visibility checks, RenderingMode by
		/// applicability.
		/// </summary>
		static string[] m_dependencies = new string[] { "SflRender", "RenderingMode" };

		/// <summary>
		/// With SflRender "FlexGrid" the default is 0 and true is returned. Otherwise value is set
		/// to 1 but false is returned, the same flag RenderingMode's resolver returns when it
		/// supplies no default.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			if (Compare(propertyBag, "SflRender", "FlexGrid") == 0) {
				value = 0;
				return true;
			} else {
				value = 1;
				return false;
			}
		}
		/// <summary>
		/// Hidden under FlexGrid, matching the RenderingMode visibility check.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			if (Compare(propertyBag, "SflRender", "FlexGrid") == 0)
				return false;
			return true;
		}
		/// <summary>
		/// Applies only in Tabular mode, the counterpart of the multi_columns properties, which
		/// need Responsive. For example, IsAbstractLayoutControl false defaults RenderingMode to
		/// "Tabular", so MaxCols applies.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "RenderingMode", "Tabular") == 0) {
				return true;
			}
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSmulti_columnsResolver
	// @propertyName: multi_columns
	// @resolver:     Visible(SflRender!=FlexGrid)
	// @resolver:     Apply(RenderingMode=Responsive)
	internal sealed class HTMLSFLFSmulti_columnsResolver : HTMLSFLFSResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Lists the breakpoint sub-properties together with the two properties read by the checks
		/// below.
		/// </summary>
		static string[] m_dependencies = new string[] { "multi_columns_xs", "multi_columns_sm", "multi_columns_md", "multi_columns_lg", "RenderingMode", "SflRender" };

		/// <summary>
		/// Hidden under FlexGrid, the same rule MaxCols uses.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			if (Compare(propertyBag, "SflRender", "FlexGrid") == 0)
				return false;
			return true;
		}
		/// <summary>
		/// Applies only when RenderingMode is "Responsive", so under "Tabular" MaxCols takes over
		/// instead.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "RenderingMode", "Responsive") == 0) {
				return true;
			}
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSmulti_columns_xsResolver
	// @propertyName: multi_columns_xs
	// @resolver:     Default(1)
	// @resolver:     Visible(False)
	// @resolver:     Apply(RenderingMode=Responsive)
	internal sealed class HTMLSFLFSmulti_columns_xsResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "RenderingMode" };

		/// <summary>
		/// Each breakpoint property here (xs, sm, md) defaults to 1, is always hidden, and applies
		/// only in Responsive mode.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = 1;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "RenderingMode", "Responsive") == 0) {
				return true;
			}
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSmulti_columns_smResolver
	// @propertyName: multi_columns_sm
	// @resolver:     Default(1)
	// @resolver:     Visible(False)
	// @resolver:     Apply(RenderingMode=Responsive)
	internal sealed class HTMLSFLFSmulti_columns_smResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "RenderingMode" };

		/// <summary>
		/// Same fixed default 1 as the xs breakpoint.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = 1;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "RenderingMode", "Responsive") == 0) {
				return true;
			}
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	// @resolverName: HTMLSFLFSmulti_columns_mdResolver
	// @propertyName: multi_columns_md
	// @resolver:     Default(1)
	// @resolver:     Visible(False)
	// @resolver:     Apply(RenderingMode=Responsive)
	internal sealed class HTMLSFLFSmulti_columns_mdResolver : HTMLSFLFSResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		static string[] m_dependencies = new string[] { "RenderingMode" };

		/// <summary>
		/// Same fixed default 1 as the xs and sm breakpoints.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = 1;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "RenderingMode", "Responsive") == 0) {
				return true;
			}
			return false;
		}
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
}
