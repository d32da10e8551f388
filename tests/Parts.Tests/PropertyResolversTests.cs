using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Xunit;

namespace Parts.Tests
{
    // Issue 13: property definitions asked for through the object model, which loads the definition
    // loader it names by assembly ("…, Jalnora.Elderen.Resolvers") and binds 341's resolvers: the
    // default, visibility, read-only, validity and dependency rules of an object's properties.
    public class PropertyResolversTests
    {
        // The data store definitions, by the name 728's DataStoreDefinitionFactory builds.
        static PropertiesObject DataStore(string obj)
        {
            return new PropertiesObject(PropertiesDefinition.GetDefinition(obj, string.Format("Jalnora.Elderen.Resolvers.{0}DefinitionLoader,Jalnora.Elderen.Resolvers", obj)));
        }

        // A theme's properties come from the loader its ObjectPropertyDefinition attribute names;
        // the template name is hidden outside debugging by the visible resolver the factory makes
        // by its "Jalnora.Common.Properties" type name.
        [Fact]
        public void Theme_LoadsItsDefinitionAndHidesTheDebugOnlyProperty()
        {
            var theme = new PropertiesObject(typeof(Theme));
            Assert.Equal(new[] { "Name", "Description", "ThemeBaseCssLibrary", "ThemeTemplateName", "DefaultTemplateLayout", "ThemeType", "idParentTheme", "idDarkTheme", "idColorPalette" },
                theme.GetPropertiesDefinition().Select(d => d.Name));
            Assert.True(theme.GetPropertyDescriptor("Name").IsBrowsable);
            Assert.False(theme.GetPropertyDescriptor("ThemeTemplateName").IsBrowsable);
        }

        // The theme's name resolver refuses an empty name: the value set before stays.
        [Fact]
        public void Theme_RefusesAnEmptyName()
        {
            var theme = new PropertiesObject(typeof(Theme));
            theme.SetPropertyValue("Name", "Carmine");
            Assert.False(theme.GetPropertyDescriptor("Name").IsValidValue(""));
            theme.SetPropertyValue("Name", "");
            Assert.Equal("Carmine", theme.GetPropertyDescriptor("Name").GetValue(theme));
        }

        // A default given by a resolver where the loader gives none; and one that follows the
        // property it depends on (the client database name defaults to the server's).
        [Fact]
        public void DataStore_DefaultsComeFromTheResolversAndFollowTheirDependencies()
        {
            Assert.Equal("5236", DataStore("DS_DAMENG").GetPropertyValue("DBMS_PORT"));

            var db2 = DataStore("DS_DB2COMMONSERVERS");
            db2.SetPropertyValue("CS_DBNAME", "SALES");
            Assert.Equal("SALES", db2.GetPropertyValue("CC_DBNAME"));
            db2.SetPropertyValue("CS_DBNAME", "STOCK");
            Assert.Equal("STOCK", db2.GetPropertyValue("CC_DBNAME"));
        }

        // A theme class's name can be renamed by default and is read-only once renaming is off,
        // through the loader 728's ThemeStyle names for the class.
        [Fact]
        public void ThemeClass_NameIsReadOnlyWhenItCannotBeRenamed()
        {
            var style = new PropertiesObject(new PropertiesDefinition((System.Type)null, "AnimationSDClassThemeStyle", "Jalnora.Elderen.Resolvers.AnimationSDClassThemeStyleDefinitionLoader, Jalnora.Elderen.Resolvers"));
            Assert.False(style.GetPropertyDescriptor("ThemeStyleName").IsReadOnly);
            style.SetPropertyValue("ThemeStyleCanRename", false);
            Assert.True(style.GetPropertyDescriptor("ThemeStyleName").IsReadOnly);
        }

        // A transaction's properties come from the loader its attribute names, with the basic
        // resolvers of 341's TRNPropertyResolverFactory: a resolver's default wins over the
        // loader's, and the prompt policy is hidden once the transaction asks for confirmation.
        [Fact]
        public void Transaction_LoadsItsDefinitionWithTheResolversDefaultsAndVisibility()
        {
            var trn = new PropertiesObject(typeof(Transaction));
            Assert.Contains("KEY_CANCEL", trn.GetPropertiesDefinition().Select(d => d.Name));
            Assert.Equal("UMPV", trn.GetPropertyValue("Hint_firstrows"));
            Assert.True(trn.GetPropertyDescriptor("ConfirmTransaction").IsBrowsable);
            trn.SetPropertyValue("CFMTRN", "Yes");
            Assert.False(trn.GetPropertyDescriptor("ConfirmTransaction").IsBrowsable);
        }

        // A web panel's properties, through the loader its attribute names and 341's web panel
        // resolvers: the help key defaults to the environment's, is hidden once the panel assigns no
        // function keys, and refuses "0".
        [Fact]
        public void WebPanel_KeyResolversGiveTheirDefaultVisibilityAndValidity()
        {
            var wbp = new PropertiesObject(typeof(WebPanel));
            Assert.Equal("UMPV", wbp.GetPropertyValue("KEY_HELP"));
            Assert.False(wbp.GetPropertyDescriptor("KEY_HELP").IsValidValue("0"));
            Assert.True(wbp.GetPropertyDescriptor("KEY_HELP").IsBrowsable);
            wbp.SetPropertyValue("ASSIGNED_FNC_KEYS", "No");
            Assert.False(wbp.GetPropertyDescriptor("KEY_HELP").IsBrowsable);
        }

        // A generator's properties, by the loader name 728's GeneratorDefinitionFactory builds.
        static PropertiesObject Generator(string gen)
        {
            return new PropertiesObject(PropertiesDefinition.GetDefinition(gen, string.Format("Jalnora.Elderen.Resolvers.{0}DefinitionLoader,Jalnora.Elderen.Resolvers.{0}", gen)));
        }

        // The .NET Core generator's definitions load with 777's factory: a key resolver joined from
        // the part's own first-record key is hidden until function keys are assigned, and refuses
        // "0"; the null-value resolver taken from the Java generator's gives "No".
        [Fact]
        public void NetCore_LoadsItsGeneratorDefinitionWithTheJoinedResolvers()
        {
            var netcore = Generator("NETCORE");
            Assert.Equal("No", netcore.GetPropertyValue("NULLVALUE_AS_NULL"));
            Assert.False(netcore.GetPropertyDescriptor("KEY_HELP").IsBrowsable);
            netcore.SetPropertyValue("ASSIGNED_FNC_KEYS", "Yes");
            Assert.True(netcore.GetPropertyDescriptor("KEY_HELP").IsBrowsable);
            Assert.False(netcore.GetPropertyDescriptor("KEY_HELP").IsValidValue("0"));
        }

        // The Java generator's definitions load through the loader written for 722's factory: the
        // enter key takes the default of the .NET Core resolver it was joined from, and the look and
        // feel offers only the values 728's Properties.JAVA lists.
        [Fact]
        public void Java_LoadsItsGeneratorDefinitionWithTheJoinedResolvers()
        {
            var java = Generator("JAVA");
            Assert.Equal("N", java.GetPropertyValue("KEY_ENTER"));
            Assert.True(java.GetPropertyDescriptor("JFC_LF").IsValidValue("NATIVE"));
            Assert.False(java.GetPropertyDescriptor("JFC_LF").IsValidValue("MOTIF"));
        }

        // A work panel's properties, through the loader its attribute names and the resolvers written
        // for 341's work panel factory: the prompt policy takes the transaction resolver's "UMPV"
        // over the loader's "None" and is hidden once the panel asks for confirmation.
        [Fact]
        public void WorkPanel_LoadsItsDefinitionWithTheJoinedResolvers()
        {
            var wkp = new PropertiesObject(typeof(WorkPanel));
            Assert.Equal("UMPV", wkp.GetPropertyValue("ConfirmTransaction"));
            Assert.True(wkp.GetPropertyDescriptor("ConfirmTransaction").IsBrowsable);
            wkp.SetPropertyValue("CFMTRN", "Yes");
            Assert.False(wkp.GetPropertyDescriptor("ConfirmTransaction").IsBrowsable);
        }

        // A report attribute is as wide as its text in its font in graphic mode (728's
        // RptAttWidthDefaultResolver, which 341's RPT_ATT factory names), and the basic resolver's 10
        // characters in text mode.
        [Fact]
        public void ReportAttribute_WidthFollowsItsTextInGraphicModeOnly()
        {
            var att = new PropertiesObject(new PropertiesDefinition((System.Type)null, "RPT_ATT", "Jalnora.Elderen.Resolvers.RPT_ATTDefinitionLoader, Jalnora.Elderen.Resolvers"));
            att.SetPropertyValue("RPT_FONT", new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10f));
            att.SetPropertyValue("RPT_TEXT", "Id");
            int narrow = att.GetPropertyValue<int>("RPT_WIDTH");
            att.SetPropertyValue("RPT_TEXT", "CustomerLongDescription");
            Assert.True(att.GetPropertyValue<int>("RPT_WIDTH") > narrow);
            att.SetPropertyValue("RPT_TEXT_MODE", true);
            Assert.Equal(10, att.GetPropertyValue<int>("RPT_WIDTH"));
        }

        // A user control's properties, through the loader its attribute names and 341's user control
        // factory: the base control type defaults to "idNone", and the data type filter stays hidden
        // until the control is offered as a control type.
        [Fact]
        public void UserControl_LoadsItsDefinitionAndShowsTheFilterOnlyForAControlType()
        {
            var uc = new PropertiesObject(typeof(UserControl));
            Assert.Equal("idNone", uc.GetPropertyValue("BaseControlType"));
            Assert.False(uc.GetPropertyDescriptor("DataTypeFilter").IsBrowsable);
            uc.SetPropertyValue("IncludeInControlInformation", true);
            Assert.True(uc.GetPropertyDescriptor("DataTypeFilter").IsBrowsable);
        }

        // A model's properties, through the loader KBModel's attribute names and 341's MODEL factory:
        // the delete row UI gets its resolver's "Images" on a design model (the loader gives none),
        // and is hidden on a prototype model whose user interface is not mobile.
        [Fact]
        public void Model_LoadsItsDefinitionAndTheDeleteRowUiFollowsTheModelType()
        {
            var model = new PropertiesObject(typeof(Jalnora.Architecture.Common.Objects.KBModel));
            model.SetPropertyValue("ModelType", Jalnora.Udm.Framework.ModelType.Design);
            Assert.Equal("Images", model.GetPropertyValue("DELETE_ROW_METHOD"));
            Assert.True(model.GetPropertyDescriptor("DELETE_ROW_METHOD").IsBrowsable);
            model.SetPropertyValue("ModelType", Jalnora.Udm.Framework.ModelType.Prototype);
            Assert.False(model.GetPropertyDescriptor("DELETE_ROW_METHOD").IsBrowsable);
        }
    }
}
