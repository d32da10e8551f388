/*
 * Holds a packaged module's dependency data and a tree of module items. Each dependency property
 * carries a KmwElement attribute naming it. NugetFormatedDependency combines NugetFormateId with
 * the minimum and maximum versions into a single "<id>:[min,[max])" string. PackagedModuleItem
 * pairs a name, a type Guid and its own Guid with a list of child items.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Helpers;

namespace Jalnora.Architecture.Common.Parts
{
	public class PackagedModuleDependency
	{
		string _Name;
		[KmwElement(Name = "name", Type = KmwElementType.Attribute)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

		Guid _Guid;
		[KmwElement(Name = "guid", Type = KmwElementType.Attribute)]
		public Guid Guid
		{
			get { return _Guid; }
			set { _Guid = value;}
		}

		/// <summary>
		/// Version is stored next to the range bounds, but NugetFormatedDependency reads only
		/// MinimumVersion and MaximumVersion.
		/// </summary>
		string _Version;
		[KmwElement(Name = "version", Type = KmwElementType.Attribute)]
		public string Version
		{
			get { return _Version; }
			set { _Version = value;}
		}

		string _MinimumVersion;
		[KmwElement(Name = "minVersion", Type = KmwElementType.Attribute)]
		public string MinimumVersion
		{
			get { return _MinimumVersion; }
			set { _MinimumVersion = value; }
		}

		string _MaximumVersion;
		[KmwElement(Name = "maxVersion", Type = KmwElementType.Attribute)]
		public string MaximumVersion
		{
			get { return _MaximumVersion; }
			set { _MaximumVersion = value; }
		}

		/// <summary>
		/// Expose starts as true, so it stays true unless something sets it to false.
		/// </summary>
		bool _expose = true;
		[KmwElement(Name = "expose", Type = KmwElementType.Attribute)]
		public bool Expose
		{
			get { return _expose; }
			set { _expose = value; }
		}

		public string NugetFormatedDependency
		{
			get
			{
				string vMin = MinimumVersion;
				string vMax = MaximumVersion;
				if(string.IsNullOrEmpty(vMin))
				{
					vMin = "0";
				}
				else
				{
					vMin = vMin + ".0.0";
				}
				if(string.IsNullOrEmpty(vMax))
				{
					vMax = "0";
				}
				else
				{
					vMax = vMax + ".0.0";
				}
				// Builds "<id>:[min,[max])". For example, Name "Core", MinimumVersion "2" and
				// MaximumVersion "3" give "EldeRen.Core.x64:[2.0.0,[3.0.0])".
				return NugetFormateId + ":[" + vMin + ",[" + vMax + "])"; 
			}
		}

		public string NugetFormateId
		{
			get
			{
				// The id is always "EldeRen.<Name>.x64". A null Name gives "EldeRen..x64".
				return "EldeRen." + Name + "." + "x64";
			}
		}
	}

	public class PackagedModuleItem
	{
		string _qualifiedName;
		Guid _type;
		Guid _guid;
		IList<PackagedModuleItem> _children;

		public string Name
		{
			get
			{
				return _qualifiedName;
			}
			set 
			{
				_qualifiedName = value;
			}
		}

		public Guid Type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
			}
		}

		public Guid Guid
		{
			get
			{
				return _guid;
			}
			set
			{
				_guid = value;
			}
		}

		/// <summary>
		/// The setter is private, so code outside the class can read the list reference but cannot
		/// replace it.
		/// </summary>
		public IList<PackagedModuleItem> Children
		{
			get
			{
				return _children;
			}
			private set
			{
				_children = value;
			}
		}
	}

}
