using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Interfaces;

namespace Jalnora.Generators
{
    /// <summary>
    /// Represents an object that can be transformed using Elderen Transforms language. Encapsulates a Transform Document.
    /// </summary>
    public interface ITransformable
    {
        /// <summary>
        /// Gets or Sets the Name of the Elderen object
        /// </summary>
        string QualifiedName { get; set; }

        /// <summary>
        /// Gets or Sets the Name of the Elderen object without rebuild
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets or Sets the object target Name
        /// </summary>
        string TargetName { get; set; }

        /// <summary>
        /// Gets or Sets the source Module
        /// </summary>
        string SourceFile { get; set; }

        /// <summary>
        /// Gets or Sets the Signature of the metadata. Input for transform engine.
        /// </summary>
        string Signature { get; set; }

        /// <summary>
        /// Applies the transform
        /// </summary>
        /// <param name="transform"></param>
        /// <returns></returns>
        bool ApplyTransform(IMetadataTransform transform);

        /// <summary>
        /// Gets the changed metadata
        /// </summary>
        /// <returns></returns>
        object GetMetadata();

        /// <summary>
        /// Marks the metadata as source
        /// </summary>
        void ResetTransformState();

        /// <summary>
        /// Used together with ResetTransformState around transform application.
        /// </summary>
        void SaveTransformState();
    }

    /// <summary>
    /// Encapsulates the Elderen metadata and exposes information for code generation. Provides an abstraction on top of Elderen object model.
    /// </summary>
    public interface IModelData
    {
        /// <summary>
        /// Selects items in model that satisfy the query
        /// </summary>
        /// <param name="query">The query object. A model associated type</param>
        /// <param name="context">A dictionary containing possible parameters</param>
        /// <returns></returns>
        IEnumerable<object> Select(object query, IDictionary<string, object> context);

        /// <summary>
        /// Selects items in all main objects that satisfy the query
        /// </summary>
        /// <param name="query">The query object. A model associated type</param>
        /// <param name="context">A dictionary containing possible parameters</param>
        /// <returns></returns>
        IEnumerable<object> SelectMains(object query, IDictionary<string, object> context);

        /// <summary>
        /// Selects items that are children of passed main and satisfy the query
        /// </summary>
        /// <param name="main"></param>
        /// <param name="query"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        IEnumerable<object> Select(object main, object query, IDictionary<string, object> context);

        /// <summary>
        /// Gets the type of the object
        /// </summary>
        /// <param name="item">An item of the model</param>
        /// <param name="context">A dictionary containing possible parameters</param>
        /// <returns></returns>
        Guid GetTypeOfItem(object item, IDictionary<string, object> context);

        /// <summary>
        /// Checks a condition
        /// </summary>
        /// <param name="condition">The condition</param>
        /// <param name="item">Target object for condition checking </param>
        /// <param name="context">A dictionary containing possible Parameters</param>
        /// <returns></returns>
        bool CheckCondition(string condition, object item, IDictionary<string, object> context);

        /// <summary>
        /// Gets the name of the model
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets all languages defined in the model
        /// </summary>
        /// <returns></returns>
        IList<IMetadataKBObject> GetLanguages();

        /// <summary>
        /// Checks if object is a business component
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        bool IsBusinessComponent(IMetadataKBObject obj);

        /// <summary>
        /// Gets the generator extension
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        Jalnora.Packages.Generators.GeneratorExtension GetExtension(IDictionary<string, object> context);
    }

    /// <summary>
    /// Contains information about the application. Defined in Application Root
    /// </summary>
    public interface IMainData : IMetadataKBObject
    {
        /// <summary>
        /// Gets the theme data sources
        /// </summary>
        /// <returns></returns>
        IEnumerable<IMetadataKBObject> GetThemeDSs();

        /// <summary>
        /// Gets all user controls
        /// </summary>
        /// <returns></returns>
        IEnumerable<IMetadataKBObject> GetUserControls();

        /// <summary>
        /// Gets the Default Theme Data Source Name
        /// </summary>
        string DefaultThemeDS { get; }

        /// <summary>
        /// Gets the Default Theme Qualified Name
        /// </summary>
        string DefaultThemeQualifiedName { get; }

        /// <summary>
        /// Gets the Name of the main
        /// </summary>
        string FullName { get; }

        /// <summary>
        /// Gets the application title
        /// </summary>
        string AppTitle { get; }
        /// <summary>
        /// Gets the Name of the main
        /// </summary>
        string Name { get; }

        /// <summary>
        /// and if in smart devices Authentication is set to use identity delegation
        /// </summary>
        bool IsEnabledIntegratedSecurity { get; }

        /// <summary>
        /// Is enabled partial operation of the application. 
        /// </summary>
        bool IsOffline { get; }

        /// <summary>
        /// Marked obsolete with error set to true, so any use fails to compile.
        /// </summary>
        [Obsolete("Member moved to IMainData_iOS_Template", true)]
        bool AppleDevice_tvOS { get; }

        [Obsolete("Member moved to IMainData_iOS_Template", true)]
        bool AppleDevice_watchOS { get; }

        /// <summary>
        /// The identifier to use the EldeRen SD REST security service
        /// </summary>
        string SecurityClientId { get; }

        /// <summary>
        /// The secret to use the EldeRen SD REST security service
        /// </summary>
        string SecurityClientSecret { get; }

        /// <summary>
        /// Gets the login object for smart devices
        /// </summary>
        string LoginObjectForSd { get; }

        /// <summary>
        /// Gets the change password object for smart devices
        /// </summary>
        string ChangePasswordObjectForSd { get; }

        /// <summary>
        /// Gets the not authorized object for smart devices
        /// </summary>
        string NotAuthorizedObjectForSd { get; }

        /// <summary>
        /// Gets whether the anonymous user is enabled
        /// </summary>
        bool IsEnabledAnonymousUser { get; }

        /// <summary>
        /// Gets the value of the property whose id is provided to the method in the application's 'Loading' event.
        /// It also works for settings.
        /// </summary>
        /// <typeparam name="T">Property data type</typeparam>
        /// <param name="id">Property id</param>
        /// <returns>Property value</returns>
        T GetConfigProperty<T>(string id);

        /// <summary>
        /// Gets applicable layouts
        /// </summary>
        /// <returns></returns>
        List<LayoutInfo> GetApplicableLayouts(string platform);

        /// <summary>
        /// Gets the WW model object. If there no WW model object created returns null.
        /// </summary>
        /// <returns></returns>
        IMetadataMultipleKBObject GetWWSDObject();

        /// <summary>
        /// Get QN of the Master panel
        /// </summary>
        string MasterPanelQualifiedName { get; }

        /// <summary>
        /// Running on Main platform
        /// </summary>
        bool IsMainPlatform { get; }

        /// <summary>
        /// Settings read for the web front end, as named.
        /// </summary>
        string WebFrontendVersionCode { get; }
        string WebFrontendVersionName { get; }

        string WebFrontendApplication { get; }
        string WebFrontendApplicationName { get; }
        string WebFrontendApplicationShortName { get; }
        string WebFrontendApplicationDescription { get; }
        string WebFrontendDisplay { get; }

        string WebFrontendBackgroundColor { get; }
        string WebFrontendThemeColor { get; }
        string WebFrontendApplicationIcon { get; }

        /// <summary>
        /// Analytics settings, as named.
        /// </summary>
        string AnalyticsProvider { get; }
        string GoogleAnalyticsTrackerId { get; }
        bool InstallGoogleTagManagerSupport { get; }
        string WebFrontendApplicationGoogleTagManagerContainerId { get; }

        /// <summary>
        /// Gets a list of all themes defined in the model
        /// </summary>
        /// <returns>Returns a list of all themes defined in the model</returns>
        IEnumerable<IMetadataKBObject> GetThemes();

        string DefaultTheme { get; }

        List<LanguageInfo> GetLanguages();

    }

    /// <summary>
    /// Main result of a Elderen main object (Ex. A procedure)
    /// </summary>
    public interface IMainResult
    {
        /// <summary>
        /// Main ran with out errors
        /// </summary>
        bool Succeeded { get; }
    }

    /// <summary>
    /// Exposes the panels contained in an object
    /// </summary>
    public interface IMultiPanel
    {
        /// <summary>
        /// Panel objects contained in the object.
        /// </summary>
        IEnumerable<IMetadataKBObject> Panels { get; }
    }

    /// <summary>
    /// Contains information about Smart Devices
    /// </summary>
    public interface ISmartDevicesData
    {
        /// <summary>
        /// Gets the metadata location
        /// </summary>
        string MetadataLocation { get; }

        /// <summary>
        /// Gets the Web target host URL
        /// </summary>
        string TargetHostUrl { get; }

        /// <summary>
        /// Gets the Web target Full URL, based on the main Full URL.
        /// </summary>
        string TargetUrl { get; }

        /// <summary>
        /// Full output paths for the web and mobile targets.
        /// </summary>
        string WebTargetFullPath { get; }

        string MobileTargetFullPath { get; }

        /// <summary>
        /// The model's default language.
        /// </summary>
        string DefaultLanguage { get; }

        /// <summary>
        /// Gets the KB Model Name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the KB main application Name
        /// </summary>
        string AppName { get; }

        /// <summary>
        /// Gets a value indicating if time conversion is enabled according to connection info GMT diference
        /// </summary>
        bool ConvertTimeFromUTC { get; }

        /// <summary>
        /// Selects items in main object application that satisfy the query
        /// </summary>
        /// <param name="main">Main object container of the query</param>
        /// <param name="query">Query object. A model associated type </param>
        /// <param name="context">A dictionary containing possible Parameters </param>
        /// <returns></returns>
        IEnumerable<object> Select(object main, object query, IDictionary<string, object> context);

        /// <summary>
        /// Gets a collection of images defined in the KB
        /// </summary>
        /// <returns></returns>
        IEnumerable<IMetadataImage> GetAllImages();

        /// <summary>
        /// Gets the main objects. Can be filtered by prefix
        /// </summary>
        /// <param name="main"></param>
        /// <param name="filterByType"></param>
        /// <returns></returns>
        IEnumerable<IMetadataKBObject> GetMainObjects(IMainData main, string filterByType);

        /// <summary>
        /// Gets the external objects defined in the connection
        /// </summary>
        /// <returns></returns>
        IEnumerable<IEXOMetadata> GetExternalObjects();

        /// <summary>
        /// Elderen version
        /// </summary>
        string ElderenIDEVersion { get; }


    }

    /// <summary>
    /// Transforms a Elderen Model into a set of output files
    /// </summary>
    public interface IGenerator
    {
        /// <summary>
        /// Generates the output files based on the input
        /// </summary>
        /// <param name="input"></param>
        /// <param name="templateRunner"></param>
        /// <returns>True if there are any errors found during the generation</returns>
        bool Generate(object input, ITemplateRunner templateRunner, IDictionary<string, object> context);

        /// <summary>
        /// Generates the output files based on the input
        /// </summary>
        /// <param name="main"></param>
        /// <param name="param"></param>
        /// <param name="templateRunner"></param>
        /// <returns>True if there are any errors found during the generation</returns>
        bool Generate(object main, object param, ITemplateRunner templateRunner, IDictionary<string, object> context);

        /// <summary>
        /// Text encoding used in file generation, UTF8 by default
        /// </summary>
        Encoding TextEncoding { get; set; }

    }

    /// <summary>
    /// Entry point for extension-based generators, plus the assemblies they expose.
    /// </summary>
    public interface IExtensionGenerator
    {
        /// <summary>
        /// The main object is passed untyped; UIGeneratorExtension casts it to IMainData.
        /// </summary>
        bool Generate(IModelData model, object main, ITemplateRunner templateRunner, IDictionary<string, object> context);
        ICollection<System.Reflection.Assembly> Assemblies { get; }
    }

    /// <summary>
    /// Set by CanGenerate to say whether generation may proceed, with a status message.
    /// </summary>
    public interface IGeneratorExtensionStatus
    {
        bool CanGenerate { get; set; }
        string StatusText { get; set; }
    }

    /// <summary>
    /// Loads the transformable metadata for each kind of object. CanGenerate gates generation;
    /// Initialize must run before any loader.
    /// </summary>
    public interface IGeneratorMetadataManager
    {
        /// <summary>
        /// Returning false makes the extension skip every operation.
        /// </summary>
        bool CanGenerate(ISmartDevicesData sdata, IMainData main, IDictionary<string, object> context, out IGeneratorExtensionStatus generatorStatus);
        bool ShouldRebuild(IMetadataKBObject obj, IMainData main);
        void Initialize(ISmartDevicesData sdata, IMainData main, IDictionary<string, object> context);
        /// <summary>
        /// Raised after initialization with the external objects found.
        /// </summary>
        event AfterMetadataManagerInitializeEventHandler AfterInitialize;

        ITransformable LoadBusinessComponent(IMetadataKBObject obj, IMainData main);
        ITransformable GetKBModelData();
        ITransformable GetMainData();

        /// <summary>
        /// Loads every panel described in one pattern metadata file; each panel is generated
        /// separately.
        /// </summary>
        IEnumerable<ITransformable> GetPanels(string metadataFile, string metadataName, string metadataQualifiedName);

        ITransformable LoadSDT(IMetadataKBObject obj, IMainData main);

        ITransformable LoadMenu(IMetadataKBObject obj, IMainData main);

        ITransformable LoadDomain(IMetadataKBObject obj, IMainData main);

        ITransformable LoadLanguageTranslations(IMetadataKBObject obj);

        ITransformable LoadTheme(IMetadataKBObject obj);

        ITransformable LoadUserControl(IMetadataKBObject obj, IMainData main);
    }
}
