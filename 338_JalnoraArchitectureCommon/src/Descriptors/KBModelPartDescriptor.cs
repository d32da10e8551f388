using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Descriptors
{
	public class KBModelPartDescriptor : BaseDescriptor
	{
		/// <summary>Gets or sets the provider of the package that gave this descriptor.</summary>
		public Jalnora.Architecture.Common.Packages.IModelPartTypeProvider Provider { get; set; }

		/// <summary>The part's icon as "ResourceClass, ImageName", read from ResourceAssembly.</summary>
		public string IconResource { get; set; }

		public System.Reflection.Assembly ResourceAssembly { get; set; }

		public string HelpString { get; set; }

		/// <summary>
		/// Builds the part of the class this descriptor names (ClassName) for the model.
		/// </summary>
		public KBModelPart CreateInstance(KBModel model)
		{
			return (KBModelPart)Activator.CreateInstance(Type.GetType(ClassName, true), model);
		}
	}
}
