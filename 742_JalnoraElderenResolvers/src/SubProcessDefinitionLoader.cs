/*
 * Fills a caller's PropDefinitionCollection with the property definitions for the element keyed
 * "SubProcess" in the resolver calls. Accept first installs a context resolver from a static
 * factory. It then builds each PropDefinition in a fixed sequence: key and type name, labels,
 * converter or editor, category path, optional default, optional flags and custom attributes,
 * resolver wiring, and insertion. The factory and a parent resolver that stays null are static
 * fields shared by every instance and call. Definitions that hold the same data in two forms name
 * each other through RefProp flag strings, so their keys must stay in step.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state. Everything Accept uses beyond its argument comes from the two
	/// static fields at the bottom, so separate instances behave identically. Being sealed, the
	/// class cannot be subclassed to change that wiring.
	/// </summary>
	public sealed class SubProcessDefinitionLoader : Jalnora.Common.Properties.IDefinitionLoader
	{
		/// <summary>
		/// Mutates the given collection in place and returns nothing. A null collection throws
		/// NullReferenceException at the first statement, before any definition is built. The
		/// method does not check for keys already present, so calling it twice on one collection
		/// repeats every Add, and the outcome then depends on how the collection's Add treats a
		/// repeated name.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Assigned before any definition is built and fetched from the shared factory on every
			// call. Each collection therefore receives whatever GetContextResolver returns at that
			// moment; this class keeps no copy of its own.
			properties.ContextResolver = m_factory.GetContextResolver();

			// ResolversTrigger
			PropDefinition propDef_resolversTrigger = new PropDefinition("ResolversTrigger", "System.Boolean");
			// The key given to the constructor, not DisplayName, is the string repeated in the
			// SetResolvers call below. Relabeling a definition leaves its resolver key and any
			// RefProp references to it untouched.
			propDef_resolversTrigger.DisplayName = "ResolversTrigger";
			propDef_resolversTrigger.Description = "ResolversTrigger";
			// Converters are named by assembly-qualified strings, so the compiler never checks
			// them. The same BooleanConverter string is repeated verbatim on every boolean
			// definition in Accept, and each copy has to be edited on its own.
			propDef_resolversTrigger.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Only this definition sets ShouldSerializeType, and the value is the string "false"
			// rather than a bool, matching a text-typed property. No other block in Accept touches
			// it.
			propDef_resolversTrigger.ShouldSerializeType = "false";
			// Categories are verbatim literals, so each backslash is a literal separator between
			// levels. This is the only definition filed under FlowElement; the next two use
			// FlowNode, and every later one sits beneath a SubProcess path.
			propDef_resolversTrigger.Category = @"\FlowElement";
			// Every block creates its own attribute list even when nothing is added, as here. An
			// untouched list becomes a zero-length array on the Attributes line, so Attributes is
			// set to an empty array rather than left unset.
			var attributes_resolversTrigger = new System.Collections.Generic.List<Attribute>();
			// Every SetResolvers call in Accept passes four things: the literal "SubProcess", the
			// definition's own key, the static parent resolver and the static factory. The key
			// string is not tied to the constructor argument, so a copied block needs both edited
			// together or the resolvers get registered under the wrong name.
			propDef_resolversTrigger.Resolvers.SetResolvers("SubProcess", "ResolversTrigger", m_parentResolver, m_factory);
			// List.ToArray copies into a new array, so an attribute added to the list after this
			// assignment would not reach the definition. Blocks with attributes therefore add them
			// earlier in the block.
			propDef_resolversTrigger.Attributes = attributes_resolversTrigger.ToArray();
			// Add comes last in each block, after every setting, so a definition enters the
			// collection fully configured. Nothing in Accept modifies a definition after adding
			// it. This boolean also sets no DefaultValue and keeps whatever default PropDefinition
			// starts with.
			properties.Add(propDef_resolversTrigger);

			// PWFTaskName
			PropDefinition propDef_PWFTaskName = new PropDefinition("PWFTaskName", "System.String");
			// Both labels read "Name" while the key stays PWFTaskName. Only the key appears in
			// SetResolvers, so the visible text can change without touching the resolver wiring.
			propDef_PWFTaskName.DisplayName = "Name";
			propDef_PWFTaskName.Description = "Name";
			// StringConverter is used by this definition and PWFTaskDsc only. The other
			// System.String definitions in Accept name StandardValuesConverter instead.
			propDef_PWFTaskName.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskName.Category = @"\FlowNode";
			// Defaults to an empty string rather than null, so the value starts as text of length
			// zero. PWFTaskDsc follows the same pattern.
			propDef_PWFTaskName.DefaultValue = "";
			var attributes_PWFTaskName = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskName.Resolvers.SetResolvers("SubProcess", "PWFTaskName", m_parentResolver, m_factory);
			propDef_PWFTaskName.Attributes = attributes_PWFTaskName.ToArray();
			properties.Add(propDef_PWFTaskName);

			// PWFTaskDsc
			PropDefinition propDef_PWFTaskDsc = new PropDefinition("PWFTaskDsc", "System.String");
			propDef_PWFTaskDsc.DisplayName = "Description";
			propDef_PWFTaskDsc.Description = "Description";
			propDef_PWFTaskDsc.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Shares the FlowNode category with PWFTaskName, so these two are the only definitions
			// filed under that path.
			propDef_PWFTaskDsc.Category = @"\FlowNode";
			propDef_PWFTaskDsc.DefaultValue = "";
			var attributes_PWFTaskDsc = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskDsc.Resolvers.SetResolvers("SubProcess", "PWFTaskDsc", m_parentResolver, m_factory);
			propDef_PWFTaskDsc.Attributes = attributes_PWFTaskDsc.ToArray();
			properties.Add(propDef_PWFTaskDsc);

			// PWFSubProcessType
			PropDefinition propDef_PWFSubProcessType = new PropDefinition("PWFSubProcessType", "System.String");
			propDef_PWFSubProcessType.DisplayName = "Type";
			propDef_PWFSubProcessType.Description = "Type";
			// Every definition in Accept that names StandardValuesConverter is declared as
			// System.String and sets a string default. This block is the first of them.
			propDef_PWFSubProcessType.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFSubProcessType.Category = @"\SubProcess";
			// The default "R" is a string, matching the System.String type name passed to the
			// constructor. A char or number here would no longer match the declared type.
			propDef_PWFSubProcessType.DefaultValue = "R";
			var attributes_PWFSubProcessType = new System.Collections.Generic.List<Attribute>();
			propDef_PWFSubProcessType.Resolvers.SetResolvers("SubProcess", "PWFSubProcessType", m_parentResolver, m_factory);
			propDef_PWFSubProcessType.Attributes = attributes_PWFSubProcessType.ToArray();
			properties.Add(propDef_PWFSubProcessType);

			// PWFTaskSubprocess
			PropDefinition propDef_PWFTaskSubprocess = new PropDefinition("PWFTaskSubprocess", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Shown as "ProcessDecl". Its value type lives in another assembly and is named with a
			// PublicKeyToken but no Version part, unlike the converter names above, which include
			// one.
			propDef_PWFTaskSubprocess.DisplayName = "ProcessDecl";
			propDef_PWFTaskSubprocess.Description = "ProcessDecl";
			// Each custom-typed definition here sets ConverterTypeName to an empty string
			// explicitly rather than skipping the assignment, so the converter slot is blank by
			// statement.
			propDef_PWFTaskSubprocess.ConverterTypeName = "";
			propDef_PWFTaskSubprocess.Category = @"\SubProcess";
			var attributes_PWFTaskSubprocess = new System.Collections.Generic.List<Attribute>();
			// RefProp names PWFTaskSubprocessTxt, and that definition names this one back, so this
			// pair is linked in both directions. Renaming either key means updating the flag
			// string on the other.
			propDef_PWFTaskSubprocess.AddFlag("RefProp", "PWFTaskSubprocessTxt");
			propDef_PWFTaskSubprocess.Resolvers.SetResolvers("SubProcess", "PWFTaskSubprocess", m_parentResolver, m_factory);
			propDef_PWFTaskSubprocess.Attributes = attributes_PWFTaskSubprocess.ToArray();
			properties.Add(propDef_PWFTaskSubprocess);

			// PWFTaskSubprocessTxt
			PropDefinition propDef_PWFTaskSubprocessTxt = new PropDefinition("PWFTaskSubprocessTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// This text counterpart carries the label "Process", while the declaration it is
			// linked to is labeled "ProcessDecl".
			propDef_PWFTaskSubprocessTxt.DisplayName = "Process";
			propDef_PWFTaskSubprocessTxt.Description = "Process";
			propDef_PWFTaskSubprocessTxt.ConverterTypeName = "";
			propDef_PWFTaskSubprocessTxt.Category = @"\SubProcess";
			var attributes_PWFTaskSubprocessTxt = new System.Collections.Generic.List<Attribute>();
			// CustomAttributeFactory.Create receives one string holding the attribute type, its
			// named arguments AllowedType and UseDesignModel, and its assembly. None of that is
			// checked at compile time. Within the linked pair, only this text side gets the
			// attribute.
			attributes_PWFTaskSubprocessTxt.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=B5F00807-9DA8-4cf9-B408-7554F2B6A8EE, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			// Export and Import are both set to "false" on this text form. The declaration
			// PWFTaskSubprocess carries neither flag, so of the pair only the declaration lacks
			// them.
			propDef_PWFTaskSubprocessTxt.AddFlag("Export", "false");
			propDef_PWFTaskSubprocessTxt.AddFlag("Import", "false");
			// The flag value is the other definition's key as a plain string. It must match the
			// constructor argument in the PWFTaskSubprocess block exactly, including case.
			propDef_PWFTaskSubprocessTxt.AddFlag("RefProp", "PWFTaskSubprocess");
			propDef_PWFTaskSubprocessTxt.Resolvers.SetResolvers("SubProcess", "PWFTaskSubprocessTxt", m_parentResolver, m_factory);
			propDef_PWFTaskSubprocessTxt.Attributes = attributes_PWFTaskSubprocessTxt.ToArray();
			properties.Add(propDef_PWFTaskSubprocessTxt);

			// PWFTaskPrcDefURN
			PropDefinition propDef_PWFTaskPrcDefURN = new PropDefinition("PWFTaskPrcDefURN", "System.Int32");
			// Declared Int32 with Int32Converter, and its default is the boxed int 0 rather than
			// the string "0", so the default's runtime type matches the declared type name.
			propDef_PWFTaskPrcDefURN.DisplayName = "Process Definition URN";
			propDef_PWFTaskPrcDefURN.Description = "Process Definition URN";
			propDef_PWFTaskPrcDefURN.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Placed directly under \SubProcess, with the other main-level settings, before the
			// Advanced Properties subgroups begin.
			propDef_PWFTaskPrcDefURN.Category = @"\SubProcess";
			propDef_PWFTaskPrcDefURN.DefaultValue = 0;
			var attributes_PWFTaskPrcDefURN = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskPrcDefURN.Resolvers.SetResolvers("SubProcess", "PWFTaskPrcDefURN", m_parentResolver, m_factory);
			propDef_PWFTaskPrcDefURN.Attributes = attributes_PWFTaskPrcDefURN.ToArray();
			properties.Add(propDef_PWFTaskPrcDefURN);

			// PWFTaskLoc
			PropDefinition propDef_PWFTaskLoc = new PropDefinition("PWFTaskLoc", "System.String");
			propDef_PWFTaskLoc.DisplayName = "Subprocess location";
			propDef_PWFTaskLoc.Description = "Subprocess location";
			propDef_PWFTaskLoc.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFTaskLoc.Category = @"\SubProcess";
			// The default "L" is a string code like PWFSubProcessType's "R". Both use
			// StandardValuesConverter and file under the same \SubProcess category.
			propDef_PWFTaskLoc.DefaultValue = "L";
			var attributes_PWFTaskLoc = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskLoc.Resolvers.SetResolvers("SubProcess", "PWFTaskLoc", m_parentResolver, m_factory);
			propDef_PWFTaskLoc.Attributes = attributes_PWFTaskLoc.ToArray();
			properties.Add(propDef_PWFTaskLoc);

			// SymbolType
			PropDefinition propDef_SymbolType = new PropDefinition("SymbolType", "System.String");
			// One of three keys in Accept without the PWF prefix, along with ResolversTrigger and
			// SecurityInHistoryRoles. Code looking definitions up by key has to use these exact
			// spellings.
			propDef_SymbolType.DisplayName = "Symbol Type";
			propDef_SymbolType.Description = "Symbol Type";
			propDef_SymbolType.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_SymbolType.Category = @"\SubProcess";
			// The default "idActivity" is a word rather than the one-letter codes most other
			// StandardValuesConverter definitions use. Its string type is unchanged.
			propDef_SymbolType.DefaultValue = "idActivity";
			var attributes_SymbolType = new System.Collections.Generic.List<Attribute>();
			propDef_SymbolType.Resolvers.SetResolvers("SubProcess", "SymbolType", m_parentResolver, m_factory);
			propDef_SymbolType.Attributes = attributes_SymbolType.ToArray();
			properties.Add(propDef_SymbolType);

			// PWFTaskVisible
			PropDefinition propDef_PWFTaskVisible = new PropDefinition("PWFTaskVisible", "System.Boolean");
			propDef_PWFTaskVisible.DisplayName = "Visible in history";
			propDef_PWFTaskVisible.Description = "Visible in history";
			propDef_PWFTaskVisible.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskVisible.Category = @"\SubProcess";
			// One of two booleans in Accept defaulting to true, the other being PWFTaskAHSel. The
			// remaining booleans either default to false or set no default.
			propDef_PWFTaskVisible.DefaultValue = true;
			var attributes_PWFTaskVisible = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskVisible.Resolvers.SetResolvers("SubProcess", "PWFTaskVisible", m_parentResolver, m_factory);
			propDef_PWFTaskVisible.Attributes = attributes_PWFTaskVisible.ToArray();
			properties.Add(propDef_PWFTaskVisible);

			// PWFTaskRoles
			PropDefinition propDef_PWFTaskRoles = new PropDefinition("PWFTaskRoles", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskRoles.DisplayName = "Roles";
			propDef_PWFTaskRoles.Description = "Roles";
			// Sets EditorTypeName to a roles list editor in addition to blanking the converter.
			// SecurityInHistoryRoles reuses the same editor name and the same attribute string,
			// but each block holds its own literal copy.
			propDef_PWFTaskRoles.EditorTypeName = "Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.RolesListUITypeEditor, Jalnora.Aldanix.UI.BPMNEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFTaskRoles.ConverterTypeName = "";
			propDef_PWFTaskRoles.Category = @"\SubProcess";
			var attributes_PWFTaskRoles = new System.Collections.Generic.List<Attribute>();
			// The attribute string is identical to the one on SecurityInHistoryRoles. Since each
			// block builds its own attribute, changing the allowed type for one list leaves the
			// other as it was.
			attributes_PWFTaskRoles.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3E62F22C-A0DB-476e-915B-9F06DDE83F4D, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFTaskRoles.Resolvers.SetResolvers("SubProcess", "PWFTaskRoles", m_parentResolver, m_factory);
			propDef_PWFTaskRoles.Attributes = attributes_PWFTaskRoles.ToArray();
			properties.Add(propDef_PWFTaskRoles);

			// PWFTaskPrcIsTrn
			PropDefinition propDef_PWFTaskPrcIsTrn = new PropDefinition("PWFTaskPrcIsTrn", "System.Boolean");
			propDef_PWFTaskPrcIsTrn.DisplayName = "Is transaction";
			propDef_PWFTaskPrcIsTrn.Description = "Is transaction";
			// No DefaultValue is set for this boolean, unlike the later booleans under Advanced
			// Properties, which set false or true explicitly.
			propDef_PWFTaskPrcIsTrn.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The first definition under Advanced Properties. Every definition after it in Accept
			// sits somewhere beneath \SubProcess\Advanced Properties, nested one level deeper from
			// Statistics onward.
			propDef_PWFTaskPrcIsTrn.Category = @"\SubProcess\Advanced Properties";
			var attributes_PWFTaskPrcIsTrn = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskPrcIsTrn.Resolvers.SetResolvers("SubProcess", "PWFTaskPrcIsTrn", m_parentResolver, m_factory);
			propDef_PWFTaskPrcIsTrn.Attributes = attributes_PWFTaskPrcIsTrn.ToArray();
			properties.Add(propDef_PWFTaskPrcIsTrn);

			// PWFTaskPrcNested
			PropDefinition propDef_PWFTaskPrcNested = new PropDefinition("PWFTaskPrcNested", "System.String");
			propDef_PWFTaskPrcNested.DisplayName = "Processing mode";
			propDef_PWFTaskPrcNested.Description = "Processing mode";
			propDef_PWFTaskPrcNested.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFTaskPrcNested.Category = @"\SubProcess\Advanced Properties";
			// The string default "N" is also PWFTaskLopType's default. The two are separate
			// literals in separate definitions, so changing one leaves the other unchanged.
			propDef_PWFTaskPrcNested.DefaultValue = "N";
			var attributes_PWFTaskPrcNested = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskPrcNested.Resolvers.SetResolvers("SubProcess", "PWFTaskPrcNested", m_parentResolver, m_factory);
			propDef_PWFTaskPrcNested.Attributes = attributes_PWFTaskPrcNested.ToArray();
			properties.Add(propDef_PWFTaskPrcNested);

			// PWFTaskCal
			PropDefinition propDef_PWFTaskCal = new PropDefinition("PWFTaskCal", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// A single reference typed KBObjectReference, unlike the roles lists above, which use
			// KBObjectReferenceList.
			propDef_PWFTaskCal.DisplayName = "Calendar";
			propDef_PWFTaskCal.Description = "Calendar";
			propDef_PWFTaskCal.ConverterTypeName = "";
			propDef_PWFTaskCal.Category = @"\SubProcess\Advanced Properties";
			var attributes_PWFTaskCal = new System.Collections.Generic.List<Attribute>();
			// Its AllowedType string appears on no other definition in this method. It is the only
			// attribute of its kind here.
			attributes_PWFTaskCal.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C958E293-099C-47fb-A32A-E6CA419B13B9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFTaskCal.Resolvers.SetResolvers("SubProcess", "PWFTaskCal", m_parentResolver, m_factory);
			propDef_PWFTaskCal.Attributes = attributes_PWFTaskCal.ToArray();
			properties.Add(propDef_PWFTaskCal);

			// PWFTaskMetadata
			PropDefinition propDef_PWFTaskMetadata = new PropDefinition("PWFTaskMetadata", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityMetadata, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskMetadata.DisplayName = "Metadata";
			propDef_PWFTaskMetadata.Description = "Metadata";
			propDef_PWFTaskMetadata.ConverterTypeName = "";
			propDef_PWFTaskMetadata.Category = @"\SubProcess\Advanced Properties";
			var attributes_PWFTaskMetadata = new System.Collections.Generic.List<Attribute>();
			// Like PWFTaskLopRuleApp and the rule-source declarations, it gets no attribute, flag,
			// editor or default. Only its type name, labels, blank converter, category and
			// resolvers are set.
			propDef_PWFTaskMetadata.Resolvers.SetResolvers("SubProcess", "PWFTaskMetadata", m_parentResolver, m_factory);
			propDef_PWFTaskMetadata.Attributes = attributes_PWFTaskMetadata.ToArray();
			properties.Add(propDef_PWFTaskMetadata);

			// PWFTaskEstDur
			PropDefinition propDef_PWFTaskEstDur = new PropDefinition("PWFTaskEstDur", "System.Int32");
			propDef_PWFTaskEstDur.DisplayName = "Estimated activity duration";
			propDef_PWFTaskEstDur.Description = "Estimated activity duration";
			propDef_PWFTaskEstDur.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Adds a third category level, Statistics. This definition is the only one filed
			// there.
			propDef_PWFTaskEstDur.Category = @"\SubProcess\Advanced Properties\Statistics";
			// Boxed int 0, consistent with the Int32 type. PWFTaskPrcDefURN uses the same default.
			propDef_PWFTaskEstDur.DefaultValue = 0;
			var attributes_PWFTaskEstDur = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskEstDur.Resolvers.SetResolvers("SubProcess", "PWFTaskEstDur", m_parentResolver, m_factory);
			propDef_PWFTaskEstDur.Attributes = attributes_PWFTaskEstDur.ToArray();
			properties.Add(propDef_PWFTaskEstDur);

			// PWFTaskDead
			PropDefinition propDef_PWFTaskDead = new PropDefinition("PWFTaskDead", "System.Boolean");
			propDef_PWFTaskDead.DisplayName = "Available deadline";
			propDef_PWFTaskDead.Description = "Available deadline";
			propDef_PWFTaskDead.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Opens the Deadline group. The nine definitions from here through PWFTaskConAftDln
			// share this exact category string, so renaming the group means editing each of them.
			propDef_PWFTaskDead.Category = @"\SubProcess\Advanced Properties\Deadline";
			propDef_PWFTaskDead.DefaultValue = false;
			var attributes_PWFTaskDead = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskDead.Resolvers.SetResolvers("SubProcess", "PWFTaskDead", m_parentResolver, m_factory);
			propDef_PWFTaskDead.Attributes = attributes_PWFTaskDead.ToArray();
			properties.Add(propDef_PWFTaskDead);

			// PWFTaskSndEml
			PropDefinition propDef_PWFTaskSndEml = new PropDefinition("PWFTaskSndEml", "System.Boolean");
			propDef_PWFTaskSndEml.DisplayName = "Send e-mail when time expire";
			propDef_PWFTaskSndEml.Description = "Send e-mail when time expire";
			propDef_PWFTaskSndEml.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskSndEml.Category = @"\SubProcess\Advanced Properties\Deadline";
			// Defaults to false, like every other boolean in the Deadline group.
			propDef_PWFTaskSndEml.DefaultValue = false;
			var attributes_PWFTaskSndEml = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskSndEml.Resolvers.SetResolvers("SubProcess", "PWFTaskSndEml", m_parentResolver, m_factory);
			propDef_PWFTaskSndEml.Attributes = attributes_PWFTaskSndEml.ToArray();
			properties.Add(propDef_PWFTaskSndEml);

			// PWFTaskRolUp
			PropDefinition propDef_PWFTaskRolUp = new PropDefinition("PWFTaskRolUp", "System.Boolean");
			// DisplayName and Description carry identical wording, as they do for most definitions
			// here. Only a few blocks give the two different texts.
			propDef_PWFTaskRolUp.DisplayName = "When time is expired role up";
			propDef_PWFTaskRolUp.Description = "When time is expired role up";
			propDef_PWFTaskRolUp.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskRolUp.Category = @"\SubProcess\Advanced Properties\Deadline";
			propDef_PWFTaskRolUp.DefaultValue = false;
			var attributes_PWFTaskRolUp = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskRolUp.Resolvers.SetResolvers("SubProcess", "PWFTaskRolUp", m_parentResolver, m_factory);
			propDef_PWFTaskRolUp.Attributes = attributes_PWFTaskRolUp.ToArray();
			properties.Add(propDef_PWFTaskRolUp);

			// PWFTaskTimUnt
			PropDefinition propDef_PWFTaskTimUnt = new PropDefinition("PWFTaskTimUnt", "System.String");
			propDef_PWFTaskTimUnt.DisplayName = "Time Unit";
			propDef_PWFTaskTimUnt.Description = "Time Unit";
			propDef_PWFTaskTimUnt.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFTaskTimUnt.Category = @"\SubProcess\Advanced Properties\Deadline";
			// The default "M" is a one-letter code held as a string. It sits in the Deadline group
			// beside the two SimpleTimeSpan definitions that follow, which also take text
			// defaults.
			propDef_PWFTaskTimUnt.DefaultValue = "M";
			var attributes_PWFTaskTimUnt = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskTimUnt.Resolvers.SetResolvers("SubProcess", "PWFTaskTimUnt", m_parentResolver, m_factory);
			propDef_PWFTaskTimUnt.Attributes = attributes_PWFTaskTimUnt.ToArray();
			properties.Add(propDef_PWFTaskTimUnt);

			// PWFTaskWrn
			PropDefinition propDef_PWFTaskWrn = new PropDefinition("PWFTaskWrn", "Jalnora.Aldanix.Common.CustomTypes.SimpleTimeSpan, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Typed as SimpleTimeSpan from another assembly with no converter name, yet its
			// default is the string "0,0,0" rather than a SimpleTimeSpan instance. The default
			// therefore reaches PropDefinition as text in three comma-separated parts.
			propDef_PWFTaskWrn.DisplayName = "Warning";
			propDef_PWFTaskWrn.Description = "Warning";
			propDef_PWFTaskWrn.ConverterTypeName = "";
			propDef_PWFTaskWrn.Category = @"\SubProcess\Advanced Properties\Deadline";
			propDef_PWFTaskWrn.DefaultValue = "0,0,0";
			var attributes_PWFTaskWrn = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskWrn.Resolvers.SetResolvers("SubProcess", "PWFTaskWrn", m_parentResolver, m_factory);
			propDef_PWFTaskWrn.Attributes = attributes_PWFTaskWrn.ToArray();
			properties.Add(propDef_PWFTaskWrn);

			// PWFTaskDln
			PropDefinition propDef_PWFTaskDln = new PropDefinition("PWFTaskDln", "Jalnora.Aldanix.Common.CustomTypes.SimpleTimeSpan, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskDln.DisplayName = "Deadline";
			propDef_PWFTaskDln.Description = "Deadline";
			propDef_PWFTaskDln.ConverterTypeName = "";
			propDef_PWFTaskDln.Category = @"\SubProcess\Advanced Properties\Deadline";
			// Uses the same "0,0,0" text default as PWFTaskWrn. The two are independent literals,
			// so changing one does not change the other.
			propDef_PWFTaskDln.DefaultValue = "0,0,0";
			var attributes_PWFTaskDln = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskDln.Resolvers.SetResolvers("SubProcess", "PWFTaskDln", m_parentResolver, m_factory);
			propDef_PWFTaskDln.Attributes = attributes_PWFTaskDln.ToArray();
			properties.Add(propDef_PWFTaskDln);

			// PWFTaskSbmCal
			PropDefinition propDef_PWFTaskSbmCal = new PropDefinition("PWFTaskSbmCal", "System.Boolean");
			// The key PWFTaskSbmCal is separate from PWFTaskCal, the calendar reference above. No
			// flag or attribute in either block links the two values.
			propDef_PWFTaskSbmCal.DisplayName = "Submit to calendar";
			propDef_PWFTaskSbmCal.Description = "Submit to calendar";
			propDef_PWFTaskSbmCal.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskSbmCal.Category = @"\SubProcess\Advanced Properties\Deadline";
			propDef_PWFTaskSbmCal.DefaultValue = false;
			var attributes_PWFTaskSbmCal = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskSbmCal.Resolvers.SetResolvers("SubProcess", "PWFTaskSbmCal", m_parentResolver, m_factory);
			propDef_PWFTaskSbmCal.Attributes = attributes_PWFTaskSbmCal.ToArray();
			properties.Add(propDef_PWFTaskSbmCal);

			// PWFTaskDlnIdData
			PropDefinition propDef_PWFTaskDlnIdData = new PropDefinition("PWFTaskDlnIdData", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// One of the few definitions whose DisplayName and Description differ: the label is
			// the long phrase, and the description is just "Relevant data".
			propDef_PWFTaskDlnIdData.DisplayName = "Take deadline from a relevant data";
			propDef_PWFTaskDlnIdData.Description = "Relevant data";
			propDef_PWFTaskDlnIdData.ConverterTypeName = "";
			propDef_PWFTaskDlnIdData.Category = @"\SubProcess\Advanced Properties\Deadline";
			// A RelevantDataReference-typed definition with an empty-string default.
			// PWFTaskCntData uses the same type but sets no default.
			propDef_PWFTaskDlnIdData.DefaultValue = "";
			var attributes_PWFTaskDlnIdData = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskDlnIdData.Resolvers.SetResolvers("SubProcess", "PWFTaskDlnIdData", m_parentResolver, m_factory);
			propDef_PWFTaskDlnIdData.Attributes = attributes_PWFTaskDlnIdData.ToArray();
			properties.Add(propDef_PWFTaskDlnIdData);

			// PWFTaskConAftDln
			PropDefinition propDef_PWFTaskConAftDln = new PropDefinition("PWFTaskConAftDln", "System.Boolean");
			propDef_PWFTaskConAftDln.DisplayName = "Continue after deadline";
			propDef_PWFTaskConAftDln.Description = "Continue after deadline";
			propDef_PWFTaskConAftDln.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskConAftDln.Category = @"\SubProcess\Advanced Properties\Deadline";
			// Closes the Deadline group with a false default. The next definition switches to the
			// History Security category.
			propDef_PWFTaskConAftDln.DefaultValue = false;
			var attributes_PWFTaskConAftDln = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskConAftDln.Resolvers.SetResolvers("SubProcess", "PWFTaskConAftDln", m_parentResolver, m_factory);
			propDef_PWFTaskConAftDln.Attributes = attributes_PWFTaskConAftDln.ToArray();
			properties.Add(propDef_PWFTaskConAftDln);

			// PWFTaskVisType
			PropDefinition propDef_PWFTaskVisType = new PropDefinition("PWFTaskVisType", "System.String");
			propDef_PWFTaskVisType.DisplayName = "Security in history";
			propDef_PWFTaskVisType.Description = "Security in history";
			propDef_PWFTaskVisType.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// History Security holds two definitions: this one and SecurityInHistoryRoles. The
			// string default "A" applies here only, since the roles list sets none.
			propDef_PWFTaskVisType.Category = @"\SubProcess\Advanced Properties\History Security";
			propDef_PWFTaskVisType.DefaultValue = "A";
			var attributes_PWFTaskVisType = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskVisType.Resolvers.SetResolvers("SubProcess", "PWFTaskVisType", m_parentResolver, m_factory);
			propDef_PWFTaskVisType.Attributes = attributes_PWFTaskVisType.ToArray();
			properties.Add(propDef_PWFTaskVisType);

			// SecurityInHistoryRoles
			PropDefinition propDef_SecurityInHistoryRoles = new PropDefinition("SecurityInHistoryRoles", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_SecurityInHistoryRoles.DisplayName = "Selected roles";
			propDef_SecurityInHistoryRoles.Description = "Selected roles";
			// The editor and attribute strings are copies of those on PWFTaskRoles, but the
			// category differs, so the two lists are filed in different groups.
			propDef_SecurityInHistoryRoles.EditorTypeName = "Jalnora.Aldanix.UI.BPMNEditor.TypeEditors.RolesListUITypeEditor, Jalnora.Aldanix.UI.BPMNEditor, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_SecurityInHistoryRoles.ConverterTypeName = "";
			propDef_SecurityInHistoryRoles.Category = @"\SubProcess\Advanced Properties\History Security";
			var attributes_SecurityInHistoryRoles = new System.Collections.Generic.List<Attribute>();
			attributes_SecurityInHistoryRoles.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=3E62F22C-A0DB-476e-915B-9F06DDE83F4D, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_SecurityInHistoryRoles.Resolvers.SetResolvers("SubProcess", "SecurityInHistoryRoles", m_parentResolver, m_factory);
			propDef_SecurityInHistoryRoles.Attributes = attributes_SecurityInHistoryRoles.ToArray();
			properties.Add(propDef_SecurityInHistoryRoles);

			// PWFTaskUndo
			PropDefinition propDef_PWFTaskUndo = new PropDefinition("PWFTaskUndo", "System.Boolean");
			propDef_PWFTaskUndo.DisplayName = "Undoable";
			propDef_PWFTaskUndo.Description = "Undoable";
			propDef_PWFTaskUndo.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Starts the Adaptability group, which runs through PWFTaskAssHTMLApp and mixes
			// booleans with application references.
			propDef_PWFTaskUndo.Category = @"\SubProcess\Advanced Properties\Adaptability";
			propDef_PWFTaskUndo.DefaultValue = false;
			var attributes_PWFTaskUndo = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskUndo.Resolvers.SetResolvers("SubProcess", "PWFTaskUndo", m_parentResolver, m_factory);
			propDef_PWFTaskUndo.Attributes = attributes_PWFTaskUndo.ToArray();
			properties.Add(propDef_PWFTaskUndo);

			// PWFTaskComTrn
			PropDefinition propDef_PWFTaskComTrn = new PropDefinition("PWFTaskComTrn", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskComTrn.DisplayName = "Compensation application";
			propDef_PWFTaskComTrn.Description = "Compensation aplication";
			propDef_PWFTaskComTrn.ConverterTypeName = "";
			propDef_PWFTaskComTrn.Category = @"\SubProcess\Advanced Properties\Adaptability";
			var attributes_PWFTaskComTrn = new System.Collections.Generic.List<Attribute>();
			// Its AllowedType string is also used by the Looping references PWFTaskLopApp,
			// PWFTaskMIApp and PWFTaskMICpxFlowCnd, and by all six event-handler lists at the end
			// of Accept. Each copy is a separate literal.
			attributes_PWFTaskComTrn.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFTaskComTrn.Resolvers.SetResolvers("SubProcess", "PWFTaskComTrn", m_parentResolver, m_factory);
			propDef_PWFTaskComTrn.Attributes = attributes_PWFTaskComTrn.ToArray();
			properties.Add(propDef_PWFTaskComTrn);

			// PWFTaskRev
			PropDefinition propDef_PWFTaskRev = new PropDefinition("PWFTaskRev", "System.Boolean");
			// Its label mentions the compensation application held by PWFTaskComTrn above, but no
			// RefProp flag links the two, so each value is set independently.
			propDef_PWFTaskRev.DisplayName = "Has compensation application";
			propDef_PWFTaskRev.Description = "Has compensation application";
			propDef_PWFTaskRev.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskRev.Category = @"\SubProcess\Advanced Properties\Adaptability";
			propDef_PWFTaskRev.DefaultValue = false;
			var attributes_PWFTaskRev = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskRev.Resolvers.SetResolvers("SubProcess", "PWFTaskRev", m_parentResolver, m_factory);
			propDef_PWFTaskRev.Attributes = attributes_PWFTaskRev.ToArray();
			properties.Add(propDef_PWFTaskRev);

			// PWFTaskSkip
			PropDefinition propDef_PWFTaskSkip = new PropDefinition("PWFTaskSkip", "System.Boolean");
			propDef_PWFTaskSkip.DisplayName = "Enable skip";
			propDef_PWFTaskSkip.Description = "Enable skip";
			propDef_PWFTaskSkip.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskSkip.Category = @"\SubProcess\Advanced Properties\Adaptability";
			// Defaults to false, like every Adaptability boolean except PWFTaskAHSel.
			propDef_PWFTaskSkip.DefaultValue = false;
			var attributes_PWFTaskSkip = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskSkip.Resolvers.SetResolvers("SubProcess", "PWFTaskSkip", m_parentResolver, m_factory);
			propDef_PWFTaskSkip.Attributes = attributes_PWFTaskSkip.ToArray();
			properties.Add(propDef_PWFTaskSkip);

			// PWFTaskAHSel
			PropDefinition propDef_PWFTaskAHSel = new PropDefinition("PWFTaskAHSel", "System.Boolean");
			// Set before PWFTaskAdHoc and PWFTaskMulChoice. No flag or attribute connects these
			// three booleans, so each keeps its own value.
			propDef_PWFTaskAHSel.DisplayName = "Selectable for ad-hoc";
			propDef_PWFTaskAHSel.Description = "Selectable for ad-hoc";
			propDef_PWFTaskAHSel.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskAHSel.Category = @"\SubProcess\Advanced Properties\Adaptability";
			propDef_PWFTaskAHSel.DefaultValue = true;
			var attributes_PWFTaskAHSel = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskAHSel.Resolvers.SetResolvers("SubProcess", "PWFTaskAHSel", m_parentResolver, m_factory);
			propDef_PWFTaskAHSel.Attributes = attributes_PWFTaskAHSel.ToArray();
			properties.Add(propDef_PWFTaskAHSel);

			// PWFTaskAdHoc
			PropDefinition propDef_PWFTaskAdHoc = new PropDefinition("PWFTaskAdHoc", "System.Boolean");
			propDef_PWFTaskAdHoc.DisplayName = "Is ad-hoc";
			propDef_PWFTaskAdHoc.Description = "Is ad-hoc";
			propDef_PWFTaskAdHoc.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskAdHoc.Category = @"\SubProcess\Advanced Properties\Adaptability";
			propDef_PWFTaskAdHoc.DefaultValue = false;
			var attributes_PWFTaskAdHoc = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskAdHoc.Resolvers.SetResolvers("SubProcess", "PWFTaskAdHoc", m_parentResolver, m_factory);
			propDef_PWFTaskAdHoc.Attributes = attributes_PWFTaskAdHoc.ToArray();
			properties.Add(propDef_PWFTaskAdHoc);

			// PWFTaskMulChoice
			PropDefinition propDef_PWFTaskMulChoice = new PropDefinition("PWFTaskMulChoice", "System.Boolean");
			propDef_PWFTaskMulChoice.DisplayName = "Multiple choice";
			propDef_PWFTaskMulChoice.Description = "Multiple choice";
			propDef_PWFTaskMulChoice.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskMulChoice.Category = @"\SubProcess\Advanced Properties\Adaptability";
			propDef_PWFTaskMulChoice.DefaultValue = false;
			var attributes_PWFTaskMulChoice = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskMulChoice.Resolvers.SetResolvers("SubProcess", "PWFTaskMulChoice", m_parentResolver, m_factory);
			propDef_PWFTaskMulChoice.Attributes = attributes_PWFTaskMulChoice.ToArray();
			properties.Add(propDef_PWFTaskMulChoice);

			// PWFTaskAHApp
			PropDefinition propDef_PWFTaskAHApp = new PropDefinition("PWFTaskAHApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskAHApp.DisplayName = "Ad-hoc win application";
			propDef_PWFTaskAHApp.Description = "Ad-hoc win application";
			propDef_PWFTaskAHApp.ConverterTypeName = "";
			propDef_PWFTaskAHApp.Category = @"\SubProcess\Advanced Properties\Adaptability";
			var attributes_PWFTaskAHApp = new System.Collections.Generic.List<Attribute>();
			// Shares its AllowedType string with PWFTaskAssApp, while the two HTML-named
			// references carry a different shared string. The four application references
			// therefore hold matching settings in pairs.
			attributes_PWFTaskAHApp.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=198E8EA4-1D49-4c9c-8A9A-417024BAA9D1, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFTaskAHApp.Resolvers.SetResolvers("SubProcess", "PWFTaskAHApp", m_parentResolver, m_factory);
			propDef_PWFTaskAHApp.Attributes = attributes_PWFTaskAHApp.ToArray();
			properties.Add(propDef_PWFTaskAHApp);

			// PWFTaskAHHTMLApp
			PropDefinition propDef_PWFTaskAHHTMLApp = new PropDefinition("PWFTaskAHHTMLApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskAHHTMLApp.DisplayName = "Custom ad-hoc application";
			propDef_PWFTaskAHHTMLApp.Description = "Custom ad-hoc application";
			propDef_PWFTaskAHHTMLApp.ConverterTypeName = "";
			propDef_PWFTaskAHHTMLApp.Category = @"\SubProcess\Advanced Properties\Adaptability";
			var attributes_PWFTaskAHHTMLApp = new System.Collections.Generic.List<Attribute>();
			// Same AllowedType string as PWFTaskAssHTMLApp below. Each block holds its own
			// literal, so editing one does not update the other.
			attributes_PWFTaskAHHTMLApp.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFTaskAHHTMLApp.Resolvers.SetResolvers("SubProcess", "PWFTaskAHHTMLApp", m_parentResolver, m_factory);
			propDef_PWFTaskAHHTMLApp.Attributes = attributes_PWFTaskAHHTMLApp.ToArray();
			properties.Add(propDef_PWFTaskAHHTMLApp);

			// PWFTaskAssApp
			PropDefinition propDef_PWFTaskAssApp = new PropDefinition("PWFTaskAssApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskAssApp.DisplayName = "Assign win application";
			propDef_PWFTaskAssApp.Description = "Assign win application";
			propDef_PWFTaskAssApp.ConverterTypeName = "";
			propDef_PWFTaskAssApp.Category = @"\SubProcess\Advanced Properties\Adaptability";
			var attributes_PWFTaskAssApp = new System.Collections.Generic.List<Attribute>();
			attributes_PWFTaskAssApp.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=198E8EA4-1D49-4c9c-8A9A-417024BAA9D1, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFTaskAssApp.Resolvers.SetResolvers("SubProcess", "PWFTaskAssApp", m_parentResolver, m_factory);
			propDef_PWFTaskAssApp.Attributes = attributes_PWFTaskAssApp.ToArray();
			properties.Add(propDef_PWFTaskAssApp);

			// PWFTaskAssHTMLApp
			PropDefinition propDef_PWFTaskAssHTMLApp = new PropDefinition("PWFTaskAssHTMLApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskAssHTMLApp.DisplayName = "Custom assign application";
			propDef_PWFTaskAssHTMLApp.Description = "Custom assign application";
			propDef_PWFTaskAssHTMLApp.ConverterTypeName = "";
			// The last definition in the Adaptability group. The Looping group begins with the
			// next block.
			propDef_PWFTaskAssHTMLApp.Category = @"\SubProcess\Advanced Properties\Adaptability";
			var attributes_PWFTaskAssHTMLApp = new System.Collections.Generic.List<Attribute>();
			attributes_PWFTaskAssHTMLApp.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFTaskAssHTMLApp.Resolvers.SetResolvers("SubProcess", "PWFTaskAssHTMLApp", m_parentResolver, m_factory);
			propDef_PWFTaskAssHTMLApp.Attributes = attributes_PWFTaskAssHTMLApp.ToArray();
			properties.Add(propDef_PWFTaskAssHTMLApp);

			// PWFTaskLopType
			PropDefinition propDef_PWFTaskLopType = new PropDefinition("PWFTaskLopType", "System.String");
			propDef_PWFTaskLopType.DisplayName = "Loop type";
			propDef_PWFTaskLopType.Description = "Loop type";
			propDef_PWFTaskLopType.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// Opens the Looping group, the largest in Accept. Its nineteen definitions run through
			// PWFTaskMICpxFlowRuleTxt, covering both the Lop-prefixed and the MI-prefixed keys.
			propDef_PWFTaskLopType.Category = @"\SubProcess\Advanced Properties\Looping";
			propDef_PWFTaskLopType.DefaultValue = "N";
			var attributes_PWFTaskLopType = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskLopType.Resolvers.SetResolvers("SubProcess", "PWFTaskLopType", m_parentResolver, m_factory);
			propDef_PWFTaskLopType.Attributes = attributes_PWFTaskLopType.ToArray();
			properties.Add(propDef_PWFTaskLopType);

			// PWFTaskLopTestTime
			PropDefinition propDef_PWFTaskLopTestTime = new PropDefinition("PWFTaskLopTestTime", "System.String");
			propDef_PWFTaskLopTestTime.DisplayName = "Test time";
			propDef_PWFTaskLopTestTime.Description = "Test time";
			propDef_PWFTaskLopTestTime.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFTaskLopTestTime.Category = @"\SubProcess\Advanced Properties\Looping";
			// The loop selectors each set a different one-letter string default: "N" for the type,
			// "B" here and "R" for the condition type.
			propDef_PWFTaskLopTestTime.DefaultValue = "B";
			var attributes_PWFTaskLopTestTime = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskLopTestTime.Resolvers.SetResolvers("SubProcess", "PWFTaskLopTestTime", m_parentResolver, m_factory);
			propDef_PWFTaskLopTestTime.Attributes = attributes_PWFTaskLopTestTime.ToArray();
			properties.Add(propDef_PWFTaskLopTestTime);

			// PWFTaskLopCndType
			PropDefinition propDef_PWFTaskLopCndType = new PropDefinition("PWFTaskLopCndType", "System.String");
			propDef_PWFTaskLopCndType.DisplayName = "Condition type";
			propDef_PWFTaskLopCndType.Description = "Condition type";
			propDef_PWFTaskLopCndType.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFTaskLopCndType.Category = @"\SubProcess\Advanced Properties\Looping";
			// The default "R" matches those of PWFTaskMIExprType and PWFTaskMICpxExprType, the
			// other two type selectors in this group, as separate literals.
			propDef_PWFTaskLopCndType.DefaultValue = "R";
			var attributes_PWFTaskLopCndType = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskLopCndType.Resolvers.SetResolvers("SubProcess", "PWFTaskLopCndType", m_parentResolver, m_factory);
			propDef_PWFTaskLopCndType.Attributes = attributes_PWFTaskLopCndType.ToArray();
			properties.Add(propDef_PWFTaskLopCndType);

			// PWFTaskLopApp
			PropDefinition propDef_PWFTaskLopApp = new PropDefinition("PWFTaskLopApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskLopApp.DisplayName = "Condition procedure";
			propDef_PWFTaskLopApp.Description = "Condition procedure";
			propDef_PWFTaskLopApp.ConverterTypeName = "";
			propDef_PWFTaskLopApp.Category = @"\SubProcess\Advanced Properties\Looping";
			var attributes_PWFTaskLopApp = new System.Collections.Generic.List<Attribute>();
			attributes_PWFTaskLopApp.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFTaskLopApp.Resolvers.SetResolvers("SubProcess", "PWFTaskLopApp", m_parentResolver, m_factory);
			propDef_PWFTaskLopApp.Attributes = attributes_PWFTaskLopApp.ToArray();
			properties.Add(propDef_PWFTaskLopApp);

			// PWFTaskLopRule
			PropDefinition propDef_PWFTaskLopRule = new PropDefinition("PWFTaskLopRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Holds the rule declaration labeled "src". Unlike PWFTaskSubprocess, it carries no
			// RefProp flag, so the link to its text form is stated only on PWFTaskLopRuleTxt.
			propDef_PWFTaskLopRule.DisplayName = "Condition rule src";
			propDef_PWFTaskLopRule.Description = "Condition rule src";
			propDef_PWFTaskLopRule.ConverterTypeName = "";
			propDef_PWFTaskLopRule.Category = @"\SubProcess\Advanced Properties\Looping";
			var attributes_PWFTaskLopRule = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskLopRule.Resolvers.SetResolvers("SubProcess", "PWFTaskLopRule", m_parentResolver, m_factory);
			propDef_PWFTaskLopRule.Attributes = attributes_PWFTaskLopRule.ToArray();
			properties.Add(propDef_PWFTaskLopRule);

			// PWFTaskLopRuleTxt
			PropDefinition propDef_PWFTaskLopRuleTxt = new PropDefinition("PWFTaskLopRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskLopRuleTxt.DisplayName = "Condition rule";
			propDef_PWFTaskLopRuleTxt.Description = "Condition rule";
			propDef_PWFTaskLopRuleTxt.ConverterTypeName = "";
			propDef_PWFTaskLopRuleTxt.Category = @"\SubProcess\Advanced Properties\Looping";
			// Gives an empty-string default on the text side, while the declaration it refers to
			// sets none.
			propDef_PWFTaskLopRuleTxt.DefaultValue = "";
			var attributes_PWFTaskLopRuleTxt = new System.Collections.Generic.List<Attribute>();
			// Export and Import off, plus a one-way RefProp back to PWFTaskLopRule. The same
			// three-flag pattern repeats for PWFTaskMIRuleTxt and PWFTaskMICpxFlowRuleTxt.
			propDef_PWFTaskLopRuleTxt.AddFlag("Export", "false");
			propDef_PWFTaskLopRuleTxt.AddFlag("Import", "false");
			propDef_PWFTaskLopRuleTxt.AddFlag("RefProp", "PWFTaskLopRule");
			propDef_PWFTaskLopRuleTxt.Resolvers.SetResolvers("SubProcess", "PWFTaskLopRuleTxt", m_parentResolver, m_factory);
			propDef_PWFTaskLopRuleTxt.Attributes = attributes_PWFTaskLopRuleTxt.ToArray();
			properties.Add(propDef_PWFTaskLopRuleTxt);

			// PWFTaskLopRuleApp
			PropDefinition propDef_PWFTaskLopRuleApp = new PropDefinition("PWFTaskLopRuleApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Declared as a plain reference. Unlike PWFTaskLopApp, it gets no
			// KBObjectReferenceSettingsAttribute, so its attribute array stays empty.
			propDef_PWFTaskLopRuleApp.DisplayName = "Auto-generated loop condition rule procedure";
			propDef_PWFTaskLopRuleApp.Description = "Auto-generated loop condition rule procedure";
			propDef_PWFTaskLopRuleApp.ConverterTypeName = "";
			propDef_PWFTaskLopRuleApp.Category = @"\SubProcess\Advanced Properties\Looping";
			var attributes_PWFTaskLopRuleApp = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskLopRuleApp.Resolvers.SetResolvers("SubProcess", "PWFTaskLopRuleApp", m_parentResolver, m_factory);
			propDef_PWFTaskLopRuleApp.Attributes = attributes_PWFTaskLopRuleApp.ToArray();
			properties.Add(propDef_PWFTaskLopRuleApp);

			// PWFTaskLopMax
			PropDefinition propDef_PWFTaskLopMax = new PropDefinition("PWFTaskLopMax", "System.Int32");
			propDef_PWFTaskLopMax.DisplayName = "Maximum iterations";
			propDef_PWFTaskLopMax.Description = "Maximum iterations";
			propDef_PWFTaskLopMax.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskLopMax.Category = @"\SubProcess\Advanced Properties\Looping";
			// Int32 with Int32Converter but no DefaultValue. The other Int32 definitions,
			// PWFTaskPrcDefURN, PWFTaskEstDur and PWFTaskCnt, set 0, 0 and 1.
			var attributes_PWFTaskLopMax = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskLopMax.Resolvers.SetResolvers("SubProcess", "PWFTaskLopMax", m_parentResolver, m_factory);
			propDef_PWFTaskLopMax.Attributes = attributes_PWFTaskLopMax.ToArray();
			properties.Add(propDef_PWFTaskLopMax);

			// PWFTaskMIExprType
			PropDefinition propDef_PWFTaskMIExprType = new PropDefinition("PWFTaskMIExprType", "System.String");
			// The MI-prefixed keys from here on mirror the Lop-prefixed run: a type selector, a
			// procedure reference, a rule declaration, its text form and a second procedure
			// reference.
			propDef_PWFTaskMIExprType.DisplayName = "Expression type";
			propDef_PWFTaskMIExprType.Description = "Expression type";
			propDef_PWFTaskMIExprType.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFTaskMIExprType.Category = @"\SubProcess\Advanced Properties\Looping";
			propDef_PWFTaskMIExprType.DefaultValue = "R";
			var attributes_PWFTaskMIExprType = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskMIExprType.Resolvers.SetResolvers("SubProcess", "PWFTaskMIExprType", m_parentResolver, m_factory);
			propDef_PWFTaskMIExprType.Attributes = attributes_PWFTaskMIExprType.ToArray();
			properties.Add(propDef_PWFTaskMIExprType);

			// PWFTaskMIApp
			PropDefinition propDef_PWFTaskMIApp = new PropDefinition("PWFTaskMIApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskMIApp.DisplayName = "Expression procedure";
			propDef_PWFTaskMIApp.Description = "Expression procedure";
			propDef_PWFTaskMIApp.ConverterTypeName = "";
			propDef_PWFTaskMIApp.Category = @"\SubProcess\Advanced Properties\Looping";
			var attributes_PWFTaskMIApp = new System.Collections.Generic.List<Attribute>();
			attributes_PWFTaskMIApp.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFTaskMIApp.Resolvers.SetResolvers("SubProcess", "PWFTaskMIApp", m_parentResolver, m_factory);
			propDef_PWFTaskMIApp.Attributes = attributes_PWFTaskMIApp.ToArray();
			properties.Add(propDef_PWFTaskMIApp);

			// PWFTaskMIRule
			PropDefinition propDef_PWFTaskMIRule = new PropDefinition("PWFTaskMIRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Uses MathRuleDeclaration, where the loop and complex-flow rules use
			// ConditionalRuleDeclaration. Its text form below uses the matching
			// MathRuleDeclarationText.
			propDef_PWFTaskMIRule.DisplayName = "Expression rule src";
			propDef_PWFTaskMIRule.Description = "Expression rule src";
			propDef_PWFTaskMIRule.ConverterTypeName = "";
			propDef_PWFTaskMIRule.Category = @"\SubProcess\Advanced Properties\Looping";
			var attributes_PWFTaskMIRule = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskMIRule.Resolvers.SetResolvers("SubProcess", "PWFTaskMIRule", m_parentResolver, m_factory);
			propDef_PWFTaskMIRule.Attributes = attributes_PWFTaskMIRule.ToArray();
			properties.Add(propDef_PWFTaskMIRule);

			// PWFTaskMIRuleTxt
			PropDefinition propDef_PWFTaskMIRuleTxt = new PropDefinition("PWFTaskMIRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.MathRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskMIRuleTxt.DisplayName = "Expression rule";
			propDef_PWFTaskMIRuleTxt.Description = "Expression rule";
			propDef_PWFTaskMIRuleTxt.ConverterTypeName = "";
			propDef_PWFTaskMIRuleTxt.Category = @"\SubProcess\Advanced Properties\Looping";
			propDef_PWFTaskMIRuleTxt.DefaultValue = "";
			var attributes_PWFTaskMIRuleTxt = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskMIRuleTxt.AddFlag("Export", "false");
			propDef_PWFTaskMIRuleTxt.AddFlag("Import", "false");
			// Points back to PWFTaskMIRule by key only. No flag on PWFTaskMIRule points here, so
			// the link runs in one direction.
			propDef_PWFTaskMIRuleTxt.AddFlag("RefProp", "PWFTaskMIRule");
			propDef_PWFTaskMIRuleTxt.Resolvers.SetResolvers("SubProcess", "PWFTaskMIRuleTxt", m_parentResolver, m_factory);
			propDef_PWFTaskMIRuleTxt.Attributes = attributes_PWFTaskMIRuleTxt.ToArray();
			properties.Add(propDef_PWFTaskMIRuleTxt);

			// PWFTaskMIRuleApp
			PropDefinition propDef_PWFTaskMIRuleApp = new PropDefinition("PWFTaskMIRuleApp", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskMIRuleApp.DisplayName = "Auto-generated expression rule procedure";
			propDef_PWFTaskMIRuleApp.Description = "Auto-generated expression rule procedure";
			propDef_PWFTaskMIRuleApp.ConverterTypeName = "";
			propDef_PWFTaskMIRuleApp.Category = @"\SubProcess\Advanced Properties\Looping";
			var attributes_PWFTaskMIRuleApp = new System.Collections.Generic.List<Attribute>();
			// Like PWFTaskLopRuleApp, it is added with an empty attribute array, while
			// PWFTaskMIApp above carries an AllowedType setting.
			propDef_PWFTaskMIRuleApp.Resolvers.SetResolvers("SubProcess", "PWFTaskMIRuleApp", m_parentResolver, m_factory);
			propDef_PWFTaskMIRuleApp.Attributes = attributes_PWFTaskMIRuleApp.ToArray();
			properties.Add(propDef_PWFTaskMIRuleApp);

			// PWFTaskMIOrd
			PropDefinition propDef_PWFTaskMIOrd = new PropDefinition("PWFTaskMIOrd", "System.String");
			propDef_PWFTaskMIOrd.DisplayName = "Ordering";
			propDef_PWFTaskMIOrd.Description = "Ordering";
			propDef_PWFTaskMIOrd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFTaskMIOrd.Category = @"\SubProcess\Advanced Properties\Looping";
			// The default "S" is the only use of that letter among the string defaults in Accept.
			propDef_PWFTaskMIOrd.DefaultValue = "S";
			var attributes_PWFTaskMIOrd = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskMIOrd.Resolvers.SetResolvers("SubProcess", "PWFTaskMIOrd", m_parentResolver, m_factory);
			propDef_PWFTaskMIOrd.Attributes = attributes_PWFTaskMIOrd.ToArray();
			properties.Add(propDef_PWFTaskMIOrd);

			// PWFTaskMIFlowCond
			PropDefinition propDef_PWFTaskMIFlowCond = new PropDefinition("PWFTaskMIFlowCond", "System.String");
			propDef_PWFTaskMIFlowCond.DisplayName = "Flow condition";
			propDef_PWFTaskMIFlowCond.Description = "Flow condition";
			propDef_PWFTaskMIFlowCond.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFTaskMIFlowCond.Category = @"\SubProcess\Advanced Properties\Looping";
			// The default "A" matches PWFTaskVisType's in the History Security group. The values
			// are separate literals.
			propDef_PWFTaskMIFlowCond.DefaultValue = "A";
			var attributes_PWFTaskMIFlowCond = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskMIFlowCond.Resolvers.SetResolvers("SubProcess", "PWFTaskMIFlowCond", m_parentResolver, m_factory);
			propDef_PWFTaskMIFlowCond.Attributes = attributes_PWFTaskMIFlowCond.ToArray();
			properties.Add(propDef_PWFTaskMIFlowCond);

			// PWFTaskMICpxExprType
			PropDefinition propDef_PWFTaskMICpxExprType = new PropDefinition("PWFTaskMICpxExprType", "System.String");
			propDef_PWFTaskMICpxExprType.DisplayName = "Complex flow condition type";
			propDef_PWFTaskMICpxExprType.Description = "Complex flow condition type";
			propDef_PWFTaskMICpxExprType.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFTaskMICpxExprType.Category = @"\SubProcess\Advanced Properties\Looping";
			propDef_PWFTaskMICpxExprType.DefaultValue = "R";
			var attributes_PWFTaskMICpxExprType = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskMICpxExprType.Resolvers.SetResolvers("SubProcess", "PWFTaskMICpxExprType", m_parentResolver, m_factory);
			propDef_PWFTaskMICpxExprType.Attributes = attributes_PWFTaskMICpxExprType.ToArray();
			properties.Add(propDef_PWFTaskMICpxExprType);

			// PWFTaskMICpxFlowCnd
			PropDefinition propDef_PWFTaskMICpxFlowCnd = new PropDefinition("PWFTaskMICpxFlowCnd", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskMICpxFlowCnd.DisplayName = "Complex flow condition procedure";
			propDef_PWFTaskMICpxFlowCnd.Description = "Complex flow condition procedure";
			propDef_PWFTaskMICpxFlowCnd.ConverterTypeName = "";
			propDef_PWFTaskMICpxFlowCnd.Category = @"\SubProcess\Advanced Properties\Looping";
			var attributes_PWFTaskMICpxFlowCnd = new System.Collections.Generic.List<Attribute>();
			// Carries the same AllowedType string as PWFTaskLopApp and PWFTaskMIApp, making it the
			// third procedure reference in Looping with that setting.
			attributes_PWFTaskMICpxFlowCnd.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFTaskMICpxFlowCnd.Resolvers.SetResolvers("SubProcess", "PWFTaskMICpxFlowCnd", m_parentResolver, m_factory);
			propDef_PWFTaskMICpxFlowCnd.Attributes = attributes_PWFTaskMICpxFlowCnd.ToArray();
			properties.Add(propDef_PWFTaskMICpxFlowCnd);

			// PWFTaskMICpxFlowRule
			PropDefinition propDef_PWFTaskMICpxFlowRule = new PropDefinition("PWFTaskMICpxFlowRule", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclaration, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Reuses ConditionalRuleDeclaration, the type of PWFTaskLopRule, so Looping holds two
			// independent definitions of that one type under different keys.
			propDef_PWFTaskMICpxFlowRule.DisplayName = "Complex flow condition rule src";
			propDef_PWFTaskMICpxFlowRule.Description = "Complex flow condition rule src";
			propDef_PWFTaskMICpxFlowRule.ConverterTypeName = "";
			propDef_PWFTaskMICpxFlowRule.Category = @"\SubProcess\Advanced Properties\Looping";
			var attributes_PWFTaskMICpxFlowRule = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskMICpxFlowRule.Resolvers.SetResolvers("SubProcess", "PWFTaskMICpxFlowRule", m_parentResolver, m_factory);
			propDef_PWFTaskMICpxFlowRule.Attributes = attributes_PWFTaskMICpxFlowRule.ToArray();
			properties.Add(propDef_PWFTaskMICpxFlowRule);

			// PWFTaskMICpxFlowRuleTxt
			PropDefinition propDef_PWFTaskMICpxFlowRuleTxt = new PropDefinition("PWFTaskMICpxFlowRuleTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ConditionalRuleDeclarationText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskMICpxFlowRuleTxt.DisplayName = "Complex flow condition rule";
			propDef_PWFTaskMICpxFlowRuleTxt.Description = "Complex flow condition rule";
			propDef_PWFTaskMICpxFlowRuleTxt.ConverterTypeName = "";
			propDef_PWFTaskMICpxFlowRuleTxt.Category = @"\SubProcess\Advanced Properties\Looping";
			propDef_PWFTaskMICpxFlowRuleTxt.DefaultValue = "";
			var attributes_PWFTaskMICpxFlowRuleTxt = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskMICpxFlowRuleTxt.AddFlag("Export", "false");
			propDef_PWFTaskMICpxFlowRuleTxt.AddFlag("Import", "false");
			// The last Looping definition. Its RefProp names PWFTaskMICpxFlowRule, completing the
			// third one-way link from a text form to its declaration in this group.
			propDef_PWFTaskMICpxFlowRuleTxt.AddFlag("RefProp", "PWFTaskMICpxFlowRule");
			propDef_PWFTaskMICpxFlowRuleTxt.Resolvers.SetResolvers("SubProcess", "PWFTaskMICpxFlowRuleTxt", m_parentResolver, m_factory);
			propDef_PWFTaskMICpxFlowRuleTxt.Attributes = attributes_PWFTaskMICpxFlowRuleTxt.ToArray();
			properties.Add(propDef_PWFTaskMICpxFlowRuleTxt);

			// PWFTaskDim
			PropDefinition propDef_PWFTaskDim = new PropDefinition("PWFTaskDim", "System.String");
			propDef_PWFTaskDim.DisplayName = "Dimension";
			propDef_PWFTaskDim.Description = "Dimension";
			propDef_PWFTaskDim.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// The Task Dimension group holds four definitions: two string selectors defaulting to
			// "0", a fixed count, and a relevant-data reference.
			propDef_PWFTaskDim.Category = @"\SubProcess\Advanced Properties\Task Dimension";
			// The "0" default is a string, not the int 0 used by the Int32 definitions, because
			// the declared type here is System.String.
			propDef_PWFTaskDim.DefaultValue = "0";
			var attributes_PWFTaskDim = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskDim.Resolvers.SetResolvers("SubProcess", "PWFTaskDim", m_parentResolver, m_factory);
			propDef_PWFTaskDim.Attributes = attributes_PWFTaskDim.ToArray();
			properties.Add(propDef_PWFTaskDim);

			// PWFTaskDimDiscriminant
			PropDefinition propDef_PWFTaskDimDiscriminant = new PropDefinition("PWFTaskDimDiscriminant", "System.String");
			propDef_PWFTaskDimDiscriminant.DisplayName = "Dimension type";
			propDef_PWFTaskDimDiscriminant.Description = "Dimension type";
			propDef_PWFTaskDimDiscriminant.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFTaskDimDiscriminant.Category = @"\SubProcess\Advanced Properties\Task Dimension";
			// Uses the same string default "0" as PWFTaskDim. The two are independent literals in
			// separate blocks.
			propDef_PWFTaskDimDiscriminant.DefaultValue = "0";
			var attributes_PWFTaskDimDiscriminant = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskDimDiscriminant.Resolvers.SetResolvers("SubProcess", "PWFTaskDimDiscriminant", m_parentResolver, m_factory);
			propDef_PWFTaskDimDiscriminant.Attributes = attributes_PWFTaskDimDiscriminant.ToArray();
			properties.Add(propDef_PWFTaskDimDiscriminant);

			// PWFTaskCnt
			PropDefinition propDef_PWFTaskCnt = new PropDefinition("PWFTaskCnt", "System.Int32");
			propDef_PWFTaskCnt.DisplayName = "Fixed number";
			propDef_PWFTaskCnt.Description = "Fixed number";
			propDef_PWFTaskCnt.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PWFTaskCnt.Category = @"\SubProcess\Advanced Properties\Task Dimension";
			// The default is the boxed int 1, making this the only Int32 definition here that
			// starts above zero.
			propDef_PWFTaskCnt.DefaultValue = 1;
			var attributes_PWFTaskCnt = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskCnt.Resolvers.SetResolvers("SubProcess", "PWFTaskCnt", m_parentResolver, m_factory);
			propDef_PWFTaskCnt.Attributes = attributes_PWFTaskCnt.ToArray();
			properties.Add(propDef_PWFTaskCnt);

			// PWFTaskCntData
			PropDefinition propDef_PWFTaskCntData = new PropDefinition("PWFTaskCntData", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFTaskCntData.DisplayName = "Take number from relevant data";
			propDef_PWFTaskCntData.Description = "Take number from relevant data";
			propDef_PWFTaskCntData.ConverterTypeName = "";
			propDef_PWFTaskCntData.Category = @"\SubProcess\Advanced Properties\Task Dimension";
			// Typed RelevantDataReference like PWFTaskDlnIdData, but with no default. Of this
			// count pair, only PWFTaskCnt starts with a value.
			var attributes_PWFTaskCntData = new System.Collections.Generic.List<Attribute>();
			propDef_PWFTaskCntData.Resolvers.SetResolvers("SubProcess", "PWFTaskCntData", m_parentResolver, m_factory);
			propDef_PWFTaskCntData.Attributes = attributes_PWFTaskCntData.ToArray();
			properties.Add(propDef_PWFTaskCntData);

			// PWFOnAssignmentChange
			PropDefinition propDef_PWFOnAssignmentChange = new PropDefinition("PWFOnAssignmentChange", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFOnAssignmentChange.DisplayName = "On assignment change";
			propDef_PWFOnAssignmentChange.Description = "On assignment change";
			// Opens Event Handling. Its six KBObjectReferenceList definitions each set the same
			// EventHandlersUITypeEditor and the same attribute string, and differ only in key,
			// labels and resolver name.
			propDef_PWFOnAssignmentChange.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFOnAssignmentChange.ConverterTypeName = "";
			propDef_PWFOnAssignmentChange.Category = @"\SubProcess\Advanced Properties\Event Handling";
			var attributes_PWFOnAssignmentChange = new System.Collections.Generic.List<Attribute>();
			attributes_PWFOnAssignmentChange.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFOnAssignmentChange.Resolvers.SetResolvers("SubProcess", "PWFOnAssignmentChange", m_parentResolver, m_factory);
			propDef_PWFOnAssignmentChange.Attributes = attributes_PWFOnAssignmentChange.ToArray();
			properties.Add(propDef_PWFOnAssignmentChange);

			// PWFOnDeadline
			PropDefinition propDef_PWFOnDeadline = new PropDefinition("PWFOnDeadline", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFOnDeadline.DisplayName = "On deadline";
			propDef_PWFOnDeadline.Description = "On data change";
			propDef_PWFOnDeadline.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFOnDeadline.ConverterTypeName = "";
			propDef_PWFOnDeadline.Category = @"\SubProcess\Advanced Properties\Event Handling";
			var attributes_PWFOnDeadline = new System.Collections.Generic.List<Attribute>();
			attributes_PWFOnDeadline.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFOnDeadline.Resolvers.SetResolvers("SubProcess", "PWFOnDeadline", m_parentResolver, m_factory);
			propDef_PWFOnDeadline.Attributes = attributes_PWFOnDeadline.ToArray();
			properties.Add(propDef_PWFOnDeadline);

			// PWFOnWarning
			PropDefinition propDef_PWFOnWarning = new PropDefinition("PWFOnWarning", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFOnWarning.DisplayName = "On warning";
			propDef_PWFOnWarning.Description = "On warning";
			propDef_PWFOnWarning.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFOnWarning.ConverterTypeName = "";
			propDef_PWFOnWarning.Category = @"\SubProcess\Advanced Properties\Event Handling";
			var attributes_PWFOnWarning = new System.Collections.Generic.List<Attribute>();
			attributes_PWFOnWarning.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFOnWarning.Resolvers.SetResolvers("SubProcess", "PWFOnWarning", m_parentResolver, m_factory);
			propDef_PWFOnWarning.Attributes = attributes_PWFOnWarning.ToArray();
			properties.Add(propDef_PWFOnWarning);

			// PWFOnNewInstance
			PropDefinition propDef_PWFOnNewInstance = new PropDefinition("PWFOnNewInstance", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFOnNewInstance.DisplayName = "On new instance";
			propDef_PWFOnNewInstance.Description = "On new instance";
			propDef_PWFOnNewInstance.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFOnNewInstance.ConverterTypeName = "";
			propDef_PWFOnNewInstance.Category = @"\SubProcess\Advanced Properties\Event Handling";
			var attributes_PWFOnNewInstance = new System.Collections.Generic.List<Attribute>();
			// Built exactly like the other handler lists. Copying a handler block means changing
			// the constructor key, both label lines and the SetResolvers name together.
			attributes_PWFOnNewInstance.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFOnNewInstance.Resolvers.SetResolvers("SubProcess", "PWFOnNewInstance", m_parentResolver, m_factory);
			propDef_PWFOnNewInstance.Attributes = attributes_PWFOnNewInstance.ToArray();
			properties.Add(propDef_PWFOnNewInstance);

			// PWFOnPriorityChange
			PropDefinition propDef_PWFOnPriorityChange = new PropDefinition("PWFOnPriorityChange", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFOnPriorityChange.DisplayName = "On priority change";
			propDef_PWFOnPriorityChange.Description = "On priority change";
			propDef_PWFOnPriorityChange.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFOnPriorityChange.ConverterTypeName = "";
			propDef_PWFOnPriorityChange.Category = @"\SubProcess\Advanced Properties\Event Handling";
			var attributes_PWFOnPriorityChange = new System.Collections.Generic.List<Attribute>();
			attributes_PWFOnPriorityChange.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFOnPriorityChange.Resolvers.SetResolvers("SubProcess", "PWFOnPriorityChange", m_parentResolver, m_factory);
			propDef_PWFOnPriorityChange.Attributes = attributes_PWFOnPriorityChange.ToArray();
			properties.Add(propDef_PWFOnPriorityChange);

			// PWFOnResourceNonAvailable
			PropDefinition propDef_PWFOnResourceNonAvailable = new PropDefinition("PWFOnResourceNonAvailable", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFOnResourceNonAvailable.DisplayName = "On resource non available";
			propDef_PWFOnResourceNonAvailable.Description = "On resource non available";
			propDef_PWFOnResourceNonAvailable.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFOnResourceNonAvailable.ConverterTypeName = "";
			propDef_PWFOnResourceNonAvailable.Category = @"\SubProcess\Advanced Properties\Event Handling";
			var attributes_PWFOnResourceNonAvailable = new System.Collections.Generic.List<Attribute>();
			// Another copy of the shared procedure AllowedType string. All ten uses in Accept are
			// separate literals, so changing the allowed type means editing each one.
			attributes_PWFOnResourceNonAvailable.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFOnResourceNonAvailable.Resolvers.SetResolvers("SubProcess", "PWFOnResourceNonAvailable", m_parentResolver, m_factory);
			propDef_PWFOnResourceNonAvailable.Attributes = attributes_PWFOnResourceNonAvailable.ToArray();
			properties.Add(propDef_PWFOnResourceNonAvailable);

			// PWFOnStateChange
			PropDefinition propDef_PWFOnStateChange = new PropDefinition("PWFOnStateChange", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			propDef_PWFOnStateChange.DisplayName = "On state change";
			propDef_PWFOnStateChange.Description = "On state change";
			propDef_PWFOnStateChange.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PWFOnStateChange.ConverterTypeName = "";
			propDef_PWFOnStateChange.Category = @"\SubProcess\Advanced Properties\Event Handling";
			var attributes_PWFOnStateChange = new System.Collections.Generic.List<Attribute>();
			attributes_PWFOnStateChange.Add(Jalnora.Common.Properties.CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			propDef_PWFOnStateChange.Resolvers.SetResolvers("SubProcess", "PWFOnStateChange", m_parentResolver, m_factory);
			propDef_PWFOnStateChange.Attributes = attributes_PWFOnStateChange.ToArray();
			// The final Add. The collection ends with PWFOnStateChange, and Accept does no further
			// work after it.
			properties.Add(propDef_PWFOnStateChange);
		}

		/// <summary>
		/// Created once by static initialization and shared by every instance and every Accept
		/// call. It supplies both the context resolver at the start of Accept and the factory
		/// argument passed to each SetResolvers call.
		/// </summary>
		static IResolverFactory_v2 m_factory = new SubProcessPropertyResolverFactory();
		/// <summary>
		/// Explicitly null, and no statement in this private, sealed class assigns it again. Every
		/// SetResolvers call in Accept therefore receives null as its parent resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;
	}
}
