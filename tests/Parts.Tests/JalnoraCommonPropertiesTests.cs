using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Xunit;

namespace Parts.Tests
{
    public class JalnoraCommonPropertiesTests
    {
        private static PropertiesObject NewObject(params PropDefinition[] definitions)
        {
            var collection = new PropDefinitionCollection();
            foreach (PropDefinition definition in definitions)
            {
                collection.Add(definition);
            }
            return new PropertiesObject(collection);
        }

        // Height defaults to twice the current Width.
        private class TwiceWidth : IDefaultResolver
        {
            public bool GetDefaultValue(IPropertyBag properties, out object value)
            {
                value = properties.GetPropertyValue<int>("Width") * 2;
                return true;
            }
            public string[] GetDependencies() => new[] { "Width" };
        }

        private class Positive : IValidResolver
        {
            public bool IsValid(IPropertyBag propertyBag, object value) => value is int i && i > 0;
            public string[] GetDependencies() => null;
        }

        private class Recorder : IAfterSetValueHandler
        {
            public readonly List<string> Calls = new List<string>();
            public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e) => Calls.Add("set " + e.Name + "=" + e.Value);
            public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e) => Calls.Add("reset " + e.Name);
        }

        private class SilentRecorder : Recorder, IAfterSilentSetValueHandler
        {
        }

        [Fact]
        public void PropertiesObject_ReadsTheDefinitionDefaultUntilSetAndAgainAfterReset()
        {
            PropertiesObject props = NewObject(new PropDefinition("Width", typeof(int), "Layout", "Width", 10));

            Assert.Equal(10, props.GetPropertyValue<int>("Width"));
            Assert.True(props.IsPropertyDefault("Width"));

            props["Width"] = 25;
            Assert.Equal(25, props["Width"]);
            Assert.False(props.IsPropertyDefault("Width"));

            props.ResetProperty("Width");
            Assert.Equal(10, props["Width"]);
            Assert.True(props.IsPropertyDefault("Width"));
        }

        [Fact]
        public void PropertiesObject_TakesADefaultFromItsResolverAndFollowsTheValueItDependsOn()
        {
            var height = new PropDefinition("Height", typeof(int), "Layout", "Height", 1);
            height.Resolvers.Add(new TwiceWidth());
            PropertiesObject props = NewObject(new PropDefinition("Width", typeof(int), "Layout", "Width", 10), height);

            Assert.Equal(20, props["Height"]);
            props["Width"] = 7;
            Assert.Equal(14, props["Height"]);
            Assert.True(props.IsPropertyDefault("Height"));

            props["Height"] = 3;
            props["Width"] = 50;
            Assert.Equal(3, props["Height"]);
        }

        [Fact]
        public void PropertiesObject_NotifiesARealChangeOnlyAndTheSilentSetOnlyToSilentHandlers()
        {
            var width = new PropDefinition("Width", typeof(int), "Layout", "Width", 10);
            var plain = new Recorder();
            var silent = new SilentRecorder();
            width.Resolvers.Add(plain);
            width.Resolvers.Add(silent);
            PropertiesObject props = NewObject(width);
            var changes = new List<string>();
            props.PropertyValueChanged += (s, e) => changes.Add(e.Name + ":" + e.OldValue + "->" + e.Value);

            props["Width"] = 12;
            Assert.Equal(new[] { "set Width=12" }, plain.Calls);
            props["Width"] = 12;
            Assert.Equal(new[] { "Width:10->12" }, changes);

            props.SilentSetPropertyValue("Width", 30);
            Assert.Equal(30, props["Width"]);
            Assert.Single(changes);
            Assert.Equal(new[] { "set Width=12", "set Width=12" }, plain.Calls);
            Assert.Equal(new[] { "set Width=12", "set Width=12", "set Width=30" }, silent.Calls);
        }

        [Fact]
        public void PropertiesObject_RefusesAValueItsValidResolverRejects()
        {
            var width = new PropDefinition("Width", typeof(int), "Layout", "Width", 10);
            width.Resolvers.Add(new Positive());
            PropertiesObject props = NewObject(width);
            int changes = 0;
            props.PropertyValueChanged += (s, e) => changes++;

            props["Width"] = -4;

            Assert.Equal(10, props["Width"]);
            Assert.Equal(0, changes);
        }
            [Fact]
        public void PropertiesObject_WritesOnlyChangedValuesToXmlAndReadsThemBack()
        {
            Func<PropertiesObject> create = () => NewObject(
                new PropDefinition("Width", typeof(int), "Layout", "Width", 10),
                new PropDefinition("Title", typeof(string), "Text", "Title", "untitled"));
            PropertiesObject props = create();
            props["Width"] = 42;

            string xml = props.SerializeToXml();
            Assert.Contains("42", xml);
            Assert.DoesNotContain("Title", xml);

            PropertiesObject loaded = create();
            loaded.DeserializeFromXml(xml);
            Assert.Equal(42, loaded["Width"]);
            Assert.Equal("untitled", loaded["Title"]);
            Assert.True(loaded.IsPropertyDefault("Title"));
        }

        [Fact]
        public void PropertiesObject_ReportsUnknownNamesAndBadValuesWhileReadingXml()
        {
            PropertiesObject props = NewObject(new PropDefinition("Width", typeof(int), "Layout", "Width", 10));
            var output = new OutputMessages();

            props.DeserializeFromXml<StringStorage>(
                "<Properties><Property><Name>Nope</Name><Value>1</Value></Property>" +
                "<Property><Name>Width</Name><Value>abc</Value></Property></Properties>", output);

            Assert.Equal(10, props["Width"]);
            Assert.Contains(output, m => m.Text == "Invalid property name 'Nope'.");
            Assert.Contains(output, m => m.Text == "Invalid value 'abc' for property 'Width'.");
        }

        [Fact]
        public void PropertiesDefinition_LoadsTheMainGroupsOfAnObjectFromXml()
        {
            var doc = new XmlDocument();
            doc.LoadXml(
                "<Content><Object id='Table'><Group><Type>Main</Type><Name>General</Name><Children>" +
                "<Prop><Id>Rows</Id><Type>Integer</Type><Default>5</Default></Prop>" +
                "<Prop><Id>Kind</Id><Type>Combo</Type><Default>b</Default><Values><Value id='a' desc='Alpha'/><Value id='b' desc='Beta'/></Values></Prop>" +
                "<Prop><Id>Dyn</Id><Type>Dyn Combo</Type></Prop>" +
                "<Group><Name>Look</Name><Children><Prop><Id>Title</Id><Type>Text</Type><Default>t</Default>" +
                "<Metadata><Value name='FlagOnlyDefault'>IfReadonly</Value><Value name='Resolvers'>" + typeof(AlwaysReadOnly).AssemblyQualifiedName + "</Value></Metadata></Prop></Children></Group>" +
                "</Children></Group></Object></Content>");

            PropObjResolverFactory.AddResolverFactory("Table", new KindFactory());
            var definition = new PropertiesDefinition(doc, "Table");
            Assert.Equal(new[] { "Rows", "Kind", "Title" }, definition.Select(d => d.Name));
            Assert.Equal(@"\General\Look", definition["Title"].Category);

            var props = new PropertiesObject(definition);
            Assert.Equal(5, props["Rows"]);
            Assert.Equal("a", props["Kind"]);
            Assert.True(props.GetPropertyDescriptor("Title").IsReadOnly);
            props["Title"] = "changed";
            Assert.Equal("t", props["Title"]);

            Assert.ThrowsAny<Exception>(() => new PropertiesDefinition(doc, "View"));
        }

        private class Failing : IDefaultResolver
        {
            public bool GetDefaultValue(IPropertyBag properties, out object value) => throw new InvalidOperationException("no default");
            public string[] GetDependencies() => null;
        }

        private class Hidden : IVisibleResolver
        {
            public bool IsVisible(IPropertyBag properties) => false;
            public string[] GetDependencies() => null;
        }

        [Fact]
        public void PropertiesObject_FallsBackToTheDefinitionDefaultWhenItsResolverThrows()
        {
            var height = new PropDefinition("Height", typeof(int), "Layout", "Height", 1);
            height.Resolvers.Add(new Failing());
            height.Resolvers.Add(new TwiceWidth());
            PropertiesObject props = NewObject(new PropDefinition("Width", typeof(int), "Layout", "Width", 10), height);

            Assert.Equal(1, props["Height"]);
        }

        [Fact]
        public void PropertiesObject_ListsForTheGridOnlyThePropertiesEveryVisibleResolverShows()
        {
            var secret = new PropDefinition("Secret", typeof(string), "Misc", "Secret", "s");
            secret.Resolvers.Add(new Hidden());
            PropertiesObject props = NewObject(new PropDefinition("Width", typeof(int), "Layout", "Width", 10), secret);

            PropertyDescriptorCollection shown = props.GetProperties(new Attribute[] { BrowsableAttribute.Yes });

            Assert.Equal(new[] { "Width" }, shown.Cast<PropertyDescriptor>().Select(d => d.Name));
            Assert.Equal(2, props.GetProperties().Count);
        }

        [Fact]
        public void CompositeResolver_RunsAnInsertedSilentHandlerSilentlyAndRemovesSilentHandlersFromBothLists()
        {
            var resolvers = new CompositeResolver(new PropDefinition("Width", typeof(int)));
            var plain = new Recorder();
            var first = new SilentRecorder();
            var second = new SilentRecorder();
            resolvers.Add(plain);
            resolvers.Add(first);
            resolvers.Insert(second, 0);
            var args = new PropertyValueChangedArgs(this, "Width", 1, 0);

            resolvers.SilentHandler.OnAfterSetValueHandler(null, args);
            Assert.Empty(plain.Calls);
            Assert.Single(first.Calls);
            Assert.Single(second.Calls);

            resolvers.Remove((IAfterSetValueHandler)first);
            resolvers.OnAfterSetValueHandler(null, args);
            resolvers.SilentHandler.OnAfterSetValueHandler(null, args);
            Assert.Single(plain.Calls);
            Assert.Single(first.Calls);
            Assert.Equal(3, second.Calls.Count);

            resolvers.Remove((IAfterSetValueHandler)second);
            Assert.Null(resolvers.SilentHandler);
        }

        // The resolvers that the object class "Table" gives its properties: Kind defaults to "a".
        private class KindFactory : IResolverFactory
        {
            private class KindDefault : IDefaultResolver
            {
                public bool GetDefaultValue(IPropertyBag properties, out object value) { value = "a"; return true; }
                public string[] GetDependencies() => null;
            }
            public IDefaultResolver GetDefaultResolver(string propName) => propName == "Kind" ? new KindDefault() : null;
            public IReadOnlyResolver GetReadOnlyResolver(string propName) => null;
            public IValidResolver GetValidResolver(string propName) => null;
            public IVisibleResolver GetVisibleResolver(string propName) => null;
            public IApplyResolver GetApplyResolver(string propName) => null;
            public IValuesResolver GetValuesResolver(string propName) => null;
            public IContextResolver GetContextResolver() => null;
            public IAfterSetValueHandler GetOnAfterSetValueHandler(string propName) => null;
            public IDefaultResolver GetCustomDefaultResolver(string propName) => null;
            public IReadOnlyResolver GetCustomReadOnlyResolver(string propName) => null;
            public IValidResolver GetCustomValidResolver(string propName) => null;
            public IVisibleResolver GetCustomVisibleResolver(string propName) => null;
            public IApplyResolver GetCustomApplyResolver(string propName) => null;
            public IValuesResolver GetCustomValuesResolver(string propName) => null;
            public IResourceManagerResolver GetResourceManagerResolver(string propName) => null;
        }

        public class AlwaysReadOnly : IReadOnlyResolver
        {
            public bool IsReadOnly(IPropertyBag properties) => true;
            public string[] GetDependencies() => null;
        }
    }
}
