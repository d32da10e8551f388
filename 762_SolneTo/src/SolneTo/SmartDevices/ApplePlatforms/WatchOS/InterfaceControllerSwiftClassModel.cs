/*
 * Holds one Swift class's name, superclass and outlets, each outlet a property name and type.
 */
using System.Collections.Generic;
namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS
{
	public class InterfaceControllerSwiftClassModel
	{
		public InterfaceControllerSwiftClassModel(string className, string superClassName)
		{
			ClassName = className;
			SuperClassName = superClassName;
			// Starts with an empty outlet list so HasIBOutlets is false until outlets are added.
			IBOutlets = new List<IBOutlet>();
		}

		public string Copyright => "Copyright ï¿½ 2020 Jalnora. All rights reserved.";

		public string ClassName { get; set; }
		public string SuperClassName { get; set; }
		public IList<IBOutlet> IBOutlets { get; set; }
		
		/// <summary>
		/// Throws if IBOutlets is set to null, since Count is read directly.
		/// </summary>
		public bool HasIBOutlets => IBOutlets.Count > 0;

		public class IBOutlet
		{
			public IBOutlet(string propertyName, string propertyType)
			{
				PropertyName = propertyName;
				PropertyType = propertyType;
			}

			public string PropertyName { get; }
			public string PropertyType { get; }
		}
	}
}
