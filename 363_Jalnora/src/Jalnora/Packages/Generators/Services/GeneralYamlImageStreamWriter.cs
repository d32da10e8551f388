/*
 * Writes one YAML line for each header image that passes the filter, mapping its quoted qualified
 * name to its quoted GUID; a null filter accepts every image.
 */
namespace Jalnora.Packages.Generators.Services
{
	internal class GeneralYamlImageStreamWriter : ImageFilteredStreamWriter
	{
		public GeneralYamlImageStreamWriter(string path, IImageFilter filter)
			: base(path, filter)
		{
		}

		public override bool SupportsHeaders()
		{
			return true;
		}

		public override void WriteHeader(Jalnora.Elderen.Common.Objects.Image image)
		{
			if (Filter.IsValid(image))
			{
				WriteLine($"'{image.QualifiedNameString}': '{image.Guid}'");
			}
		}
	}
}
