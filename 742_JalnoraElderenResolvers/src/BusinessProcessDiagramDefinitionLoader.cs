/*
 * Builds the property schema for a business process diagram object by filling a
 * PropDefinitionCollection with 39 property definitions. Accept first sets the collection's
 * context resolver from a shared static factory. It then repeats one recipe per property:
 * construct a PropDefinition from a name and an assembly-qualified type string, set its display
 * text, converter, category path and optional default, attach flags and attributes, bind
 * resolvers, and add it. Every instance shares the same static factory and parent resolver. Accept
 * does not check for duplicates, so calling it twice on one collection hands each name to Add a
 * second time.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state, so separate instances behave the same way and differ only in the
	/// collection they are given.
	/// </summary>
	public sealed class BusinessProcessDiagramDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type initializes and shared by every instance and every Accept
		/// call. It supplies both the collection's context resolver and, through SetResolvers, the
		/// per-property resolvers, so replacing it changes resolution for all 39 definitions
		/// together.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new BusinessProcessDiagramPropertyResolverFactory();
		/// <summary>
		/// Nothing in this class ever assigns this field, so it stays null and every SetResolvers
		/// call below receives a null parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Mutates the supplied collection in place and returns nothing. Definitions are appended
		/// in the order written, which groups them by category: the base category first, then
		/// Statistics, Deadline, Notifications and Event Handling. A null collection would throw on
		/// the first line, before any definition is built.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before any Add, so the collection already carries its context resolver when the
			// first definition is added. If one of the later constructions throws, the collection
			// keeps this resolver and only the definitions added before the failure.
			properties.ContextResolver = m_factory.GetContextResolver();
			// The type is given as a name string rather than a Type object, so a misspelled name
			// compiles and is only noticed by whatever later reads the definition.
			PropDefinition prop1 = new PropDefinition("Name", "System.String");
			prop1.DisplayName = "Name";
			prop1.Description = "Name";
			// Converter names are full assembly-qualified strings. They must stay
			// character-for-character valid, because nothing here turns them into types.
			prop1.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// ShouldSerializeType is set only on Name and Description, and as the string "true"
			// rather than a bool. The remaining 37 definitions leave it at whatever PropDefinition
			// defaults to.
			prop1.ShouldSerializeType = "true";
			// Categories are backslash-separated paths starting with a backslash. Later blocks add
			// a second segment, such as \Business Process Diagram\Deadline, to nest a group under
			// the base one.
			prop1.Category = @"\Business Process Diagram";
			// The default's runtime type follows the declared type. Strings get string literals,
			// Int32 properties get the int 0 and Boolean properties get true or false, so changing
			// a declared type also means changing the literal's type.
			prop1.DefaultValue = @"";
			// Left empty for this property. The list is still created so that Attributes below
			// receives an empty array rather than a stale or null one.
			List<Attribute> listAttributes1 = new List<System.Attribute>();
			// The second argument repeats the PropDefinition name. When a property is renamed,
			// both strings have to change together, or the resolvers are bound under a different
			// name from the definition. Every call in this method passes the same object name, the
			// shared factory, the null parent resolver and false.
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "Name", m_parentResolver, m_factory, false);
			// ToArray copies the list's current contents, so the definition's attribute array does
			// not change if the list is altered after this line.
			prop1.Attributes = listAttributes1.ToArray();
			// Once added, the definition is held by the collection. Later reassignments of prop1
			// only re-point the local variable and leave this object untouched.
			properties.Add(prop1);

			// prop1 is reused for each new property. Every field that a block leaves unset keeps
			// PropDefinition's own default, not the previous property's value, because a fresh
			// object is constructed each time.
			prop1 = new PropDefinition("Description", "System.String");
			prop1.DisplayName = "Description";
			prop1.Description = "Description";
			prop1.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.ShouldSerializeType = "true";
			prop1.Category = @"\Business Process Diagram";
			// A new list is created for every block. Reusing the previous one would carry an
			// earlier property's attributes into this one, because the variable is shared across
			// the whole method.
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "Description", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// Folder stores an object reference instead of a primitive. No DefaultValue is
			// assigned, so its initial value is whatever PropDefinition uses when none is set.
			prop1 = new PropDefinition("Folder", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "Folder";
			prop1.Description = "Folder";
			// Object-reference, list and time-span properties get an empty converter name instead
			// of a type string. Converter lookup for these types is therefore not configured by
			// this method.
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram";
			listAttributes1 = new List<System.Attribute>();
			// CustomAttributeFactory.Create receives a single string holding the attribute type
			// name, its named arguments in parentheses, and the assembly. Here that argument
			// restricts which kind of object the reference may point to. The string is parsed at
			// runtime, so a malformed argument list is not caught at compile time.
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=00000000-0000-0000-0000-000000000008),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			// Flags are name and value string pairs, so "false" here is text, not a Boolean.
			// Folder and PWFPrcDocumentsTxt are the only two definitions given Export and Import
			// flags.
			prop1.AddFlag("Export", "false");
			prop1.AddFlag("Import", "false");
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "Folder", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// The display text names a task while the GUID property below names a process. The
			// code keeps both labels exactly as written.
			prop1 = new PropDefinition("PWFPrcId", "System.Int32");
			prop1.DisplayName = "Task Metadata Id";
			prop1.Description = "This value is the internal metadata Id for the task definition";
			prop1.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			// Boxed as an int to match System.Int32. Assigning the string "0" instead would make
			// the default's type differ from the declared type.
			prop1.DefaultValue = 0;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcId", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// The only definition declared with a Guid type. Like the other definitions without a
			// default, it leaves DefaultValue unset.
			prop1 = new PropDefinition("PWFPrcGuid", "System.Guid, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
			prop1.DisplayName = "Process Metadata GUID";
			prop1.Description = "This value is the internal metadata GUID for the process definition";
			prop1.ConverterTypeName = "System.ComponentModel.GuidConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcGuid", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// Main and Application process default to true. Most other Boolean properties in this
			// method default to false, so flipping a literal here changes what new diagrams start
			// with.
			prop1 = new PropDefinition("PWFPrcMain", "System.Boolean");
			prop1.DisplayName = "Main";
			prop1.Description = "Main";
			prop1.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			prop1.DefaultValue = true;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcMain", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			prop1 = new PropDefinition("PWFPrcAdHoc", "System.Boolean");
			prop1.DisplayName = "Is ad-hoc";
			prop1.Description = "Is ad-hoc";
			prop1.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			prop1.DefaultValue = false;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcAdHoc", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// Calendar is an object reference like Folder, but its settings attribute also passes
			// UseDesignModel=true, which Folder's attribute string does not.
			prop1 = new PropDefinition("PWFPrcCal", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "Calendar";
			prop1.Description = "Calendar";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram";
			listAttributes1 = new List<System.Attribute>();
			// The AllowedType value is copied as it stands. Its meaning comes from the referenced
			// attribute, not from anything in this method.
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C958E293-099C-47fb-A32A-E6CA419B13B9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcCal", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			prop1 = new PropDefinition("PWFPrcFcy", "System.Int32");
			prop1.DisplayName = "Frequency";
			prop1.Description = "Frequency";
			prop1.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			prop1.DefaultValue = 0;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcFcy", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// Declared as a string but paired with StandardValuesConverter, so the allowed choices
			// are not defined in Accept; only the converter's name and the default text appear
			// here.
			prop1 = new PropDefinition("PWFPrcEnb", "System.String");
			prop1.DisplayName = "Instance creation";
			prop1.Description = "Instance creation";
			prop1.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop1.Category = @"\Business Process Diagram";
			// The default is the literal text Yes. It has to match one of the values the converter
			// offers if it is to appear as a valid choice.
			prop1.DefaultValue = @"Yes";
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcEnb", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			prop1 = new PropDefinition("PWFPrcPrd", "System.Boolean");
			prop1.DisplayName = "Automatic process launch";
			prop1.Description = "Automatic process launch";
			prop1.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			prop1.DefaultValue = false;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcPrd", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			prop1 = new PropDefinition("PWFPrcApp", "System.Boolean");
			prop1.DisplayName = "Application process";
			prop1.Description = "Application process";
			prop1.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			prop1.DefaultValue = true;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcApp", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// The document list is a custom collection type with no converter and no default. The
			// next definition refers back to it by name.
			prop1 = new PropDefinition("PWFPrcDocuments", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.BusinessProcessDocumentList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "DocumentList";
			prop1.Description = "DocumentList";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram";
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcDocuments", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// This text form of the document list is marked with RefProp and excluded from export
			// and import. Only PWFPrcDocuments is left without those flags, so the list itself is
			// the one not marked as excluded from import and export.
			prop1 = new PropDefinition("PWFPrcDocumentsTxt", "Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.BusinessProcessDocumentListText, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "Documents";
			prop1.Description = "Documents";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram";
			listAttributes1 = new List<System.Attribute>();
			prop1.AddFlag("Export", "false");
			prop1.AddFlag("Import", "false");
			// The flag value must equal the earlier definition's name exactly. Renaming
			// PWFPrcDocuments without updating this string breaks the link between the two
			// properties.
			prop1.AddFlag("RefProp", "PWFPrcDocuments");
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcDocumentsTxt", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// The creation timestamp is stored as plain text rather than a date type, so nothing
			// here checks its format.
			prop1 = new PropDefinition("PWFPrcCreated", "System.String");
			prop1.DisplayName = "Created on";
			prop1.Description = "Creation timestamp";
			prop1.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			// The default is a fixed literal of six semicolon-terminated numeric fields. It is the
			// same for every diagram, not computed when Accept runs.
			prop1.DefaultValue = @"25;8;2006;23;53;34;";
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcCreated", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			prop1 = new PropDefinition("PWFPrcUpdated", "System.String");
			prop1.DisplayName = "Last updated on";
			prop1.Description = "Last update timestamp";
			prop1.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			// Uses the same semicolon-terminated layout as the creation default but with different
			// fixed numbers. Neither default is derived from the clock.
			prop1.DefaultValue = @"25;8;2006;23;55;15;";
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcUpdated", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			prop1 = new PropDefinition("PWFPrcNeedImpact", "System.Boolean");
			prop1.DisplayName = "NeedImpact";
			prop1.Description = "NeedImpact";
			prop1.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			prop1.DefaultValue = true;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcNeedImpact", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			prop1 = new PropDefinition("PWFPrcPathObj", "System.String");
			prop1.DisplayName = "Objects path";
			prop1.Description = "Objects path";
			prop1.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			prop1.DefaultValue = @"";
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcPathObj", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			prop1 = new PropDefinition("PWFPrcPriv", "System.Boolean");
			prop1.DisplayName = "Private";
			prop1.Description = "Private";
			prop1.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			prop1.DefaultValue = false;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcPriv", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// One of the twenty definitions in the base category. From the next definition onward,
			// every category carries a second path segment.
			prop1 = new PropDefinition("PWFGenerateMetadataDomains", "System.Boolean");
			prop1.DisplayName = "Generate Metadata Domains";
			prop1.Description = "Generate Domain types with activities ids and relevant data names";
			prop1.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram";
			prop1.DefaultValue = false;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFGenerateMetadataDomains", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// The estimated duration is a plain Int32 with default 0, and no unit is attached to
			// it in this method.
			prop1 = new PropDefinition("PWFPrcEstDur", "System.Int32");
			prop1.DisplayName = "Estimated process duration";
			prop1.Description = "Estimated process duration";
			prop1.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Statistics holds only this single property.
			prop1.Category = @"\Business Process Diagram\Statistics";
			prop1.DefaultValue = 0;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcEstDur", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// This begins the Deadline group of six consecutive definitions, which runs through
			// PWFPrcSndEml.
			prop1 = new PropDefinition("PWFPrcDead", "System.Boolean");
			prop1.DisplayName = "Available deadline";
			prop1.Description = "Available deadline";
			prop1.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram\Deadline";
			prop1.DefaultValue = false;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcDead", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			prop1 = new PropDefinition("PWFPrcSbmCal", "System.Boolean");
			prop1.DisplayName = "Submit deadline to calendar";
			prop1.Description = "Submit deadline to calendar";
			prop1.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram\Deadline";
			prop1.DefaultValue = false;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcSbmCal", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// Like PWFPrcEnb, the time unit is a string limited through StandardValuesConverter.
			// Its default is the single-letter literal below.
			prop1 = new PropDefinition("PWFPrcTimUnt", "System.String");
			prop1.DisplayName = "Time Unit";
			prop1.Description = "Time Unit";
			prop1.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop1.Category = @"\Business Process Diagram\Deadline";
			// The literal is used as it stands. Any new default has to be one of the converter's
			// accepted values.
			prop1.DefaultValue = @"H";
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcTimUnt", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// The warning uses a custom time-span type with an empty converter name.
			prop1 = new PropDefinition("PWFPrcWrn", "Jalnora.Aldanix.Common.CustomTypes.SimpleTimeSpan, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "Warning";
			prop1.Description = "Warning";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Deadline";
			// The default is the string "0,0,0", not an instance of the declared type, so whatever
			// reads the default has to accept that string form for this type.
			prop1.DefaultValue = @"0,0,0";
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcWrn", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// The deadline uses the same type and the same string default as the warning just
			// above.
			prop1 = new PropDefinition("PWFPrcDln", "Jalnora.Aldanix.Common.CustomTypes.SimpleTimeSpan, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "Deadline";
			prop1.Description = "Deadline";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Deadline";
			prop1.DefaultValue = @"0,0,0";
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcDln", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// This is the last member of the Deadline group.
			prop1 = new PropDefinition("PWFPrcSndEml", "System.Boolean");
			prop1.DisplayName = "Send e-mail when deadline";
			prop1.Description = "Send e-mail when deadline";
			prop1.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram\Deadline";
			prop1.DefaultValue = false;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcSndEml", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// The three Notifications properties follow. The two template references share the
			// same AllowedType and the UseDesignModel setting.
			prop1 = new PropDefinition("PWFDefaultNotificationTemplate", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "Email notification template";
			prop1.Description = "Email notification template";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Notifications";
			listAttributes1 = new List<System.Attribute>();
			// This attribute string matches the one on PWFPrcDeployNotificationTemplate character
			// for character. Changing one and not the other makes the two template pickers accept
			// different kinds of object.
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=BA9530D1-01AD-4042-A0A7-AE72924F20AB, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFDefaultNotificationTemplate", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// A Boolean that defaults to false and sits between the two template references in the
			// Notifications group.
			prop1 = new PropDefinition("PWFPrcSendNotificationOnDeploy", "System.Boolean");
			prop1.DisplayName = "Send notification on deploy";
			prop1.Description = "Send notification on deploy";
			prop1.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop1.Category = @"\Business Process Diagram\Notifications";
			prop1.DefaultValue = false;
			listAttributes1 = new List<System.Attribute>();
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcSendNotificationOnDeploy", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// This template reference is built the same way as the default notification template,
			// differing only in its name and labels.
			prop1 = new PropDefinition("PWFPrcDeployNotificationTemplate", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "Deploy notification template";
			prop1.Description = "Deploy notification template";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Notifications";
			listAttributes1 = new List<System.Attribute>();
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=BA9530D1-01AD-4042-A0A7-AE72924F20AB, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFPrcDeployNotificationTemplate", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// The nine event-handler properties from here to the end all share one shape: a
			// KBObjectReferenceList type, the same editor, no converter, the Event Handling
			// category and the same settings attribute.
			prop1 = new PropDefinition("PWFOnActionPerformed", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "On action performed";
			prop1.Description = "On action performed";
			// EditorTypeName is set only on these event-handler definitions. Every earlier
			// property is left with PropDefinition's default editor.
			prop1.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Event Handling";
			listAttributes1 = new List<System.Attribute>();
			// The same AllowedType and UseDesignModel string is repeated for all nine event
			// handlers, so a change meant for all of them has to be made in each block.
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFOnActionPerformed", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// Structurally identical to the previous block apart from the name and labels.
			prop1 = new PropDefinition("PWFOnDataChange", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "On data change";
			prop1.Description = "On data change";
			prop1.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Event Handling";
			listAttributes1 = new List<System.Attribute>();
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFOnDataChange", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			prop1 = new PropDefinition("PWFOnDeadline", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "On deadline";
			prop1.Description = "On data change";
			prop1.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Event Handling";
			listAttributes1 = new List<System.Attribute>();
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFOnDeadline", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// The warning handler mirrors the deadline handler before it. Both are independent of
			// the PWFPrcWrn and PWFPrcDln values defined in the Deadline group.
			prop1 = new PropDefinition("PWFOnWarning", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "On warning";
			prop1.Description = "On warning";
			prop1.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Event Handling";
			listAttributes1 = new List<System.Attribute>();
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFOnWarning", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// New-instance handlers are configured like the others. Nothing here connects them to
			// the PWFPrcEnb instance-creation setting.
			prop1 = new PropDefinition("PWFOnNewInstance", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "On new instance";
			prop1.Description = "On new instance";
			prop1.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Event Handling";
			listAttributes1 = new List<System.Attribute>();
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFOnNewInstance", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// Same event-handler recipe, bound through SetResolvers under its own name.
			prop1 = new PropDefinition("PWFOnPriorityChange", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "On priority change";
			prop1.Description = "On priority change";
			prop1.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Event Handling";
			listAttributes1 = new List<System.Attribute>();
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFOnPriorityChange", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// Same event-handler recipe, bound through SetResolvers under its own name.
			prop1 = new PropDefinition("PWFOnResourceNonAvailable", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "On resource non available";
			prop1.Description = "On resource non available";
			prop1.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Event Handling";
			listAttributes1 = new List<System.Attribute>();
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFOnResourceNonAvailable", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// Same event-handler recipe, bound through SetResolvers under its own name.
			prop1 = new PropDefinition("PWFOnStateChange", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "On state change";
			prop1.Description = "On state change";
			prop1.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Event Handling";
			listAttributes1 = new List<System.Attribute>();
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFOnStateChange", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			properties.Add(prop1);

			// This is the last definition Accept builds. A new property appended after it would
			// appear after the Event Handling group in the collection's order.
			prop1 = new PropDefinition("PWFOnUnsatisfiedCondition", "Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop1.DisplayName = "On unsatisfied condition";
			prop1.Description = "On unsatisfied condition";
			prop1.EditorTypeName = "Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor.EventHandlersUITypeEditor, Jalnora.Aldanix.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			prop1.ConverterTypeName = "";
			prop1.Category = @"\Business Process Diagram\Event Handling";
			listAttributes1 = new List<System.Attribute>();
			listAttributes1.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			prop1.Resolvers.SetResolvers("BusinessProcessDiagram", "PWFOnUnsatisfiedCondition", m_parentResolver, m_factory, false);
			prop1.Attributes = listAttributes1.ToArray();
			// Once this Add returns, the collection holds all 39 definitions from this call and
			// Accept ends with no result or status.
			properties.Add(prop1);

		}
	}
}
