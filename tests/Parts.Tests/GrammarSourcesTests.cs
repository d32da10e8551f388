using System.Collections.Generic;
using System.Linq;
using EldeRen.Grammar.ServiceGroupSource;
using EldeRen.Grammar.UrlRewriteSource;
using EldeRen.Grammar.UserControlSource;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts;
using Xunit;

namespace Parts.Tests
{
	// Issue 25: 579's grammars (written from its generated files, generated with antlr4 4.7.2) read the sources
	// of URL rewrites, service groups and user controls; 579's validators are called as 728's parts call them.
	public class GrammarSourcesTests
	{
		const string Customers =
			"// customers\n" +
			"Customers\n{\n" +
			"  [RestMethod(POST), RestPath(\"/customers\")]\n" +
			"  Add(in:&Name, out:&Id) => Sales.CustomerAdd(&Name, &Id);\n" +
			"  Get(&Id) => CustomerGet(&Id, out:&Name);\n" +
			"}\n";

		[Fact]
		public void AUrlRewriteSourceIsValidatedAndItsOneWrongLineReported()
		{
			const string rules = "products/{&Id}?page={&Page} => Catalog.ProductView(&Id, &Page);\n/ => Home;\n";
			var output = new OutputMessages();
			Assert.True(UrlRewriteParser.Validate(null, rules, null, UrlRewriteSourcePart.AllowedTypes, null, output));
			Assert.Empty(output);

			output = new OutputMessages();
			Assert.False(UrlRewriteParser.Validate(null, rules + "about => => About;\n", null, UrlRewriteSourcePart.AllowedTypes, null, output));
			Assert.Equal("extraneous input '=>' expecting {'@', Module, Ident}", Assert.Single(output.OnlyErrors).Text);
		}

		[Fact]
		public void AServiceGroupSourceIsValidatedAndItsOneWrongLineReported()
		{
			var validator = new SourceValidator();
			var output = new OutputMessages();
			List<string> references, variables;
			bool placeholder;
			Assert.True(validator.Validate(Customers, null, out references, out variables, out placeholder, output));
			Assert.Empty(output);
			Assert.Equal(new[] { "Sales.CustomerAdd", "CustomerGet" }, references);
			Assert.Equal(new[] { "Name", "Id", "Name", "Id", "Id", "Id", "Name" }, variables);
			Assert.False(placeholder);

			output = new OutputMessages();
			Assert.False(validator.Validate(Customers.Replace("Get(&Id) =>", "Get(&Id)"), null, out references, out variables, out placeholder, output));
			Assert.Equal("missing '=>' at 'CustomerGet'", Assert.Single(output.OnlyErrors).Text);
			Assert.Null(references);
			Assert.Null(variables);
		}

		// A service placeholder parses anywhere; the validator flags it, for 728's part to refuse it outside
		// an interface. A string left open is refused where it starts.
		[Fact]
		public void AServicePlaceholderIsFlaggedAndAnOpenStringRefused()
		{
			var validator = new SourceValidator();
			List<string> references, variables;
			bool placeholder;
			var output = new OutputMessages();
			Assert.True(validator.Validate(Customers.Replace("CustomerGet(&Id, out:&Name)", "*Service"), null, out references, out variables, out placeholder, output));
			Assert.True(placeholder);
			Assert.Equal(new[] { "Sales.CustomerAdd" }, references);

			output = new OutputMessages();
			Assert.False(validator.Validate(Customers.Replace("\"/customers\")]", "\"/customers)]"), null, out references, out variables, out placeholder, output));
			Assert.Equal("no viable alternative at input 'RestPath(\"/customers)]'", output.OnlyErrors.First().Text);
		}

		// Two methods of one name are told apart by their REST verbs (the first one's default being GET), with
		// each one's attributes; without a verb to tell them apart the method list is refused.
		[Fact]
		public void OverloadedMethodsAreToldApartByTheirVerbOrRefused()
		{
			var validator = new SourceValidator();
			List<string> methods, normalized;
			Dictionary<string, List<ServiceParameter>> parameters;
			Dictionary<string, List<string>> attributes;
			Dictionary<string, string> names;
			string overloaded = Customers.Replace("}\n", "  [RestMethod(DELETE)]\n  [Description(\"Removes one\")]\n  Get(&Id) => CustomerDelete(&Id);\n}\n");
			Assert.True(validator.GetPublicMethods(overloaded, out methods, out parameters, out attributes, out names, out normalized));
			Assert.Equal(new[] { "ADD", "GET__get", "GET__delete" }, methods);
			Assert.Equal(new[] { "POST", "\"/customers\"" }, attributes["ADD"]);
			Assert.Equal(new[] { "DELETE", "gxdescatt:\"Removes one\"" }, attributes["GET__delete"]);
			Assert.Equal("Get__delete", names["GET__delete"]);
			Assert.Equal(new[] { "in:Name", "out:Id" }, parameters["ADD"].Select(p => p.Direction + p.Name));

			Assert.False(validator.GetPublicMethods(overloaded.Replace("[RestMethod(DELETE)]", ""), out methods, out parameters, out attributes, out names, out normalized));
			Assert.Null(methods);
		}

		// A section left open in a user control's screen template is reported; the properties read before it stay.
		[Fact]
		public void AnOpenSectionOfAUserControlTemplateIsReported()
		{
			var output = new OutputMessages();
			Dictionary<string, UCProperty> properties;
			HashSet<string> partials;
			Dictionary<string, string> events;
			UserControlParserUtils.Validate("<div {{OnClick}}>{{Title=\"Hello\"}}{{#Items}}<span>{{Name}}</span></div>\n",
				name => true, name => true, output, out properties, out partials, out events);
			Assert.Equal("mismatched input '<EOF>' expecting '{{'", Assert.Single(output.OnlyErrors).Text);
			Assert.Equal("Hello", properties["Title"].Default);
			Assert.Equal("sdt", properties["Items"].Type);
			Assert.Equal("OnClick", events["onclick"]);
		}
	}
}
