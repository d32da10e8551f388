/*
 * For a property of type "FILE", looks up the referenced wiki file in the writer's model and
 * writes three entries: the font's internal name, the path of the copied file and the file's
 * qualified name. ApplyForWeb returns true.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Wiki;
using static Elderen.Design.Grammars.DesignStylesListenerImpl;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class FontFileJsonResolver : IDesignSystemToJsonResolver
	{
		public void WriteProperties(DesignStylesJsonWriter writer, Property property)
		{
			if (property.Type == "FILE")
			{
				WikiFileKBObject wikiFile = WikiFileKBObject.Get(writer.Model, new QualifiedName(property.FileValue));
				// A file that cannot be found writes nothing at all.
				if (wikiFile != null)
				{
					// GetFontInternalName also supplies the copied path, which is written next as
					// FileName.
					writer.WriteFinal("InternalName", StylesContainerHelper.GetFontInternalName(wikiFile, out string copiedFilePath));
					writer.WriteFinal("FileName", copiedFilePath);
					writer.WriteFinal("File", wikiFile.QualifiedNameString);
				}
			}
		}

		public bool ApplyForWeb
		{
			get
			{
				return true;
			}
		}
	}
}
