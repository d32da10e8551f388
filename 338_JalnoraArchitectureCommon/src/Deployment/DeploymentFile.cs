/*
 * Deployment item fixed to the File kind; Kind is excluded from XML, leaving Name and
 * ExcludeExpression serialized.
 */
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Deployment
{
	public class DeploymentFile : Item
	{
		[XmlIgnore]
		public override ItemKind Kind
		{
			get
			{
				return ItemKind.File;
			}
		}
		public DeploymentFile()
		{
		}
		/// <summary>
		/// The pattern is stored as the item's Name.
		/// </summary>
		public DeploymentFile(string pattern)
		{
			base.Name = pattern;
		}
	}
}
