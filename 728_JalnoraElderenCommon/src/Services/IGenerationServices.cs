/*
 * Groups Start and End calls for specification and generation, and Start calls for consult and
 * delete that take a file name. It also has spec lookups by name or KB directory, and two file
 * helpers that return int codes.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Services
{
	public interface IGenerationServices
	{
		void StartSpecification(string filename);
		void EndSpecification();
		void GetSpecification(string name);
		void GetRemainingSpecs(string kbDirectory);
		void GetSpecs(string kbDirectory, string objectNames);
		void StartGeneration(string filename);
		void EndGeneration();
		void StartConsult(string filename);
		void StartDelete(string filename);
		int TryGetDirectory(string filespec, int flags, out IEnumerable<string> outFiles);
		int TryDeleteFileWildcard(string filespec);
	}
}
