/*
 * Plain holders for a model's web path and an object's name and icon.
 */
using System.Xml.Serialization;

namespace StandardClassesGenerator.PWA
{
	public class MockModel
	{
		public string WebPath { get; set; }
	}

	public class MockObject
	{
		public string Name { get; set; }
		public string Icon { get; set; }
	}
}
