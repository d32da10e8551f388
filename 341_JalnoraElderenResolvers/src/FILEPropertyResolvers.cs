/*
 * Declares the properties of a FILE object (name, description, external file name, an extract flag
 * and extraction folder per generator, and a zip-extraction flag) and wires each property to its
 * resolvers. Each resolver class answers one question about one property, such as validity,
 * read-only state or applicability. Each derives from FILEResourceResolverBase, which hands out
 * one lazily created ResourceManager. FILEPropertyResolverFactory registers the resolvers under
 * property-name keys. FILEDefinitionLoader.Accept builds a PropDefinition per property and binds
 * it to that factory through SetResolvers with the same name, so the string keys in both classes
 * must match character for character.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Collections.Generic;


using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Wiki.Resolvers;
using Attribute = System.Attribute;
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Common base for every FILE resolver in this file, adding only resource lookup on top of
	/// ResolverBase and its comparison helpers.
	/// </summary>
	internal class FILEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static on a non-generic class, so one instance is shared by all FILE resolver subclasses
		/// and created on the first GetResourceManager call.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager = null;
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Resources are looked up under this base name in the assembly of the instance's
				// runtime type, which for the subclasses here is this same assembly.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", base.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	internal sealed class FILENameResolver : FILEResourceResolverBase , IValidResolver
	{
		/// <summary>
		/// Returns false when the value compares equal to null, then false when it compares equal
		/// to the empty string, and true otherwise, so a name must be non-null and non-empty.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag , object value) 
		{
			if (Compare(propertyBag, (object) value,  (object) null) == 0) 
			{
				return false;
			}
			if (TypedCompare(propertyBag, (object) value, "") == 0) 
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Null means this resolver lists no other properties it reads.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FILEDescriptionResolver : FILEResourceResolverBase 
	{
		/// <summary>
		/// Lists Name as a property this resolver depends on, although it adds no checks of its
		/// own.
		/// </summary>
		private static string[] m_dependencies =  new string[] {"Name"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class FILEFileExternalFileNameResolver : FILEResourceResolverBase , IReadOnlyResolver
	{
		/// <summary>
		/// Always read-only regardless of the bag; the value comes from the custom default resolver
		/// registered for FileExternalFileName in the factory.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag) 
		{
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FILEJavaExtractResolver : FILEResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FILEJavaExtractFolderResolver : FILEResourceResolverBase , IApplyResolver
	{
		/// <summary>
		/// Names JavaExtract, the flag that IsApplicable reads, as this resolver's dependency.
		/// </summary>
		private static string[] m_dependencies =  new string[] {"JavaExtract"};
		/// <summary>
		/// Applicable only while JavaExtract compares equal to true; with the flag false or unset,
		/// the folder property does not apply.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) 
		{
			if (TypedCompare(propertyBag, "JavaExtract", true) == 0) 
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class FILENetExtractResolver : FILEResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FILENetExtractFolderResolver : FILEResourceResolverBase , IApplyResolver
	{
		private static string[] m_dependencies =  new string[] {"NetExtract"};
		public bool IsApplicable(IPropertyBag propertyBag) 
		{
			if (TypedCompare(propertyBag, "NetExtract", true) == 0) 
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class FILENetCoreExtractResolver : FILEResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FILENetCoreExtractFolderResolver : FILEResourceResolverBase , IApplyResolver
	{
		private static string[] m_dependencies =  new string[] {"NetCoreExtract"};
		public bool IsApplicable(IPropertyBag propertyBag) 
		{
			if (TypedCompare(propertyBag, "NetCoreExtract", true) == 0) 
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class FILEIOSExtractResolver : FILEResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FILEiOSExtractFolderResolver : FILEResourceResolverBase , IApplyResolver
	{
		/// <summary>
		/// The dependency and the flag read use "IOSExtract" with a capital I, matching the flag's
		/// key, while this folder's own key is "iOSExtractFolder".
		/// </summary>
		private static string[] m_dependencies =  new string[] {"IOSExtract"};
		public bool IsApplicable(IPropertyBag propertyBag) 
		{
			if (TypedCompare(propertyBag, "IOSExtract", true) == 0) 
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class FILEAndroidExtractResolver : FILEResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class FILEAndroidExtractFolderResolver : FILEResourceResolverBase , IApplyResolver
	{
		private static string[] m_dependencies =  new string[] {"AndroidExtract"};
		/// <summary>
		/// Same pattern as the other folder resolvers: applicable only when AndroidExtract compares
		/// equal to true.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag) 
		{
			if (TypedCompare(propertyBag, "AndroidExtract", true) == 0) 
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Carries no rules itself; applicability of ExtractZip comes from the custom resolver
	/// registered beside it in the factory.
	/// </summary>
	internal sealed class FILEExtractZipResolver : FILEResourceResolverBase 
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// Maps each FILE property name to its resolvers in the base class's tables; a property can
	/// have a basic resolver plus custom default, valid, applicable or after-set entries.
	/// </summary>
	public sealed class FILEPropertyResolverFactory : ResolverFactoryBase
	{
		public FILEPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Name", new FILENameResolver());
			// Name also gets an after-set handler, run by the framework once a new name has been
			// assigned.
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
			// Description takes its default from a shared object-description resolver rather than
			// from FILEDescriptionResolver.
			m_CustomDefaultResolver.Add("Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new FILEDescriptionResolver());
			// Supplies the value for FileExternalFileName, which FILEFileExternalFileNameResolver
			// makes read-only.
			m_CustomDefaultResolver.Add("FileExternalFileName", new FileExternalFileNameDefaultResolver());
			m_BasicResolvers.Add("FileExternalFileName", new FILEFileExternalFileNameResolver());
			m_BasicResolvers.Add("JavaExtract", new FILEJavaExtractResolver());
			m_BasicResolvers.Add("JavaExtractFolder", new FILEJavaExtractFolderResolver());
			// This single CopyToValidResolver instance validates JavaExtractFolder and is reused
			// below for every other extraction folder.
			m_CustomValidResolver.Add("JavaExtractFolder" , new CopyToValidResolver());
			m_BasicResolvers.Add("NetExtract", new FILENetExtractResolver());
			m_BasicResolvers.Add("NetExtractFolder", new FILENetExtractFolderResolver());
			// Reads the instance registered under JavaExtractFolder, so that Add must come first;
			// the four folder properties share one validator object.
			m_CustomValidResolver.Add("NetExtractFolder" , (IValidResolver) m_CustomValidResolver["JavaExtractFolder"]);
			m_BasicResolvers.Add("NetCoreExtract", new FILENetCoreExtractResolver());
			m_BasicResolvers.Add("NetCoreExtractFolder", new FILENetCoreExtractFolderResolver());
			m_CustomValidResolver.Add("NetCoreExtractFolder" , (IValidResolver) m_CustomValidResolver["JavaExtractFolder"]);
			m_BasicResolvers.Add("IOSExtract", new FILEIOSExtractResolver());
			// Registered as "iOSExtractFolder", the same spelling the loader passes to
			// SetResolvers for this property.
			m_BasicResolvers.Add("iOSExtractFolder", new FILEiOSExtractFolderResolver());
			m_CustomValidResolver.Add("iOSExtractFolder" , (IValidResolver) m_CustomValidResolver["JavaExtractFolder"]);
			m_BasicResolvers.Add("AndroidExtract", new FILEAndroidExtractResolver());
			m_BasicResolvers.Add("AndroidExtractFolder", new FILEAndroidExtractFolderResolver());
			m_CustomValidResolver.Add("AndroidExtractFolder" , (IValidResolver) m_CustomValidResolver["JavaExtractFolder"]);
			// ExtractZip gets a custom applicability rule; the loader's OnlyDefault/IfNotApply
			// flag refers to the case where it does not apply.
			m_CustomApplicableResolver.Add("ExtractZip", new ExtractZipApplyResolver());
			m_BasicResolvers.Add("ExtractZip", new FILEExtractZipResolver());
			// Context resolver handed to the property collection in FILEDefinitionLoader.Accept.
			m_ContextResolver = new ContextResolverBase();
		}
	}
	public sealed class FILEDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// One factory for all loader instances, created when the class is first used.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new FILEPropertyResolverFactory();
		/// <summary>
		/// Null for every SetResolvers call here, so no parent resolver is passed in.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Sets the collection's context resolver, then adds fourteen definitions, each with a
		/// matching basic resolver key in the factory.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before adding definitions so the collection has the factory's context resolver
			// for later resolution.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition myDef;
			myDef = new PropDefinition("Name" , "System.String");
			myDef.DisplayName = "Name";
			myDef.Description = "Name";
			myDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Only Name and Description set ShouldSerializeType in this loader.
			myDef.ShouldSerializeType = "true";
			myDef.Category = "\\Base properties";
			// The attribute list stays empty for every property; it is still converted to an array
			// so Attributes is set to an empty array, not left alone.
			List<Attribute> myDefAtts = new List<Attribute>();
			// Flags are name/value string pairs; Name and Description carry the same four,
			// differing only in the SpecificationName value (ObjName versus ObjDesc).
			myDef.AddFlag("Specificable","");
			myDef.AddFlag("SpecificationName","ObjName");
			myDef.AddFlag("AssertSDTProperty","");
			myDef.AddFlag("Vallevan","");
			// The object type "FILE" and the property name select this property's resolvers from
			// m_factory.
			myDef.Resolvers.SetResolvers("FILE", "Name", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("Description" , "System.String");
			myDef.DisplayName = "Description";
			myDef.Description = "Describe the content or purpose of the element";
			myDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myDef.ShouldSerializeType = "true";
			myDef.Category = "\\Base properties";
			myDefAtts = new List<Attribute>();
			myDef.AddFlag("Specificable","");
			myDef.AddFlag("SpecificationName","ObjDesc");
			myDef.AddFlag("AssertSDTProperty","");
			myDef.AddFlag("Vallevan","");
			myDef.Resolvers.SetResolvers("FILE", "Description", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("FileExternalFileName" , "System.String");
			myDef.DisplayName = "External File Name";
			myDef.Description = "Name of the file when it is extracted from the Knowledge Base to the file system.";
			myDef.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			// Paired with the always-true read-only resolver and the custom default resolver for
			// this property.
			myDef.AddFlag("NoSpecify","");
			myDef.AddFlag("OnlyDefault","");
			myDef.Resolvers.SetResolvers("FILE", "FileExternalFileName", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("JavaExtract" , "System.Boolean");
			myDef.DisplayName = "Extract for Java Generator";
			myDef.Description = "Extract for Java Generator";
			myDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			myDef.Resolvers.SetResolvers("FILE", "JavaExtract", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			// Folder properties use DirectoryType from Jalnora.Elderen.Common and give an empty
			// converter type name.
			myDef = new PropDefinition("JavaExtractFolder" , "Jalnora.Elderen.Common.CustomTypes.DirectoryType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			myDef.DisplayName = "Java Generator Extraction Directory";
			myDef.Description = "Java Generator Extraction Directory";
			myDef.ConverterTypeName = "";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			myDef.Resolvers.SetResolvers("FILE", "JavaExtractFolder", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("NetExtract" , "System.Boolean");
			myDef.DisplayName = "Extract for .Net Generator";
			myDef.Description = "Extract for .Net Generator";
			myDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			// This flag carries a second label, "Extract for .NET Framework Generator", next to
			// the DisplayName property's ".Net Generator" text.
			myDef.AddFlag("DisplayName","Extract for .NET Framework Generator");
			myDef.Resolvers.SetResolvers("FILE", "NetExtract", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("NetExtractFolder" , "Jalnora.Elderen.Common.CustomTypes.DirectoryType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			myDef.DisplayName = ".Net Generator Extraction Directory";
			myDef.Description = ".Net Generator Extraction Directory";
			myDef.ConverterTypeName = "";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			myDef.AddFlag("DisplayName",".NET Framework Generator Extraction Directory");
			myDef.Resolvers.SetResolvers("FILE", "NetExtractFolder", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("NetCoreExtract" , "System.Boolean");
			myDef.DisplayName = "Extract for .Net Core Generator";
			myDef.Description = "Extract for .Net Core Generator";
			myDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			// For NetCoreExtract the flag label reads "Extract for .NET Generator", unlike its
			// DisplayName property text.
			myDef.AddFlag("DisplayName","Extract for .NET Generator");
			myDef.Resolvers.SetResolvers("FILE", "NetCoreExtract", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("NetCoreExtractFolder" , "Jalnora.Elderen.Common.CustomTypes.DirectoryType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			myDef.DisplayName = ".Net Core Generator Extraction Directory";
			myDef.Description = ".Net Core Generator Extraction Directory";
			myDef.ConverterTypeName = "";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			myDef.AddFlag("DisplayName",".NET Generator Extraction Directory");
			myDef.Resolvers.SetResolvers("FILE", "NetCoreExtractFolder", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("IOSExtract" , "System.Boolean");
			myDef.DisplayName = "Extract for iOS Generator";
			myDef.Description = "Extract for iOS Generator";
			myDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			myDef.Resolvers.SetResolvers("FILE", "IOSExtract", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			// Property key keeps the lowercase "iOS" spelling, while the flag it depends on is
			// "IOSExtract".
			myDef = new PropDefinition("iOSExtractFolder" , "Jalnora.Elderen.Common.CustomTypes.DirectoryType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			myDef.DisplayName = "iOS Generator Extraction Directory";
			myDef.Description = "iOS Generator Extraction Directory";
			myDef.ConverterTypeName = "";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			myDef.Resolvers.SetResolvers("FILE", "iOSExtractFolder", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("AndroidExtract" , "System.Boolean");
			myDef.DisplayName = "Extract for Android Generator";
			myDef.Description = "Extract for Android Generator";
			myDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			myDef.Resolvers.SetResolvers("FILE", "AndroidExtract", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("AndroidExtractFolder" , "Jalnora.Elderen.Common.CustomTypes.DirectoryType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			myDef.DisplayName = "Android Generator Extraction Directory";
			myDef.Description = "Android Generator Extraction Directory";
			myDef.ConverterTypeName = "";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			myDef.Resolvers.SetResolvers("FILE", "AndroidExtractFolder", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
			myDef = new PropDefinition("ExtractZip" , "System.Boolean");
			myDef.DisplayName = "Extract Zip";
			myDef.Description = "Extract zip file content when copying";
			myDef.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			myDef.Category = "\\File";
			myDefAtts = new List<Attribute>();
			// Unlike FileExternalFileName's OnlyDefault with an empty value, this flag has the
			// value IfNotApply.
			myDef.AddFlag("OnlyDefault","IfNotApply");
			myDef.Resolvers.SetResolvers("FILE", "ExtractZip", m_parentResolver, m_factory, false);
			myDef.Attributes = myDefAtts.ToArray();
			properties.Add(myDef);
		} 
	}
}
