/*
 * Builds the property schema for the "FORMSFL" control kind by appending PropDefinition entries to
 * a collection supplied by the caller. Accept first installs on that collection the context
 * resolver from a shared factory. It then runs the same steps for each property: create the
 * definition from a key and a value-type name string, set display text, converter name, category
 * path and an optional default, attach string flags, wire resolvers through the shared factory and
 * parent resolver, copy in the attribute list, and add it. Both resolver objects live in static
 * fields, so every loader instance gives the same two objects to every definition it builds.
 * Properties are added in a fixed order, grouped by category path under \Grid.
 */
using System;  
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implements IDefinitionLoader and holds no instance state. Two instances therefore differ
	/// only in identity, and each produces the same definitions when given an empty collection.
	/// </summary>
	public sealed class FORMSFLDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type's static fields are initialized, and shared by all instances
		/// and all calls to Accept. It supplies both the collection's context resolver and the
		/// per-property resolvers, so replacing it changes both together.
		/// </summary>
		static IResolverFactory_v2 m_factory = new FORMSFLPropertyResolverFactory();
		/// <summary>
		/// Nothing in this class assigns this field after its initializer. Every SetResolvers call
		/// in Accept therefore receives null as its parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Appends definitions in the order written. A null collection throws
		/// NullReferenceException at the first assignment, before anything is added. Nothing here
		/// checks for keys already present, so calling Accept twice on one collection issues every
		/// Add twice; the result then depends on how the collection handles repeated names.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before any Add, so the collection already holds the factory's context resolver
			// when the first definition enters it.
			properties.ContextResolver = m_factory.GetContextResolver();

			// The constructor takes the property key and its value type as a type-name string. Any
			// DefaultValue set later should be of that type, as here: the Int32 -1 for an Int32
			// property.
			PropDefinition propGxObjClass = new PropDefinition("GxObjClass", "System.Int32");
			propGxObjClass.DisplayName = "GxObjClass";
            propGxObjClass.Description = "GxObjClass";
			// The converter is recorded by its assembly-qualified name rather than as an instance,
			// so the definition stores only a string naming the converter type.
			propGxObjClass.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
			// Category is a backslash-separated path. The doubled backslash in the literal yields
			// a single one, so the stored text is \Grid, and groups further down such as
			// \Grid\Loading or \Grid\Layout\Position nest under it.
			propGxObjClass.Category = "\\Grid";
			propGxObjClass.DefaultValue = -1;
	
            // A fresh list is made for each property, and ToArray copies its current contents into
            // a new array. Attributes added for one property therefore never appear on another,
            // even though the same local variable is reused.
            List<Attribute> attributes = new List<Attribute>();
			// Every SetResolvers call passes "FORMSFL" and the same key that was given to the
			// PropDefinition constructor; keep the two in step when renaming a property. The final
			// argument is false for every property in this method.
			propGxObjClass.Resolvers.SetResolvers("FORMSFL", "GxObjClass", m_parentResolver, m_factory, false);
			// Nothing was added to the list, so this assigns an empty array rather than null; that
			// holds for every property except visible.
			propGxObjClass.Attributes = attributes.ToArray();
			// Add comes after all settings, so each definition is fully configured by the time it
			// enters the collection.
			properties.Add(propGxObjClass);
			
			// Unlike GxObjClass, no DefaultValue is assigned here, so this Int32 property keeps
			// whatever PropDefinition holds when none is set.
			PropDefinition propHelpKeyword = new PropDefinition("HelpKeyword", "System.Int32");
			propHelpKeyword.DisplayName = "HelpKeyword";
            propHelpKeyword.Description = "HelpKeyword";
			propHelpKeyword.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
			propHelpKeyword.Category = "\\Grid";
	
            attributes = new List<Attribute>();
			propHelpKeyword.Resolvers.SetResolvers("FORMSFL", "HelpKeyword", m_parentResolver, m_factory, false);
			propHelpKeyword.Attributes = attributes.ToArray();
			properties.Add(propHelpKeyword);
			
			PropDefinition propFormType = new PropDefinition("FormType", "System.String");
			propFormType.DisplayName = "FormType";
            propFormType.Description = "FormType";
			propFormType.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			// ShouldSerializeType receives the string "false", not a bool. FormType is the only
			// property in this method given this setting.
			propFormType.ShouldSerializeType = "false";
			propFormType.Category = "\\Grid";
	
            attributes = new List<Attribute>();
			propFormType.Resolvers.SetResolvers("FORMSFL", "FormType", m_parentResolver, m_factory, false);
			propFormType.Attributes = attributes.ToArray();
			properties.Add(propFormType);
			
			// Name carries four flags, more than any other property here, combining a name format,
			// a format mode, NoSpecify and OnlyDefault.
			PropDefinition propName = new PropDefinition("Name", "System.String");
			propName.DisplayName = "Name";
            propName.Description = "Name";
			propName.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propName.Category = "\\Grid";
	
            attributes = new List<Attribute>();
			// Flags are key and value string pairs. For SpecificationLit_iNameFormat the value
			// holds a single {0} slot around a fixed prefix, so a value put in that slot ends up
			// inside ctlname( and ).
			propName.AddFlag("SpecificationLit_iNameFormat", "ctlname({0})");
			propName.AddFlag("SpecificationFormat", "normalizeControlName");
			// Flags whose meaning is carried by the key alone, such as NoSpecify, are given an
			// empty value throughout this method.
			propName.AddFlag("NoSpecify", "");
			// The same OnlyDefault/IfReadonly pair is also set on Width and Height further down.
			propName.AddFlag("OnlyDefault", "IfReadonly");
			propName.Resolvers.SetResolvers("FORMSFL", "Name", m_parentResolver, m_factory, false);
			propName.Attributes = attributes.ToArray();
			properties.Add(propName);
			
			PropDefinition propTag = new PropDefinition("Tag", "System.String");
			propTag.DisplayName = "Tag";
            propTag.Description = "Tag";
			propTag.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propTag.Category = "\\Grid";
			
            attributes = new List<Attribute>();
			propTag.AddFlag("NoSpecify", "");
			propTag.Resolvers.SetResolvers("FORMSFL", "Tag", m_parentResolver, m_factory, false);
			propTag.Attributes = attributes.ToArray();
			properties.Add(propTag);
			
			// Custom value types are named by assembly-qualified strings that include a public key
			// token. The string is stored as text and is not checked here, so it must match the
			// referenced assembly's identity exactly.
			PropDefinition propColumns = new PropDefinition("Columns", "Jalnora.Elderen.Common.CustomTypes.ColumnsReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propColumns.DisplayName = "Columns";
            propColumns.Description = "Columns";
			propColumns.ConverterTypeName = "";
			propColumns.Category = "\\Grid";
			
            attributes = new List<Attribute>();
			propColumns.AddFlag("NoSpecify", "");
			propColumns.Resolvers.SetResolvers("FORMSFL", "Columns", m_parentResolver, m_factory, false);
			propColumns.Attributes = attributes.ToArray();
			properties.Add(propColumns);

			PropDefinition propLineSelector = new PropDefinition("LineSelector", "System.Boolean");
			propLineSelector.DisplayName = "LineSelector";
            propLineSelector.Description = "LineSelector";
			propLineSelector.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propLineSelector.Category = "\\Grid";

            attributes = new List<Attribute>();
			propLineSelector.Resolvers.SetResolvers("FORMSFL", "LineSelector", m_parentResolver, m_factory, false);
			propLineSelector.Attributes = attributes.ToArray();
			properties.Add(propLineSelector);


			PropDefinition propRedraw = new PropDefinition("Redraw", "System.Boolean");
			propRedraw.DisplayName = "Redraw";
            propRedraw.Description = "Redraw";
			propRedraw.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propRedraw.Category = "\\Grid";

            attributes = new List<Attribute>();
			propRedraw.Resolvers.SetResolvers("FORMSFL", "Redraw", m_parentResolver, m_factory, false);
			propRedraw.Attributes = attributes.ToArray();
			properties.Add(propRedraw);


			// The key ControlBaseTable is shown under the different display name BaseTrn. Code
			// that looks properties up must use the key, not the display text.
			PropDefinition propControlBaseTable = new PropDefinition("ControlBaseTable", "Jalnora.Elderen.Common.CustomTypes.BaseTableType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propControlBaseTable.DisplayName = "BaseTrn";
            propControlBaseTable.Description = "BaseTrn";
			propControlBaseTable.ConverterTypeName = "";
			propControlBaseTable.Category = "\\Grid";

            attributes = new List<Attribute>();
			// WebLayoutProperty is added with an empty value here. Only visible gives it a
			// non-empty value.
			propControlBaseTable.AddFlag("WebLayoutProperty", "");
			propControlBaseTable.Resolvers.SetResolvers("FORMSFL", "ControlBaseTable", m_parentResolver, m_factory, false);
			propControlBaseTable.Attributes = attributes.ToArray();
			properties.Add(propControlBaseTable);

			// As with ControlBaseTable, the key, PROP_SFL_GRID_ORDER, differs from its display
			// name, Order. Its description also differs from the display name, which most
			// properties here do not do.
			PropDefinition propSFL_GRID_ORDER = new PropDefinition("PROP_SFL_GRID_ORDER", "Jalnora.Elderen.Common.CustomTypes.OrderType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propSFL_GRID_ORDER.DisplayName = "Order";
            propSFL_GRID_ORDER.Description = "Grid order";
			propSFL_GRID_ORDER.ConverterTypeName = "";
			propSFL_GRID_ORDER.Category = "\\Grid";

            attributes = new List<Attribute>();
			propSFL_GRID_ORDER.AddFlag("NoSpecify", "");
			propSFL_GRID_ORDER.AddFlag("WebLayoutProperty", "");
			propSFL_GRID_ORDER.Resolvers.SetResolvers("FORMSFL", "PROP_SFL_GRID_ORDER", m_parentResolver, m_factory, false);
			propSFL_GRID_ORDER.Attributes = attributes.ToArray();
			properties.Add(propSFL_GRID_ORDER);

			// The key ControlWhere appears under the display name Conditions, with a longer
			// description.
			PropDefinition propControlWhere = new PropDefinition("ControlWhere", "Jalnora.Elderen.Common.CustomTypes.ConditionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propControlWhere.DisplayName = "Conditions";
            propControlWhere.Description = "Filter conditions";
			propControlWhere.ConverterTypeName = "";
			propControlWhere.Category = "\\Grid";

            attributes = new List<Attribute>();
						// Indexable is the only flag here given the value "true", and ControlWhere
						// is the only property that receives it.
						propControlWhere.AddFlag("Indexable", "true");
			propControlWhere.AddFlag("NoSpecify", "");
			propControlWhere.Resolvers.SetResolvers("FORMSFL", "ControlWhere", m_parentResolver, m_factory, false);
			propControlWhere.Attributes = attributes.ToArray();
			properties.Add(propControlWhere);

			PropDefinition propControlUnique = new PropDefinition("ControlUnique", "Jalnora.Elderen.Common.CustomTypes.UniqueType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propControlUnique.DisplayName = "Unique";
            propControlUnique.Description = "Unique";
			propControlUnique.ConverterTypeName = "";
			propControlUnique.Category = "\\Grid";

            attributes = new List<Attribute>();
			propControlUnique.AddFlag("WebLayoutProperty", "");
			propControlUnique.Resolvers.SetResolvers("FORMSFL", "ControlUnique", m_parentResolver, m_factory, false);
			propControlUnique.Attributes = attributes.ToArray();
			properties.Add(propControlUnique);

			PropDefinition propSdtColMember = new PropDefinition("SdtColMember", "Jalnora.Elderen.Common.CustomTypes.SDTLevelType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propSdtColMember.DisplayName = "Collection";
            propSdtColMember.Description = "Collection";
			propSdtColMember.ConverterTypeName = "";
			propSdtColMember.Category = "\\Grid";

            attributes = new List<Attribute>();
			propSdtColMember.AddFlag("NoSpecify", "");
			propSdtColMember.Resolvers.SetResolvers("FORMSFL", "SdtColMember", m_parentResolver, m_factory, false);
			propSdtColMember.Attributes = attributes.ToArray();
			properties.Add(propSdtColMember);

			// FromDefault and FromStyle are identical apart from their keys, each with a boxed
			// bool default of false.
			PropDefinition propFromDefault = new PropDefinition("FromDefault", "System.Boolean");
			propFromDefault.DisplayName = "FromDefault";
            propFromDefault.Description = "FromDefault";
			propFromDefault.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propFromDefault.Category = "\\Grid";
	
			propFromDefault.DefaultValue = false;

            attributes = new List<Attribute>();
			propFromDefault.Resolvers.SetResolvers("FORMSFL", "FromDefault", m_parentResolver, m_factory, false);
			propFromDefault.Attributes = attributes.ToArray();
			properties.Add(propFromDefault);

			PropDefinition propFromStyle = new PropDefinition("FromStyle", "System.Boolean");
			propFromStyle.DisplayName = "FromStyle";
            propFromStyle.Description = "FromStyle";
			propFromStyle.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propFromStyle.Category = "\\Grid";
	
			
			propFromStyle.DefaultValue = false;

            attributes = new List<Attribute>();
			propFromStyle.Resolvers.SetResolvers("FORMSFL", "FromStyle", m_parentResolver, m_factory, false);
			propFromStyle.Attributes = attributes.ToArray();
			properties.Add(propFromStyle);

			// The loading properties use StandardValuesConverter from the imported
			// Jalnora.Common.Properties namespace, and their defaults are plain strings: NO, YES,
			// COND, FOCUS, UMPV and ALL. These literals are stored as given and are not validated
			// here against any list of choices.
			PropDefinition propLOADALL = new PropDefinition("LOADALL", "System.String");
			propLOADALL.DisplayName = "Load Records";
            propLOADALL.Description = "Load Records";
			propLOADALL.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propLOADALL.Category = "\\Grid\\Loading";
			
			propLOADALL.DefaultValue = "NO" ;

            attributes = new List<Attribute>();
			propLOADALL.Resolvers.SetResolvers("FORMSFL", "LOADALL", m_parentResolver, m_factory, false);
			propLOADALL.Attributes = attributes.ToArray();
			properties.Add(propLOADALL);

			// LOAD differs from LOADALL only in its key, display text and default string.
			PropDefinition propLOAD = new PropDefinition("LOAD", "System.String");
			propLOAD.DisplayName = "Load at Startup";
            propLOAD.Description = "Load at Startup";
			propLOAD.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propLOAD.Category = "\\Grid\\Loading";
			
			propLOAD.DefaultValue = "YES" ;

            attributes = new List<Attribute>();
			propLOAD.Resolvers.SetResolvers("FORMSFL", "LOAD", m_parentResolver, m_factory, false);
			propLOAD.Attributes = attributes.ToArray();
			properties.Add(propLOAD);

			PropDefinition propREFRESH = new PropDefinition("REFRESH", "System.String");
			propREFRESH.DisplayName = "Automatic Refresh";
            propREFRESH.Description = "Automatic Refresh";
			propREFRESH.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propREFRESH.Category = "\\Grid\\Loading";
			
			propREFRESH.DefaultValue = "COND" ;

            attributes = new List<Attribute>();
			propREFRESH.Resolvers.SetResolvers("FORMSFL", "REFRESH", m_parentResolver, m_factory, false);
			propREFRESH.Attributes = attributes.ToArray();
			properties.Add(propREFRESH);

			PropDefinition propWHENREFRESH = new PropDefinition("WHENREFRESH", "System.String");
			propWHENREFRESH.DisplayName = "When to Refresh";
            propWHENREFRESH.Description = "When to Refresh";
			propWHENREFRESH.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propWHENREFRESH.Category = "\\Grid\\Loading";
			
			propWHENREFRESH.DefaultValue = "FOCUS" ;

            attributes = new List<Attribute>();
			propWHENREFRESH.Resolvers.SetResolvers("FORMSFL", "WHENREFRESH", m_parentResolver, m_factory, false);
			propWHENREFRESH.Attributes = attributes.ToArray();
			properties.Add(propWHENREFRESH);

			// The key SUBFILE_ORDER is shown as Click to sort in grid. Its default, UMPV, is a
			// literal string like the other loading defaults.
			PropDefinition propSUBFILE_ORDER = new PropDefinition("SUBFILE_ORDER", "System.String");
			propSUBFILE_ORDER.DisplayName = "Click to sort in grid";
            propSUBFILE_ORDER.Description = "Click to sort in grid";
			propSUBFILE_ORDER.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propSUBFILE_ORDER.Category = "\\Grid\\Loading";
			
			propSUBFILE_ORDER.DefaultValue = "UMPV" ;

            attributes = new List<Attribute>();
			propSUBFILE_ORDER.Resolvers.SetResolvers("FORMSFL", "SUBFILE_ORDER", m_parentResolver, m_factory, false);
			propSUBFILE_ORDER.Attributes = attributes.ToArray();
			properties.Add(propSUBFILE_ORDER);

			// REFRESH_TOUT uses StringConverter and has no default, unlike its sibling
			// REFRESH_TOUT_TRIG. Both sit one level further down under \Grid\Loading\Refresh
			// Timeout, a path segment that contains a space.
			PropDefinition propREFRESH_TOUT = new PropDefinition("REFRESH_TOUT", "System.String");
			propREFRESH_TOUT.DisplayName = "Lapse";
            propREFRESH_TOUT.Description = "Lapse";
			propREFRESH_TOUT.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propREFRESH_TOUT.Category = "\\Grid\\Loading\\Refresh Timeout";
			
            attributes = new List<Attribute>();
			propREFRESH_TOUT.Resolvers.SetResolvers("FORMSFL", "REFRESH_TOUT", m_parentResolver, m_factory, false);
			propREFRESH_TOUT.Attributes = attributes.ToArray();
			properties.Add(propREFRESH_TOUT);

			PropDefinition propREFRESH_TOUT_TRIG = new PropDefinition("REFRESH_TOUT_TRIG", "System.String");
			propREFRESH_TOUT_TRIG.DisplayName = "Triggers";
            propREFRESH_TOUT_TRIG.Description = "Triggers";
			propREFRESH_TOUT_TRIG.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			propREFRESH_TOUT_TRIG.Category = "\\Grid\\Loading\\Refresh Timeout";
			
			propREFRESH_TOUT_TRIG.DefaultValue = "ALL" ;

            attributes = new List<Attribute>();
			propREFRESH_TOUT_TRIG.Resolvers.SetResolvers("FORMSFL", "REFRESH_TOUT_TRIG", m_parentResolver, m_factory, false);
			propREFRESH_TOUT_TRIG.Attributes = attributes.ToArray();
			properties.Add(propREFRESH_TOUT_TRIG);

			// Enabled starts the \Grid\Behavior group and has no default, while visible beside it
			// defaults to true.
			PropDefinition propEnabled = new PropDefinition("Enabled", "System.Boolean");
			propEnabled.DisplayName = "Enabled";
            propEnabled.Description = "Enabled";
			propEnabled.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propEnabled.Category = "\\Grid\\Behavior";

            attributes = new List<Attribute>();
			propEnabled.Resolvers.SetResolvers("FORMSFL", "Enabled", m_parentResolver, m_factory, false);
			propEnabled.Attributes = attributes.ToArray();
			properties.Add(propEnabled);

			// The key and the display name are both lowercase visible; the capitalised form exists
			// only in the DisplayName flag added below. Lookups by key must use the lowercase
			// spelling.
			PropDefinition propvisible = new PropDefinition("visible", "System.Boolean");
			propvisible.DisplayName = "visible";
            propvisible.Description = "visible";
			propvisible.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propvisible.Category = "\\Grid\\Behavior";
			propvisible.DefaultValue = true;
  
            attributes = new List<Attribute>();
						// This is the only attribute added in the whole method. It is created from
						// an assembly-qualified type name through CustomAttributeFactory, so
						// visible is the only definition whose Attributes array is non-empty.
						attributes.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			// This is the only WebLayoutProperty flag with a non-empty value, Override, and the
			// only DisplayName flag in the method.
			propvisible.AddFlag("WebLayoutProperty", "Override");
			propvisible.AddFlag("DisplayName", "Visible");
			propvisible.Resolvers.SetResolvers("FORMSFL", "visible", m_parentResolver, m_factory, false);
			propvisible.Attributes = attributes.ToArray();
			properties.Add(propvisible);

			// AutoResize, HorizontalScroll and Fill are Boolean appearance properties with
			// explicit defaults of true, false and true.
			PropDefinition propAutoResize = new PropDefinition("AutoResize", "System.Boolean");
			propAutoResize.DisplayName = "AutoResize";
            propAutoResize.Description = "AutoResize";
			propAutoResize.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propAutoResize.Category = "\\Grid\\Appearance";
	
			propAutoResize.DefaultValue = true;

            attributes = new List<Attribute>();
			propAutoResize.AddFlag("NoSpecify", "");
			propAutoResize.Resolvers.SetResolvers("FORMSFL", "AutoResize", m_parentResolver, m_factory, false);
			propAutoResize.Attributes = attributes.ToArray();
			properties.Add(propAutoResize);

			PropDefinition propHorizontalScroll = new PropDefinition("HorizontalScroll", "System.Boolean");
			propHorizontalScroll.DisplayName = "HorizontalScroll";
            propHorizontalScroll.Description = "HorizontalScroll";
			propHorizontalScroll.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propHorizontalScroll.Category = "\\Grid\\Appearance";
	
			propHorizontalScroll.DefaultValue = false;

            attributes = new List<Attribute>();
			propHorizontalScroll.AddFlag("NoSpecify", "");
			propHorizontalScroll.Resolvers.SetResolvers("FORMSFL", "HorizontalScroll", m_parentResolver, m_factory, false);
			propHorizontalScroll.Attributes = attributes.ToArray();
			properties.Add(propHorizontalScroll);

			// The Color value type is named by its full assembly-qualified name, while the
			// converter name is taken from the ColorConverter type brought in by the
			// System.Drawing import.
			PropDefinition propBackColor = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propBackColor.DisplayName = "BackColor";
            propBackColor.Description = "BackColor";
			// ColorConverter here is the same type as System.Drawing.ColorConverter, which is
			// written in full for the title and line colors below.
			propBackColor.ConverterTypeName = typeof(ColorConverter).AssemblyQualifiedName;
			propBackColor.Category = "\\Grid\\Appearance";
						
            attributes = new List<Attribute>();
			propBackColor.AddFlag("NoSpecify", "");
			propBackColor.AddFlag("WebLayoutProperty", "");
			propBackColor.Resolvers.SetResolvers("FORMSFL", "BackColor", m_parentResolver, m_factory, false);
			propBackColor.Attributes = attributes.ToArray();
			properties.Add(propBackColor);

			PropDefinition propForeColor = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propForeColor.DisplayName = "ForeColor";
            propForeColor.Description = "ForeColor";
			propForeColor.ConverterTypeName = typeof(ColorConverter).AssemblyQualifiedName;
			propForeColor.Category = "\\Grid\\Appearance";
					
            attributes = new List<Attribute>();
			propForeColor.AddFlag("NoSpecify", "");
			propForeColor.AddFlag("WebLayoutProperty", "");
			propForeColor.Resolvers.SetResolvers("FORMSFL", "ForeColor", m_parentResolver, m_factory, false);
			propForeColor.Attributes = attributes.ToArray();
			properties.Add(propForeColor);

			PropDefinition propFill = new PropDefinition("Fill", "System.Boolean");
			propFill.DisplayName = "Fill";
            propFill.Description = "Fill";
			propFill.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propFill.Category = "\\Grid\\Appearance";
	
			propFill.DefaultValue = true;

            attributes = new List<Attribute>();
			propFill.AddFlag("NoSpecify", "");
			propFill.Resolvers.SetResolvers("FORMSFL", "Fill", m_parentResolver, m_factory, false);
			propFill.Attributes = attributes.ToArray();
			properties.Add(propFill);

			// BorderStyle is declared as System.Int32 but uses StandardValuesConverter rather than
			// Int32Converter, unlike the other integer properties.
			PropDefinition propBorderStyle = new PropDefinition("BorderStyle", "System.Int32");
			propBorderStyle.DisplayName = "BorderStyle";
            propBorderStyle.Description = "BorderStyle";
			propBorderStyle.ConverterTypeName = typeof(Jalnora.Common.Properties.StandardValuesConverter).AssemblyQualifiedName;
			propBorderStyle.Category = "\\Grid\\Appearance";
			
			int defaultBorderStyle;
			// int.TryParse on the literal "2" always succeeds, so defaultBorderStyle becomes 2 and
			// the boxed Int32 2 is stored as the default.
			int.TryParse("2", out defaultBorderStyle);
			propBorderStyle.DefaultValue = defaultBorderStyle;

            attributes = new List<Attribute>();
			propBorderStyle.AddFlag("NoSpecify", "");
			propBorderStyle.Resolvers.SetResolvers("FORMSFL", "BorderStyle", m_parentResolver, m_factory, false);
			propBorderStyle.Attributes = attributes.ToArray();
			properties.Add(propBorderStyle);

			// BorderWidth defaults to the Int32 1 and combines a name format with a Specificable
			// flag whose value is IfNotText.
			PropDefinition propBorderWidth = new PropDefinition("BorderWidth", "System.Int32");
			propBorderWidth.DisplayName = "BorderWidth";
            propBorderWidth.Description = "BorderWidth";
			propBorderWidth.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
			propBorderWidth.Category = "\\Grid\\Appearance";
	
			propBorderWidth.DefaultValue = 1;

            attributes = new List<Attribute>();
			// Same single-slot pattern as Name's flag, with border( as the prefix.
			propBorderWidth.AddFlag("SpecificationLit_iNameFormat", "border({0})");
			propBorderWidth.AddFlag("Specificable", "IfNotText");
			propBorderWidth.AddFlag("NoSpecify", "");
			propBorderWidth.Resolvers.SetResolvers("FORMSFL", "BorderWidth", m_parentResolver, m_factory, false);
			propBorderWidth.Attributes = attributes.ToArray();
			properties.Add(propBorderWidth);

			// The five font properties that follow have no defaults and no flags; only their key,
			// type, converter and category differ.
			PropDefinition propFontSize = new PropDefinition("FontSize", "System.Int32");
			propFontSize.DisplayName = "FontSize";
            propFontSize.Description = "FontSize";
			propFontSize.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
			propFontSize.Category = "\\Grid\\Appearance";
					
            attributes = new List<Attribute>();
			propFontSize.Resolvers.SetResolvers("FORMSFL", "FontSize", m_parentResolver, m_factory, false);
			propFontSize.Attributes = attributes.ToArray();
			properties.Add(propFontSize);

			PropDefinition propFontName = new PropDefinition("FontName", "System.String");
			propFontName.DisplayName = "FontName";
            propFontName.Description = "FontName";
			propFontName.ConverterTypeName = typeof(System.ComponentModel.StringConverter).AssemblyQualifiedName;
			propFontName.Category = "\\Grid\\Appearance";
					
            attributes = new List<Attribute>();
			propFontName.Resolvers.SetResolvers("FORMSFL", "FontName", m_parentResolver, m_factory, false);
			propFontName.Attributes = attributes.ToArray();
			properties.Add(propFontName);

			PropDefinition propFontBold = new PropDefinition("FontBold", "System.Boolean");
			propFontBold.DisplayName = "FontBold";
            propFontBold.Description = "FontBold";
			propFontBold.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propFontBold.Category = "\\Grid\\Appearance";
					
            attributes = new List<Attribute>();
			propFontBold.Resolvers.SetResolvers("FORMSFL", "FontBold", m_parentResolver, m_factory, false);
			propFontBold.Attributes = attributes.ToArray();
			properties.Add(propFontBold);

			PropDefinition propFontItalic = new PropDefinition("FontItalic", "System.Boolean");
			propFontItalic.DisplayName = "FontItalic";
            propFontItalic.Description = "FontItalic";
			propFontItalic.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propFontItalic.Category = "\\Grid\\Appearance";
					
            attributes = new List<Attribute>();
			propFontItalic.Resolvers.SetResolvers("FORMSFL", "FontItalic", m_parentResolver, m_factory, false);
			propFontItalic.Attributes = attributes.ToArray();
			properties.Add(propFontItalic);

			PropDefinition propFontUnderline = new PropDefinition("FontUnderline", "System.Boolean");
			propFontUnderline.DisplayName = "FontUnderline";
            propFontUnderline.Description = "FontUnderline";
			propFontUnderline.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propFontUnderline.Category = "\\Grid\\Appearance";
					
            attributes = new List<Attribute>();
			propFontUnderline.Resolvers.SetResolvers("FORMSFL", "FontUnderline", m_parentResolver, m_factory, false);
			propFontUnderline.Attributes = attributes.ToArray();
			properties.Add(propFontUnderline);

			PropDefinition propFontStrikethru = new PropDefinition("FontStrikethru", "System.Boolean");
			propFontStrikethru.DisplayName = "FontStrikethru";
            propFontStrikethru.Description = "FontStrikethru";
			propFontStrikethru.ConverterTypeName = typeof(System.ComponentModel.BooleanConverter).AssemblyQualifiedName;
			propFontStrikethru.Category = "\\Grid\\Appearance";
					
            attributes = new List<Attribute>();
			propFontStrikethru.Resolvers.SetResolvers("FORMSFL", "FontStrikethru", m_parentResolver, m_factory, false);
			propFontStrikethru.Attributes = attributes.ToArray();
			properties.Add(propFontStrikethru);

			// The Font default is stored as a comma-separated string (family, size, style=Bold)
			// rather than as a Font object, even though the declared type is System.Drawing.Font.
			PropDefinition propTitleFont = new PropDefinition("TitleFont", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propTitleFont.DisplayName = "TitleFont";
            propTitleFont.Description = "TitleFont";
			propTitleFont.ConverterTypeName = "";
			propTitleFont.Category = "\\Grid\\Appearance\\Title";
			// The same string form appears for LinesFont, which defaults to Courier New at size 9
			// with no style part.
			propTitleFont.DefaultValue = "Microsoft Sans Serif,8,style=Bold" ;

            attributes = new List<Attribute>();
			propTitleFont.AddFlag("SpecificationLit_iNameFormat", "titlefont({0})");
			propTitleFont.AddFlag("NoSpecify", "");
			propTitleFont.Resolvers.SetResolvers("FORMSFL", "TitleFont", m_parentResolver, m_factory, false);
			propTitleFont.Attributes = attributes.ToArray();
			properties.Add(propTitleFont);


			// Each color in the Title and Lines groups comes as a pair: a Color property with a
			// converter and a system-color default, and a TextColor property further down with a
			// string default.
			PropDefinition propTitleBackColor = new PropDefinition("TitleBackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propTitleBackColor.DisplayName = "TitleBackColor";
            propTitleBackColor.Description = "TitleBackColor";
			propTitleBackColor.ConverterTypeName = typeof(System.Drawing.ColorConverter).AssemblyQualifiedName;
			propTitleBackColor.Category = "\\Grid\\Appearance\\Title";
			// ToKnownColor on SystemColors.Control gives KnownColor.Control, whose name, Control,
			// ColorConverter turns back into the system color of that name. The default is
			// therefore a boxed Color tied to the Control system color, and
			// ConvertFromInvariantString keeps the parsing free of the current culture.
			propTitleBackColor.DefaultValue = new System.Drawing.ColorConverter().ConvertFromInvariantString(SystemColors.Control.ToKnownColor().ToString());

            attributes = new List<Attribute>();
			// TitleBackColorText below uses the same tback({0}) format string, so the two
			// properties share one format value under different keys.
			propTitleBackColor.AddFlag("SpecificationLit_iNameFormat", "tback({0})");
			propTitleBackColor.AddFlag("NoSpecify", "");
			propTitleBackColor.Resolvers.SetResolvers("FORMSFL", "TitleBackColor", m_parentResolver, m_factory, false);
			propTitleBackColor.Attributes = attributes.ToArray();
			properties.Add(propTitleBackColor);

			PropDefinition propTitleColor = new PropDefinition("TitleColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propTitleColor.DisplayName = "TitleColor";
            propTitleColor.Description = "TitleColor";
			propTitleColor.ConverterTypeName = typeof(System.Drawing.ColorConverter).AssemblyQualifiedName;
			propTitleColor.Category = "\\Grid\\Appearance\\Title";
			// Same steps as TitleBackColor, but starting from SystemColors.WindowText, so the
			// default is the WindowText system color.
			propTitleColor.DefaultValue = new System.Drawing.ColorConverter().ConvertFromInvariantString(SystemColors.WindowText.ToKnownColor().ToString());

            attributes = new List<Attribute>();
			propTitleColor.AddFlag("SpecificationLit_iNameFormat", "tfore({0})");
			propTitleColor.AddFlag("NoSpecify", "");
			propTitleColor.Resolvers.SetResolvers("FORMSFL", "TitleColor", m_parentResolver, m_factory, false);
			propTitleColor.Attributes = attributes.ToArray();
			properties.Add(propTitleColor);



			// The TextColor type name is built by concatenation into
			// Jalnora.Elderen.Common.CustomTypes.TextColor, Jalnora.Elderen.Common. Unlike the
			// other custom types, it carries no public key token.
			PropDefinition propTitleBackColorText = new PropDefinition("TitleBackColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor" + ", " + "Jalnora.Elderen.Common");
			// This property shares the TitleBackColor display name and the tback({0}) format with
			// the Color property above, but has its own key, the string default Black, and the
			// NoCacheDefault flag.
			propTitleBackColorText.DisplayName = "TitleBackColor";
            propTitleBackColorText.Description = "TitleBackColor";
			propTitleBackColorText.ConverterTypeName = "";
			propTitleBackColorText.Category = "\\Grid\\Appearance\\Title";
            propTitleBackColorText.DefaultValue = "Black";

            attributes = new List<Attribute>();

			propTitleBackColorText.AddFlag("SpecificationLit_iNameFormat", "tback({0})");

			propTitleBackColorText.AddFlag("NoSpecify", "");
			// NoCacheDefault is set only on the four TextColor properties and on Width.
			propTitleBackColorText.AddFlag("NoCacheDefault", "");
			propTitleBackColorText.Resolvers.SetResolvers("FORMSFL", "TitleBackColorText", m_parentResolver, m_factory, false);
			propTitleBackColorText.Attributes = attributes.ToArray();
			properties.Add(propTitleBackColorText);

			// Mirrors TitleBackColorText, pairing the TitleColor display name and tfore({0})
			// format with a string default of Lime.
			PropDefinition propTitleForeColorText = new PropDefinition("TitleForeColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor" + ", " + "Jalnora.Elderen.Common");
			propTitleForeColorText.DisplayName = "TitleColor";
            propTitleForeColorText.Description = "TitleColor";
			propTitleForeColorText.ConverterTypeName = "";
			propTitleForeColorText.Category = "\\Grid\\Appearance\\Title";
            propTitleForeColorText.DefaultValue = "Lime";

            attributes = new List<Attribute>();

			propTitleForeColorText.AddFlag("SpecificationLit_iNameFormat", "tfore({0})");

			propTitleForeColorText.AddFlag("NoSpecify", "");
			propTitleForeColorText.AddFlag("NoCacheDefault", "");
			propTitleForeColorText.Resolvers.SetResolvers("FORMSFL", "TitleForeColorText", m_parentResolver, m_factory, false);
			propTitleForeColorText.Attributes = attributes.ToArray();
			properties.Add(propTitleForeColorText);



			// The Lines group repeats the Title group's layout: a Font with a string default, two
			// Color properties with system-color defaults, and two TextColor properties with
			// string defaults.
			PropDefinition propLinesFont = new PropDefinition("LinesFont", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propLinesFont.DisplayName = "LinesFont";
            propLinesFont.Description = "LinesFont";
			propLinesFont.ConverterTypeName = "";
			propLinesFont.Category = "\\Grid\\Appearance\\Lines";
			propLinesFont.DefaultValue = "Courier New,9" ;

            attributes = new List<Attribute>();
			// The Lines formats drop the t prefix used by Title: font, back and fore instead of
			// titlefont, tback and tfore.
			propLinesFont.AddFlag("SpecificationLit_iNameFormat", "font({0})");
			propLinesFont.AddFlag("NoSpecify", "");
			propLinesFont.Resolvers.SetResolvers("FORMSFL", "LinesFont", m_parentResolver, m_factory, false);
			propLinesFont.Attributes = attributes.ToArray();
			properties.Add(propLinesFont);


			PropDefinition propLinesBackColor = new PropDefinition("LinesBackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propLinesBackColor.DisplayName = "LinesBackColor";
            propLinesBackColor.Description = "LinesBackColor";
			propLinesBackColor.ConverterTypeName = typeof(System.Drawing.ColorConverter).AssemblyQualifiedName;
			propLinesBackColor.Category = "\\Grid\\Appearance\\Lines";
			// The same known-color round trip as for the title colors, starting from
			// SystemColors.Window.
			propLinesBackColor.DefaultValue = new System.Drawing.ColorConverter().ConvertFromInvariantString(SystemColors.Window.ToKnownColor().ToString());

            attributes = new List<Attribute>();
			propLinesBackColor.AddFlag("SpecificationLit_iNameFormat", "back({0})");
			propLinesBackColor.AddFlag("NoSpecify", "");
			propLinesBackColor.Resolvers.SetResolvers("FORMSFL", "LinesBackColor", m_parentResolver, m_factory, false);
			propLinesBackColor.Attributes = attributes.ToArray();
			properties.Add(propLinesBackColor);

			PropDefinition propLinesColor = new PropDefinition("LinesColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			propLinesColor.DisplayName = "LinesColor";
            propLinesColor.Description = "LinesColor";
			propLinesColor.ConverterTypeName = typeof(System.Drawing.ColorConverter).AssemblyQualifiedName;
			propLinesColor.Category = "\\Grid\\Appearance\\Lines";
			// Starts from SystemColors.WindowText, the same system color as the TitleColor
			// default.
			propLinesColor.DefaultValue = new System.Drawing.ColorConverter().ConvertFromInvariantString(SystemColors.WindowText.ToKnownColor().ToString());

            attributes = new List<Attribute>();
			propLinesColor.AddFlag("SpecificationLit_iNameFormat", "fore({0})");
			propLinesColor.AddFlag("NoSpecify", "");
			propLinesColor.Resolvers.SetResolvers("FORMSFL", "LinesColor", m_parentResolver, m_factory, false);
			propLinesColor.Attributes = attributes.ToArray();
			properties.Add(propLinesColor);



			// Shares its display name and back({0}) format with LinesBackColor, with a string
			// default of Black.
			PropDefinition propLinesBackColorText = new PropDefinition("LinesBackColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor" + ", " + "Jalnora.Elderen.Common");
			propLinesBackColorText.DisplayName = "LinesBackColor";
            propLinesBackColorText.Description = "LinesBackColor";
			propLinesBackColorText.ConverterTypeName = "";
			propLinesBackColorText.Category = "\\Grid\\Appearance\\Lines";
            propLinesBackColorText.DefaultValue = "Black";

            attributes = new List<Attribute>();

			propLinesBackColorText.AddFlag("SpecificationLit_iNameFormat", "back({0})");

			propLinesBackColorText.AddFlag("NoSpecify", "");
			propLinesBackColorText.AddFlag("NoCacheDefault", "");
			propLinesBackColorText.Resolvers.SetResolvers("FORMSFL", "LinesBackColorText", m_parentResolver, m_factory, false);
			propLinesBackColorText.Attributes = attributes.ToArray();
			properties.Add(propLinesBackColorText);

			// Shares its display name and fore({0}) format with LinesColor, with a string default
			// of Lime.
			PropDefinition propLinesForeColorText = new PropDefinition("LinesForeColorText", "Jalnora.Elderen.Common.CustomTypes.TextColor" + ", " + "Jalnora.Elderen.Common");
			propLinesForeColorText.DisplayName = "LinesColor";
            propLinesForeColorText.Description = "LinesColor";
			propLinesForeColorText.ConverterTypeName = "";
			propLinesForeColorText.Category = "\\Grid\\Appearance\\Lines";
            propLinesForeColorText.DefaultValue = "Lime";

            attributes = new List<Attribute>();

			propLinesForeColorText.AddFlag("SpecificationLit_iNameFormat", "fore({0})");

			propLinesForeColorText.AddFlag("NoSpecify", "");
			propLinesForeColorText.AddFlag("NoCacheDefault", "");
			propLinesForeColorText.Resolvers.SetResolvers("FORMSFL", "LinesForeColorText", m_parentResolver, m_factory, false);
			propLinesForeColorText.Attributes = attributes.ToArray();
			properties.Add(propLinesForeColorText);



			// Left, Top, Width and Height form the \Grid\Layout\Position group, with boxed Int32
			// defaults of 10, 10, 30 and 17, and each is flagged NoSpecify.
			PropDefinition propLeft = new PropDefinition("Left", "System.Int32");
			propLeft.DisplayName = "Left";
            propLeft.Description = "Left";
			propLeft.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
			propLeft.Category = "\\Grid\\Layout\\Position";
			propLeft.DefaultValue = 10;
			
            attributes = new List<Attribute>();
			propLeft.AddFlag("NoSpecify", "");
			propLeft.Resolvers.SetResolvers("FORMSFL", "Left", m_parentResolver, m_factory, false);
			propLeft.Attributes = attributes.ToArray();
			properties.Add(propLeft);

			PropDefinition propTop = new PropDefinition("Top", "System.Int32");
			propTop.DisplayName = "Top";
            propTop.Description = "Top";
			propTop.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
			propTop.Category = "\\Grid\\Layout\\Position";
			propTop.DefaultValue = 10;
			
            attributes = new List<Attribute>();
			propTop.AddFlag("NoSpecify", "");
			propTop.Resolvers.SetResolvers("FORMSFL", "Top", m_parentResolver, m_factory, false);
			propTop.Attributes = attributes.ToArray();
			properties.Add(propTop);

			PropDefinition propWidth = new PropDefinition("Width", "System.Int32");
			propWidth.DisplayName = "Width";
            propWidth.Description = "Width";
			propWidth.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
			propWidth.Category = "\\Grid\\Layout\\Position";
			propWidth.DefaultValue = 30;
					
            attributes = new List<Attribute>();
			// Width is the only position property with NoCacheDefault; Height has the same flags
			// apart from that one.
			propWidth.AddFlag("NoCacheDefault", "");
			propWidth.AddFlag("NoSpecify", "");
			propWidth.AddFlag("OnlyDefault", "IfReadonly");
			propWidth.Resolvers.SetResolvers("FORMSFL", "Width", m_parentResolver, m_factory, false);
			propWidth.Attributes = attributes.ToArray();
			properties.Add(propWidth);

			PropDefinition propHeight = new PropDefinition("Height", "System.Int32");
			propHeight.DisplayName = "Height";
            propHeight.Description = "Height";
			propHeight.ConverterTypeName = typeof(System.ComponentModel.Int32Converter).AssemblyQualifiedName;
			propHeight.Category = "\\Grid\\Layout\\Position";
			propHeight.DefaultValue = 17;
		
            attributes = new List<Attribute>();
			propHeight.AddFlag("NoSpecify", "");
			// Height and Width repeat the OnlyDefault/IfReadonly pair first set on Name.
			propHeight.AddFlag("OnlyDefault", "IfReadonly");
			propHeight.Resolvers.SetResolvers("FORMSFL", "Height", m_parentResolver, m_factory, false);
			propHeight.Attributes = attributes.ToArray();
			// This is the last Add. When Accept returns, the collection holds every definition in
			// the order it was added, after whatever entries it held before the call.
			properties.Add(propHeight);

        }
	}
}
