using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Jalnora.Elderen.Debugx.SpcParser;
using Xunit;

namespace Parts.Tests
{
    // 617_SpcParser: reads and writes the specifier's fact files ("name(args).").
    public class SpcParserTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "spc-" + Guid.NewGuid().ToString("N"));
        public SpcParserTests() { Directory.CreateDirectory(dir); }
        public void Dispose() { Directory.Delete(dir, true); }

        const string Spec =
            "spec_i([proc,12,desc('Customer, list'),customers,x,y,'16.0']).\n" +
            "\n" +
            "rule_i(1,maingen(15)).\n" +
            "attri('CustomerId',\n" +
            "      [key,datatype(n,4)]).\n" +
            "broken.\n" +
            "debugx_i(on).\n";

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ReadFile_BuildsTheFactTree()
        {
            List<Fact> facts = Parser.ReadFile(Write("obj.spc", Spec), out bool hasDebugInfo);

            // "broken." has no argument list and is dropped; the fact split over two lines is joined.
            Assert.Equal(new[] { "spec_i", "rule_i", "attri", "debugx_i" }, facts.Select(f => f.Name));
            Assert.True(hasDebugInfo);

            var spec = Assert.IsType<FactListArgument>(Assert.Single(facts[0].Arguments));
            Assert.Equal(7, spec.Arguments.Count);
            Assert.Equal("proc", ((FactSimpleArgument)spec.Arguments[0]).Value);
            var desc = Assert.IsType<Fact>(spec.Arguments[2]);
            Assert.Equal("desc", desc.Name);
            Assert.Equal("'Customer, list'", ((FactSimpleArgument)Assert.Single(desc.Arguments)).Value);
            Assert.Equal("'16.0'", ((FactSimpleArgument)spec.Arguments[6]).Value);

            var maingen = Assert.IsType<Fact>(facts[1].Arguments[1]);
            Assert.Equal("15", ((FactSimpleArgument)maingen.Arguments[0]).Value);
            Assert.Equal("attri('CustomerId',[ key,datatype(n,4) ])", facts[2].ToString());
        }

        [Fact]
        public void ReadFile_DebugInfoNeedsADebugxFactWithAtMostOneArgument()
        {
            Parser.ReadFile(Write("a.spc", "debugx_i(a,b).\nother(x).\n"), out bool twoArgs);
            Parser.ReadFile(Write("b.spc", "debugx_i().\n"), out bool noArgs);
            Assert.False(twoArgs);
            Assert.True(noArgs);
        }

        [Fact]
        public void WriteFile_GroupsFactsByNameAndReadsBackTheSame()
        {
            List<Fact> facts = Parser.ReadFile(Write("obj.spc", Spec));
            facts.Insert(2, Fact.FromString("rule_i(2,[])."));
            string path = Path.Combine(dir, "out.spc");

            Parser.WriteFile(path, facts);

            Assert.Equal(
                "spec_i([ proc,12,desc('Customer, list'),customers,x,y,'16.0' ]).\n\n\n" +
                "rule_i(1,maingen(15)).\nrule_i(2,[]).\n\n\n" +
                "attri('CustomerId',[ key,datatype(n,4) ]).\n\n\n" +
                "debugx_i(on).\n",
                File.ReadAllText(path).Replace("\r\n", "\n"));
            Assert.Equal(facts.Select(f => f.ToString()), Parser.ReadFile(path).Select(f => f.ToString()));
        }

        [Fact]
        public void WriteXml_WritesEachFactUnderGxObject()
        {
            List<Fact> facts = Parser.ReadFile(Write("obj.spc", Spec));
            string path = Path.Combine(dir, "obj.xml");

            Parser.WriteXml(path, facts.Skip(1).Take(2).ToArray());

            XElement root = XDocument.Load(path).Root;
            Assert.Equal(
                "<GxObject>" +
                "<rule_i><Arg0>1</Arg0><maingen><Arg0>15</Arg0></maingen></rule_i>" +
                "<attri><Arg0>'CustomerId'</Arg0><Arg1><Arg0>key</Arg0><datatype><Arg0>n</Arg0><Arg1>4</Arg1></datatype></Arg1></attri>" +
                "</GxObject>",
                root.ToString(SaveOptions.DisableFormatting));
        }

        [Fact]
        public void FromString_SplitsOnlyOnTopLevelCommas()
        {
            Fact fact = Fact.FromString("t(a, 'x,[y', [b,(c,d)], _f(e,g), 3(z),).");

            Assert.Equal(new[] { "a", "'x,[y'", "[ b,(c,d) ]", "_f(e,g)", "3(z)" }, fact.Arguments.Select(a => a.ToString()));
            Assert.IsType<FactListArgument>(fact.Arguments[2]);
            Assert.IsType<Fact>(fact.Arguments[3]);
            // A name that is not all letters and underscores stays plain text.
            Assert.IsType<FactSimpleArgument>(fact.Arguments[4]);
        }
    }
}
