/*
 * Gives the program one shared IGenerationServices instance. The file-system implementation
 * reports generation and specification file activity to IPCService.FileSystemListener.
 * StartGeneration and StartSpecification only store a path in a field, and the matching End call
 * later reports that stored path as saved. So each Start must come before its End, or the listener
 * gets a null path or the previous one. Directory listing and wildcard deletion notify the
 * listener first and then hand the work to PathInfo, returning its integer result.
 */
using System.Collections.Generic;
using System.IO;

using Jalnora.Common.IPC;
using Jalnora.Elderen.Common.Services;


namespace Jalnora.Specifier.Helper.Requests
{
	public class GenerationServices
	{
		private class FileSystemGenerationServices : IGenerationServices
		{
			private string generationFile;

			private string specificationFile;

			public void EndGeneration()
			{
				IPCService.FileSystemListener.FileSaved(generationFile);
			}

			public void EndSpecification()
			{
				IPCService.FileSystemListener.FileSaved(specificationFile);
			}

			public void GetRemainingSpecs(string path)
			{
				// Reports a read with options 0 of a fixed file name inside the given directory.
				IPCService.FileSystemListener.BeforeRead(Path.Combine(path, qZdWvqGMnV(34714)), 0);
			}

			public void GetSpecification(string path)
			{
				IPCService.FileSystemListener.BeforeRead(path);
			}

			public void GetSpecs(string path, string pattern)
			{
			}

			public void StartGeneration(string path)
			{
				generationFile = path;
			}

			public void StartSpecification(string path)
			{
				specificationFile = path;
			}

			public void StartConsult(string path)
			{
				IPCService.FileSystemListener.BeforeRead(path);
			}

			public void StartDelete(string path)
			{
				IPCService.FileSystemListener.FileDeleted(path);
			}

			public int TryGetDirectory(string path, int options, out IEnumerable<string> entries)
			{
				IPCService.FileSystemListener.BeforeRead(path, options);
				return PathInfo.i_directory(path, options, out entries);
			}

			public int TryDeleteFileWildcard(string path)
			{
				IPCService.FileSystemListener.FileDeleted(path);
				return PathInfo.i_delete_file_wild(path);
			}
		}

		/// <summary>
		/// Set once by the static constructor, but it is public and not readonly, so callers can
		/// replace the implementation.
		/// </summary>
		public static IGenerationServices Service;

		static GenerationServices()
		{
			Service = new FileSystemGenerationServices();
		}
	}
}
