using System;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Layers.Framework;
using Jalnora.Packages.Patterns;
using Microsoft.Practices.CompositeUI.EventBroker;
using Xunit;

namespace Parts.Tests
{
	// Issue 15: the patterns package, initialized by the package manager, has its engine read the
	// pattern definitions under the packages folder's Patterns; each is found by id and by name,
	// and the package offers an object type for it.
	public class PatternEngineTests
	{
		[Fact]
		public void ThePackageFindsEachPatternByItsDefinition()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Path.Combine(dir, "Patterns", "Sample"));
			Guid id = Guid.NewGuid();
			File.WriteAllText(Path.Combine(dir, "Patterns", "Sample", "Sample.Pattern"),
				"<Pattern xmlns='http://schemas.elderen.com/patterns/definition' Id='" + id + "' Name='Sample' Description='A sample pattern' Version='1.0'>" +
				"<Definition><InstanceName>Sample{0}</InstanceName></Definition></Pattern>");
			File.WriteAllText(Path.Combine(dir, "Patterns", "Sample", "NotAPattern.Pattern"), "<Other/>");

			GeneralPackageManager manager = GeneralPackageManager.Manager;
			var package = new Package();
			string before = manager.PackagesDirectory;
			IGxPackageManager previous = PackageManager.Manager;
			try
			{
				// The engine reads the definitions under the current manager's packages folder.
				PackageManager.Manager = manager;
				manager.PackagesDirectory = dir;
				manager.AddPackage(package);
				manager.InitializePackage(package, GxServiceManager.Services);

				Assert.Equal("Sample", PatternEngine.GetPatternDefinition(id).Name);
				Assert.Equal(id, PatternEngine.GetPatternDefinition("Sample").Id);
				Assert.Single(PatternEngine.Patterns.Where(p => p.Name == "Sample"));
				Assert.Contains(package.GetKBObjectDescriptors(), d => d.Id == id);
			}
			finally
			{
				manager.PackagesDirectory = before;
				PackageManager.Manager = previous;
				// The package heard the knowledge base events; other tests raise them.
				EventInspector.Unregister(package);
				Directory.Delete(dir, true);
			}
		}
	}
}
