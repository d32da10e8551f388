/*
 * Defines a free-text annotation artifact. Its text is kept in the property bag under
 * "PWFAnnotationText", a new instance is sized 150 by 25, it is never read-only, and its
 * description is its element name.
 */
using System;
using System.Runtime.Serialization;

using Jalnora.Common.Properties;
using Jalnora.Aldanix.Diagram;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[Serializable]
    [ObjectPropertyDefinition("TextAnnotation", DefinitionLoader = "Jalnora.Elderen.Resolvers.TextAnnotationDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	public class TextAnnotation : Artifact
	{
		#region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
		public TextAnnotation() 
			: base()
		{
            // Assigns the current size directly, unlike Task, which changes the default of the
            // Size definition instead.
            GraphicalProperties.Size = new System.Drawing.SizeF(150, 25);
		}

        /// <summary>
        /// Serialization constructor
        /// </summary>
        public TextAnnotation(SerializationInfo information, StreamingContext context)
            : base(information, context)
        {
        }

		#endregion

		#region Properties

		public string Text
		{
			get { return this.GetPropertyValue<string>("PWFAnnotationText"); }
			set { this.SetPropertyValue("PWFAnnotationText", value); }
		}
		#endregion

		#region Base class overrides

		#region Public Methods

		public override string Type
		{
			get { return Resources.Messages.TextAnnotation; }
		}

		public override string Description
		{
			// Returns the element name, not the annotation text.
			get { return ElementName; }
		}

		public override bool IsReadOnly
		{
			// Always false, so annotations stay editable in every case.
			get { return false; }
		}

		#endregion
		#endregion
	}
}
