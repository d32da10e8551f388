/*
 * Navigation position tied to an object key and a part id, whose display text is built once at
 * construction from the object's full name.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Location;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Location
{
	[Serializable]
	public class KBObjectNavigationPosition : NavigationPosition, IKBObjectPosition
	{
		public KBObjectNavigationPosition() : base()
		{
		}

		public KBObjectNavigationPosition(KBModel model, EntityKey objKey, Guid part, string partType, string text, string location)
			: base(partType, location)
		{
			this.Object = objKey;
			this.Part = part;
			string name = "";
			var objName = model.Objects.GetName(objKey);
			if (objName != null)
				name = objName.GetFullName();

			// Text is only the name when PartType is empty; otherwise name Customer, part type
			// Rules and text x give "Customer Rules, x". An object not found in the model leaves
			// the name empty.
			this.Text = this.PartType == "" ? name : name + " " + this.PartType + ", " + text;
		}

		public string Text { get; set; }

		/// <summary>
		/// The key itself is not serialized; ObjectType and ObjectId carry it, and each setter
		/// rebuilds the key while keeping the other half, using 0 or Guid.Empty when no key exists
		/// yet.
		/// </summary>
		[XmlIgnore]
		public EntityKey Object { get; set; }

		public Guid ObjectType
		{
			get { return Object.Type; }
			set
			{
				int id = (Object != null ? Object.Id : 0);
				Object = new EntityKey(value, id);
			}
		}

		public int ObjectId
		{
			get { return Object.Id; }
			set
			{
				Guid type = (Object != null ? Object.Type : Guid.Empty);
				Object = new EntityKey(type, value);
			}
		}

		public Guid Part { get; set; }


		public override string ToString()
		{
			return Text;
		}
	}
}
