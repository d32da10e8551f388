/*
 * Declares a check that decides whether a given image is accepted.
 */
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Generators.Services
{
	internal interface IImageFilter
	{
		bool IsValid(Image image);
	}
}
