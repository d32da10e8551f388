using System;
using System.Diagnostics;
using System.IO;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Layers.BL.Factories;
using Jalnora.Layers.Framework;
using Jalnora.Layers.UI.Automation;
using Xunit;

namespace Parts.Tests
{
	public class LayersBLTests
	{
		[Fact]
		public void Factories_GiveNullForATypeNoPackageDeclares_TheModelPartFactoryLogsIt()
		{
			var writer = new StringWriter();
			var listener = new TextWriterTraceListener(writer);
			Trace.Listeners.Add(listener);
			IGxPackageManager previous = PackageManager.Manager;
			try
			{
				Guid type = Guid.NewGuid();
				PackageManager.Manager = null;
				Assert.Null(new KBModelPartFactory().Create(null, type));
				listener.Flush();
				Assert.DoesNotContain(type.ToString(), writer.ToString());

				PackageManager.Manager = new GeneralPackageManager();
				Assert.Null(new KBObjectFactory().Create(null, type));
				Assert.Null(new KBObjectPartFactory().Create(null, type));
				Assert.Null(new KBModelPartFactory().Create(null, type));
				listener.Flush();
				Assert.Contains("Type descriptor not found for model part '" + type + "'", writer.ToString());
			}
			finally
			{
				PackageManager.Manager = previous;
				Trace.Listeners.Remove(listener);
			}
		}

		[Fact]
		public void UIKnowledgeBase_CreateGivesAWrapperWhoseKBIsStillUnset()
		{
			UIKnowledgeBase kb = UIKnowledgeBase.Create("Sample", Path.GetTempPath(), "Default");

			Assert.NotNull(kb);
			Assert.Null(kb.KB);
		}
	}
}
