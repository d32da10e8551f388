/*
 * At the root node, treats the incoming object as KBModelMetadata and replaces a HostRelativeUrl
 * of exactly "/" with a fixed placeholder name. Every other URL and every other node is left
 * unchanged.
 */
using System;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators.Metadata.UC.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using Jalnora.Generators;
using static Jalnora.Generators.Metadata.WWSD.Common.Statement;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.BC.Common;
using CommonGenerator.Helpers;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class FixVirtualDir : MetadataVisitor
	{
		/// <summary>
		/// This value replaces a host-relative URL that is only "/", for example "/" becomes
		/// "svcs_vd".
		/// </summary>
		const string DUMMY_VD = "svcs_vd";
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			if (path == "/")
			{
				KBModelMetadata md = o as KBModelMetadata;
				if(md.HostRelativeUrl == "/")
				{
					md.HostRelativeUrl = DUMMY_VD;
				}
			}
			return true;
		}
	}
}
