/*
 * Gives a document reference eight boolean flags, for read, create, update and delete, each split
 * into an "enabled" and a "required" flag. Every getter and setter goes straight to the inherited
 * property store under a key prefixed "PWFDoc", so the class keeps no fields of its own. Its
 * attribute ties the "ActivityDocument" definition to a loader named by its assembly-qualified
 * type name, which is resolved from that text.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[ObjectPropertyDefinition("ActivityDocument", DefinitionLoader = "Jalnora.Elderen.Resolvers.ActivityDocumentDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	public class ActivityDocument : DocumentReference
	{
		/// <summary>
		/// Each pair of flags works the same way: the getter reads the key with
		/// GetPropertyValue&lt;bool&gt; and the setter writes it back under the same key.
		/// </summary>
		public bool ReadEnabled
		{
			get
			{
				return GetPropertyValue<bool>("PWFDocReadEnabled");
			}
			set
			{

				SetPropertyValue("PWFDocReadEnabled", value);
			}
		}

		public bool ReadRequired
		{
			get
			{
				return GetPropertyValue<bool>("PWFDocReadRequired");
			}
			set
			{

			    SetPropertyValue("PWFDocReadRequired", value);
			}
		}

		public bool CreateEnabled
		{
			get
			{
				return GetPropertyValue<bool>("PWFDocCreateEnabled");
			}
			set
			{

				SetPropertyValue("PWFDocCreateEnabled", value);
			}
		}

		public bool CreateRequired
		{
			get
			{
				return GetPropertyValue<bool>("PWFDocCreateRequired");
			}
			set
			{

			    SetPropertyValue("PWFDocCreateRequired", value);
			}
		}

		public bool UpdateEnabled
		{
			get
			{
				return GetPropertyValue<bool>("PWFDocUpdateEnabled");
			}
			set
			{

				SetPropertyValue("PWFDocUpdateEnabled", value);
			}
		}

		public bool UpdateRequired
		{
			get
			{
				return GetPropertyValue<bool>("PWFDocUpdateRequired");
			}
			set
			{

			    SetPropertyValue("PWFDocUpdateRequired", value);
			}
		}

		public bool DeleteEnabled
		{
			get
			{
				return GetPropertyValue<bool>("PWFDocDeleteEnabled");
			}
			set
			{

				SetPropertyValue("PWFDocDeleteEnabled", value);
			}
		}

		public bool DeleteRequired
		{
			get
			{
				return GetPropertyValue<bool>("PWFDocDeleteRequired");
			}
			set
			{

			    SetPropertyValue("PWFDocDeleteRequired", value);
			}
		}
	}
}
