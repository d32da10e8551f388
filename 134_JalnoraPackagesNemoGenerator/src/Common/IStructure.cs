/*
 * Data holders: BuildRefs collects References entries, each pairing a Level string with a list of
 * reference strings.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using System.Collections.Generic;

namespace Jalnora.Packages.Nemo.Generator.Common
{
	public class BuildRefs
	{
		public List<References> Items { get; set; }
		public BuildRefs()
		{
			Items = new List<References>();
		}

	}

	public class References
	{
		public string Level { get; set; }
		public List<string> Refs { get; set; }
		/// <summary>
		/// Refs stays null until assigned, unlike BuildRefs.Items, which starts empty.
		/// </summary>
		public References()
		{

		}

	}


}
