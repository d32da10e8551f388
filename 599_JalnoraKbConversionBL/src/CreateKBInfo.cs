/*
 * Holds the data gathered while building a knowledge base: the template, object store, language
 * object, two property lists and image properties keyed by string.
 */
using System.Collections.Generic;

using GXKnowledgeBase;
using Jalnora.Architecture.Common.Templates.Definition;

namespace Jalnora.KbConversion.BL
{
	internal class CreateKbInfo
	{
		internal KbTemplate Template;
		internal ObjectsStore Store;
		internal GXObject kbLanguage;
		/// <summary>
		/// The collections start empty so callers can add to them without null checks.
		/// </summary>
		internal List<PropertiesProperty> DSGLenProperties = new List<PropertiesProperty>();
		internal List<PropertiesProperty> KBProperties = new List<PropertiesProperty>();
		internal Dictionary<string, PropertiesProperty> Images = new Dictionary<string, PropertiesProperty>();

	}
}
