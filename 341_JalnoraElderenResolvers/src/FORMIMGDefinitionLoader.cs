/*
 * Describes the editable properties of an image control. A resolver factory maps property names to
 * the resolver objects that decide each property's behaviour, and a definition loader fills a
 * PropDefinitionCollection with one PropDefinition per property. The loader keeps one static
 * factory, so every loader instance and every Accept call share the same resolver objects. Accept
 * first puts the factory's context resolver on the collection. Then, for each property, it sets
 * display text, converter, category, default, flags and attributes, links resolvers by passing
 * "FORMIMG", the property name and the factory to SetResolvers, and adds the definition in a fixed
 * order from HelpKeyword to Height.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Builds the resolver tables for the image control's properties once, in its constructor, and
	/// registers the context resolver the loader installs on the property collection.
	/// </summary>
	public sealed class FORMIMGPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Context resolver for this factory; its only behaviour here is to publish the list of
		/// context values that property resolvers may consult.
		/// </summary>
		private class FORMWNDContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Fifteen context value names, such as UserMode, AttType, idIsSDControl and
			/// AutoResize, that resolvers read through context comparisons.
			/// </summary>
			private string[] m_Dependencies = new string[] { "UserMode", "OBJ_TYPE", "OBJ_DATATYPE", 
				"IsEnumerated", "AttCollection", "VarDimsProtected", "AttEditReadonly", "idATTISFORMULA", 
				"GxObjClass", "IsAbstractLayoutControl", "idIsSDControl", "AttType", "BorderStyle", 
				"ControlType", "AutoResize"};

			/// <summary>
			/// Hands back the same array instance on every call, so a caller that writes into it
			/// changes the list for every later caller.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}

		/// <summary>
		/// The keys registered here are the same strings that Accept passes as the property name to
		/// SetResolvers, from HelpKeyword through Height.
		/// </summary>
		public FORMIMGPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new FORMIMGHelpKeywordResolver());
			m_BasicResolvers.Add("FormType", new FORMIMGFormTypeResolver());
			m_BasicResolvers.Add("Name", new FORMIMGNameResolver());
			// Name is the only property given a custom validation resolver, in addition to its
			// basic resolver.
			m_CustomValidResolver.Add("Name", new ControlNameValidResolver());
			m_BasicResolvers.Add("Tag", new FORMIMGTagResolver());
			m_BasicResolvers.Add("Image", new FORMIMGImageResolver());
			m_BasicResolvers.Add("ImageWidth", new FORMIMGImageWidthResolver());
			m_BasicResolvers.Add("ImageHeight", new FORMIMGImageHeightResolver());
			m_BasicResolvers.Add("LockAspectRatio", new FORMIMGLockAspectRatioResolver());
			m_BasicResolvers.Add("Stretch", new FORMIMGStretchResolver());
			m_BasicResolvers.Add("FromDefault", new FORMIMGFromDefaultResolver());
			m_BasicResolvers.Add("FromStyle", new FORMIMGFromStyleResolver());
			m_BasicResolvers.Add("visible", new FORMIMGvisibleResolver());
			m_BasicResolvers.Add("AutoResize", new FORMIMGAutoResizeResolver());
			m_BasicResolvers.Add("Left", new FORMIMGLeftResolver());
			m_BasicResolvers.Add("Top", new FORMIMGTopResolver());
			m_BasicResolvers.Add("Width", new FORMIMGWidthResolver());
			// Width and Height each get a custom default resolver next to the basic one, while the
			// definitions in Accept also carry fixed defaults of 30 and 17.
			m_CustomDefaultResolver.Add("Width", new FormImageWidthDefaultResolver());
			m_BasicResolvers.Add("Height", new FORMIMGHeightResolver());
			m_CustomDefaultResolver.Add("Height", new FormImageHeightDefaultResolver());

			// Set last, after all property resolvers are registered, so the factory is complete
			// before any loader asks for its context resolver.
			m_ContextResolver = new FORMWNDContextResolver();
		}
	}

	/// <summary>
	/// Loads the image control's property definitions into a collection supplied by the caller.
	/// </summary>
	public sealed class FORMIMGDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is initialised and shared by all instances, so its resolver
		/// objects are built a single time.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new FORMIMGPropertyResolverFactory();
		/// <summary>
		/// Stays null and is passed as the parent resolver to every SetResolvers call in Accept.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Appends sixteen definitions to the collection; it does not clear the collection, so
		/// calling it twice on the same collection adds each property again.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Installed before any definition is added, so the collection has its context resolver
			// by the time the resolvers are linked.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition p;

			p = new PropDefinition("HelpKeyword", "System.Int32");
			p.DisplayName =  "HelpKeyword" ;
			p.Description =  "HelpKeyword" ;
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image";
			List<System.Attribute> attsHelpKeyword = new List<System.Attribute>();
			// The empty attribute list is still turned into an array, so Attributes is an empty
			// array rather than null.
			p.Resolvers.SetResolvers("FORMIMG", "HelpKeyword", m_parentResolver, m_factory, false);
			p.Attributes = attsHelpKeyword.ToArray();
			properties.Add(p);

			p = new PropDefinition("FormType", "System.String");
			p.DisplayName =  "FormType" ;
			p.Description =  "FormType" ;
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "false" ;
			p.Category = "\\Image";
			List<System.Attribute> attsFormType = new List<System.Attribute>();
			p.Resolvers.SetResolvers("FORMIMG", "FormType", m_parentResolver, m_factory, false);
			p.Attributes = attsFormType.ToArray();
			properties.Add(p);

			p = new PropDefinition("Name", "System.String");
			p.DisplayName =  "Name" ;
			p.Description =  "Name" ;
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image";
			List<System.Attribute> attsName = new List<System.Attribute>();
			// Holds a composite format string whose {0} placeholder receives a value when the name
			// is formatted.
			p.AddFlag("SpecificationLit_iNameFormat",  "ctlname({0})" );
			p.AddFlag("SpecificationFormat", "normalizeControlName" );
			p.AddFlag("NoSpecify", "" );
			// Width and Height carry the same OnlyDefault flag with the value IfReadonly.
			p.AddFlag("OnlyDefault", "IfReadonly" );
			p.Resolvers.SetResolvers("FORMIMG", "Name", m_parentResolver, m_factory, false);
			p.Attributes = attsName.ToArray();
			properties.Add(p);

			p = new PropDefinition("Tag", "System.String");
			p.DisplayName =  "Tag" ;
			p.Description =  "Tag" ;
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image";
			List<System.Attribute> attsTag = new List<System.Attribute>();
			p.AddFlag("NoSpecify", "" );
			p.Resolvers.SetResolvers("FORMIMG", "Tag", m_parentResolver, m_factory, false);
			p.Attributes = attsTag.ToArray();
			properties.Add(p);

			// Typed as a localizable image reference from the common custom types assembly rather
			// than a framework type.
			p = new PropDefinition("Image", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.DisplayName =  "Bitmap" ;
			p.Description =  "Image file location" ;
			// Left empty, unlike the other definitions, which name a System.ComponentModel
			// converter; the display name Bitmap also differs from the property name Image.
			p.ConverterTypeName = "";
			p.Category = "\\Image";
			List<System.Attribute> attsImage = new List<System.Attribute>();
			p.Resolvers.SetResolvers("FORMIMG", "Image", m_parentResolver, m_factory, false);
			p.Attributes = attsImage.ToArray();
			properties.Add(p);

			p = new PropDefinition("ImageWidth", "System.Int32");
			p.DisplayName =  "ImageWidth" ;
			p.Description =  "ImageWidth" ;
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image";
			List<System.Attribute> attsImageWidth = new List<System.Attribute>();
			p.Resolvers.SetResolvers("FORMIMG", "ImageWidth", m_parentResolver, m_factory, false);
			p.Attributes = attsImageWidth.ToArray();
			properties.Add(p);

			p = new PropDefinition("ImageHeight", "System.Int32");
			p.DisplayName =  "ImageHeight" ;
			p.Description =  "ImageHeight" ;
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image";
			List<System.Attribute> attsImageHeight = new List<System.Attribute>();
			p.Resolvers.SetResolvers("FORMIMG", "ImageHeight", m_parentResolver, m_factory, false);
			p.Attributes = attsImageHeight.ToArray();
			properties.Add(p);

			p = new PropDefinition("LockAspectRatio", "System.Boolean");
			p.DisplayName =  "LockAspectRatio" ;
			p.Description =  "Forces the image to maintain its aspect ratio on resize" ;
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image";
			// Defaults to true, so an image keeps its aspect ratio unless the user turns this off.
			p.DefaultValue = true;
			List<System.Attribute> attsLockAspectRatio = new List<System.Attribute>();
			p.Resolvers.SetResolvers("FORMIMG", "LockAspectRatio", m_parentResolver, m_factory, false);
			p.Attributes = attsLockAspectRatio.ToArray();
			properties.Add(p);

			p = new PropDefinition("Stretch", "System.Boolean");
			p.DisplayName =  "Stretch" ;
			p.Description =  "Allow the image to change its original size" ;
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image";
			List<System.Attribute> attsStretch = new List<System.Attribute>();
			p.Resolvers.SetResolvers("FORMIMG", "Stretch", m_parentResolver, m_factory, false);
			p.Attributes = attsStretch.ToArray();
			properties.Add(p);

			p = new PropDefinition("FromDefault", "System.Boolean");
			p.DisplayName =  "FromDefault" ;
			p.Description =  "FromDefault" ;
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image";
			p.DefaultValue = false;
			List<System.Attribute> attsFromDefault = new List<System.Attribute>();
			p.Resolvers.SetResolvers("FORMIMG", "FromDefault", m_parentResolver, m_factory, false);
			p.Attributes = attsFromDefault.ToArray();
			properties.Add(p);

			p = new PropDefinition("FromStyle", "System.Boolean");
			p.DisplayName =  "FromStyle" ;
			p.Description =  "FromStyle" ;
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image";
			p.DefaultValue = false;
			List<System.Attribute> attsFromStyle = new List<System.Attribute>();
			p.Resolvers.SetResolvers("FORMIMG", "FromStyle", m_parentResolver, m_factory, false);
			p.Attributes = attsFromStyle.ToArray();
			properties.Add(p);

			p = new PropDefinition("visible", "System.Boolean");
			p.DisplayName =  "visible" ;
			p.Description =  "visible" ;
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Backslashes in the category build a nested path: visible sits under Image then
			// Behavior, AutoResize under Image then Layout, and the four position values under
			// Image, Layout, Position.
			p.Category = "\\Image\\Behavior";
			p.DefaultValue = true;
			List<System.Attribute> attsvisible = new List<System.Attribute>();
			// The only definition that gets an attribute: the runtime properties attribute is
			// created from its assembly-qualified type name and ends up as the single element of
			// Attributes.
			attsvisible.Add(CustomAttributeFactory.Create("Jalnora.Common.Properties.RuntimePropertiesAttribute, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa"));
			p.AddFlag("WebLayoutProperty",  "Override" );
			// DisplayName stays "visible" while this flag carries the capitalised form Visible.
			p.AddFlag("DisplayName", "Visible");
			p.Resolvers.SetResolvers("FORMIMG", "visible", m_parentResolver, m_factory, false);
			p.Attributes = attsvisible.ToArray();
			properties.Add(p);

			p = new PropDefinition("AutoResize", "System.Boolean");
			p.DisplayName =  "AutoResize" ;
			p.Description =  "AutoResize" ;
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image\\Layout";
			p.DefaultValue = true;
			List<System.Attribute> attsAutoResize = new List<System.Attribute>();
			p.AddFlag("NoSpecify", "" );
			p.Resolvers.SetResolvers("FORMIMG", "AutoResize", m_parentResolver, m_factory, false);
			p.Attributes = attsAutoResize.ToArray();
			properties.Add(p);

			p = new PropDefinition("Left", "System.Int32");
			p.DisplayName =  "Left" ;
			p.Description =  "Left" ;
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image\\Layout\\Position";
			// Left and Top both default to 10, placing a new image 10 units from the left and top
			// edges.
			p.DefaultValue = 10;
			List<System.Attribute> attsLeft = new List<System.Attribute>();
			p.AddFlag("NoSpecify", "" );
			p.Resolvers.SetResolvers("FORMIMG", "Left", m_parentResolver, m_factory, false);
			p.Attributes = attsLeft.ToArray();
			properties.Add(p);

			p = new PropDefinition("Top", "System.Int32");
			p.DisplayName =  "Top" ;
			p.Description =  "Top" ;
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image\\Layout\\Position";
			p.DefaultValue = 10;
			List<System.Attribute> attsTop = new List<System.Attribute>();
			p.AddFlag("NoSpecify", "" );
			p.Resolvers.SetResolvers("FORMIMG", "Top", m_parentResolver, m_factory, false);
			p.Attributes = attsTop.ToArray();
			properties.Add(p);

			p = new PropDefinition("Width", "System.Int32");
			p.DisplayName =  "Width" ;
			p.Description =  "Width" ;
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image\\Layout\\Position";
			// With the Height default of 17, a new image starts at 30 by 17 before any resolver
			// supplies a different default.
			p.DefaultValue = 30;
			List<System.Attribute> attsWidth = new List<System.Attribute>();
			p.AddFlag("NoSpecify", "" );
			p.AddFlag("OnlyDefault", "IfReadonly" );
			p.Resolvers.SetResolvers("FORMIMG", "Width", m_parentResolver, m_factory, false);
			p.Attributes = attsWidth.ToArray();
			properties.Add(p);

			p = new PropDefinition("Height", "System.Int32");
			p.DisplayName =  "Height" ;
			p.Description =  "Height" ;
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\Image\\Layout\\Position";
			p.DefaultValue = 17;
			List<System.Attribute> attsHeight = new List<System.Attribute>();
			p.AddFlag("NoSpecify", "" );
			p.AddFlag("OnlyDefault", "IfReadonly" );
			p.Resolvers.SetResolvers("FORMIMG", "Height", m_parentResolver, m_factory, false);
			p.Attributes = attsHeight.ToArray();
			properties.Add(p);
		}
	}
}
