/*
 * Deployment item fixed to the Directory kind; Kind is left out of XML, so only Name and
 * ExcludeExpression are serialized.
 */
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Deployment
{
	public class DeploymentDirectory : Item
	{
		[XmlIgnore]
		public override ItemKind Kind
		{
			get
			{
				return ItemKind.Directory;
			}
		}
		public DeploymentDirectory()
		{
		}
		/// <summary>
		/// The pattern becomes the Name that Item compares case-insensitively.
		/// </summary>
		public DeploymentDirectory(string pattern)
		{
			base.Name = pattern;
		}
	}
}
