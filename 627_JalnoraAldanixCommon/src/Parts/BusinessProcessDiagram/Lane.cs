/*
 * Models a lane inside a swim lane. It differs from Pool only in its 800 by 200 default size and
 * its Type label. Compartments, naming and flow-node search come from SwimLane, and Description
 * returns ElementName.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Aldanix.Utils;
using System.Runtime.Serialization;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[Serializable]
	public class Lane : SwimLane
	{
		#region Constructors

		public Lane()
			: base()
		{
			// Half the height of a Pool's default of 800 by 400.
			this.GraphicalProperties.Size = new SizeF(800, 200);
		}

		public Lane(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{ }

		#endregion

		#region INamedDiagramElement Members

		public override string Type
		{
			get
			{
				return Resources.Messages.Lane;
			}
		}

		public override string Description
		{
			get
			{
				return ElementName;
			}
		}

		public override bool IsReadOnly
		{
			get
			{
				return false;
			}
		}
		#endregion
	}
}
