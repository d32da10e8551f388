using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using Jalnora.Common.Configuration;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers;
using System.Linq;

namespace Jalnora.Packages.FullTextSearch.OpenSearch
{
	/// <summary>
	/// Manages a set of Search Engines. Implements the Singleton Pattern.
	/// </summary>
	public class SearchManager
	{
		/// <summary>
		/// Nested holder so the singleton is created on first use, with thread safety from type
		/// initialisation.
		/// </summary>
		private class SearchManagerCreator
		{
			internal static readonly SearchManager instance = new SearchManager();
		}
		public static SearchManager Instance
		{
			get
			{
				return SearchManagerCreator.instance;
			}
		}

		#region PRIVATE MEMBERS
		private SearchEngine currentSearchEngine;
		#endregion
		#region CONSTRUCTORS
		/// <summary>
		/// Private Constructor for Singleton impl
		/// </summary>
		private SearchManager()
		{
			//Initialize Dictionary
			this.SearchEngines = new Dictionary<string, SearchEngine>();
		}
		#endregion

		#region PUBLIC PROPERTIES

		/// <summary>
		/// Returns or sets the current selected search engine
		/// </summary>
		public string CurrentSearchEngine
		{
			get
			{
				if (this.currentSearchEngine != null)
					return this.currentSearchEngine.Key;
				else
					return null;
			}
			set
			{
				// Invalid keys are ignored silently and the current engine stays as it was.
				if (this.ValidateEngineKey(value))
				{
					//verify if this search engine is already loaded
					if (!this.SearchEngines.TryGetValue(value, out this.currentSearchEngine))
					{
						// A key not yet loaded is treated as a file path; the engine is stored
						// under its ShortName, so the lookup after works only when path and name
						// match.
						this.LoadSearchEngine(value);
						this.currentSearchEngine = this.SearchEngines[value];
					}
				}
			}
		}

		public Dictionary<string, SearchEngine> SearchEngines { get; private set; }

		#endregion

		#region PUBLIC METHODS
		/// <summary>
		/// Loads a search engine from an open search file
		/// </summary>
		/// <param name="openSearchFilePath">path to the Open Search description Document</param>
		public void LoadSearchEngine(string openSearchFilePath)
		{
			//try to create search engine from file
			SearchEngine se = new SearchEngine(openSearchFilePath);
			this.LoadSearchEngine(se);
		}
		/// <summary>
		/// Loads a search engine in the search manager
		/// </summary>
		/// <param name="se">Search Engine to load into the search manager</param>
		public void LoadSearchEngine(SearchEngine se)
		{
			//put search engine in dictionary (replacing any existing with the same key)
			this.SearchEngines[se.Key] = se;
			// The loaded event fires also when an engine replaces one with the same key.
			this.OnSearchEngineLoaded(se);
		}
		/// <summary>
		/// Unloads a search engine from the search manager
		/// </summary>
		/// <param name="engineKey"></param>
		public void UnLoadSearchEngine(string engineKey)
		{
			SearchEngine engine;
			if (this.ValidateEngineKey(engineKey))
			{
				//try to get search engine with this key
				if (this.SearchEngines.TryGetValue(engineKey, out engine))
				{
					//remove it from dictionary
					this.SearchEngines.Remove(engineKey);
					this.OnSearchEngineUnLoaded(engine);
				}
			}
			//The provider was the currentprovider... change it to the first one in the manager or to null if not exist
			if (this.CurrentSearchEngine == engineKey)
			{
				this.CurrentSearchEngine = this.SearchEngines.Keys.FirstOrDefault();
			}
		}

		/// <summary>
		/// Adds a new search engine used on the specified open search description document. The new search engine
		/// is saves and loaded in the search manager
		/// </summary>
		/// <param name="openSearchFilePath">open search description document path</param>
		public void AddSearchEngine(string openSearchFilePath)
		{
			//try to create search engine from file
			SearchEngine se = new SearchEngine(openSearchFilePath);
			// Duplicate names are rejected before writing any file.
			if (!this.SearchEngines.ContainsKey(se.Key))
			{
				//try to save openSearchFilePath to user engines path
				this.SaveSearchEngine(se);
				//load the search engine in the engines manager
				this.LoadSearchEngine(se);
			}
			else
			{
				throw new Exception(Messages.SearchEngineAlreadyExists);
			}
		}
		/// <summary>
		/// Adds a new search engine used on the specified open search description document. The new search engine
		/// is saves and loaded in the search manager
		/// </summary>
		/// <param name="shortName">search engine opensearchdescription Short Name element</param>
		/// <param name="description">search engine opensearchdescription Description element></param>
		/// <param name="url">search engine opensearchdescription Url properties</param>
		public void AddSearchEngine(string shortName, string description, OpenSearchUrl url)
		{
			//create the search engine from the provided information
			if (shortName != null && shortName.CompareTo("") != 0)
			{
				//validate if terms are specified in the url
				if (url.Template.Contains("TEST"))
				{
					//template handling of {searchTerms}
					url.Template = url.Template.Replace("TEST", "{searchTerms}");
					//creates the search engine
					SearchEngine se = new SearchEngine(shortName, description, url, Path.Combine(PathHelper.UserAppDataPath, shortName + ".opensearch.xml"));
					//validate if it already exists the same search engine
					if (!this.SearchEngines.ContainsKey(se.Key))
					{
						//try to save openSearchFilePath to user engines path
						this.SaveSearchEngine(se);
						//load the search engine in the engines manager
						this.LoadSearchEngine(se);
					}
					else
					{
						throw new Exception(Messages.SearchEngineAlreadyExists);
					}
				}
				else
				{
					throw new Exception(Messages.InvalidSearchEngineUrl);
				}
				
			}
			else
			{
				throw new Exception(Messages.InvalidSearchEngineShortName);
			}
		}

		public void RemoveSearchEngine(string engineKey)
		{
			try
			{
				SearchEngine se;
				// The file is deleted before unloading; any failure is wrapped with the engine
				// key.
				if (SearchEngines.TryGetValue(engineKey, out se))
					File.Delete(se.DescriptionDocumentPath);
				
				UnLoadSearchEngine(engineKey);
			}
			catch (Exception e)
			{
				throw new Exception(string.Format(Messages.SearchEngineRemoveError, engineKey), e);
			}
		}

		/// <summary>
		/// Saves the search engine to the user share app folder
		/// </summary>
		/// <param name="se"></param>
		private void SaveSearchEngine(SearchEngine se)
		{
			// Removes characters Windows does not allow in file names; "A/B" is saved as
			// "AB.opensearch.xml".
			StringBuilder validFileName = new StringBuilder(se.ShortName);
			//non-valid chars: \ / : * ? " < > |
			foreach (string c in new string[]{"\\", "/", ":", "*", "?", "\"", "<", ">", "|"})
				validFileName.Replace(c, "");
			se.SaveToFile(Path.Combine(PathHelper.UserAppDataPath, validFileName + ".opensearch.xml"));
		}
		/// <summary>
		/// Verifies if a given search engine key is valid
		/// </summary>
		/// <param name="engineKey">search engine key to validate</param>
		/// <returns>true if the search engine key is valid, false otherwise
		/// </returns>
		private bool ValidateEngineKey(string engineKey)
		{
			// Null, empty or any key containing "[" is not a valid engine key.
			return (engineKey != null && engineKey.CompareTo("") != 0 && !engineKey.Contains("["));
		}

		/// <summary>
		/// Gets OpenSearch Uri for specified search terms (uses the current search engine)
		/// </summary>
		/// <param name="terms">The terms to search</param>
		/// <returns>The OpenSearch Uri for specified search terms</returns>
		public string GetSearchURI(string terms)
		{
			// Throws when no engine is selected.
			return this.currentSearchEngine.GetSearchURI(terms);
		}

		private void OnSearchEngineLoaded(SearchEngine se)
		{
			//raise SearchEngineLoaded event
			if (this.SearchEngineLoaded != null)
				this.SearchEngineLoaded(se, new EventArgs());
		}

		private void OnSearchEngineUnLoaded(SearchEngine se)
		{
			//raise SearchEngineUnLoaded event
			if (this.SearchEngineUnLoaded != null)
				this.SearchEngineUnLoaded(se, new EventArgs());
		}

		public event EventHandler SearchEngineLoaded;
		public event EventHandler SearchEngineUnLoaded;

		#endregion
	}
}
