/*
 * Tracks how KB entities are meant to run, online or offline, and provides a task that lists a
 * deployment target's Gradle files. DeployObjectMetadata turns an entity's stored network
 * connectivity into Online, Offline and Inherit flags. MetadataCollection keeps one record per
 * entity key and merges the flags of records added later. GetGradleFiles looks up a deployment
 * target by id and turns its semicolon-separated Java Gradle list into output items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using GeneXus.Deploy.MSBuild.Tasks.Helpers;
using GeneXus.Deploy.MSBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace GeneXus.Deploy.MSBuild.Tasks
{
	internal class DeployObjectMetadata : IEquatable<DeployObjectMetadata>
	{
		public Jalnora.Udm.Framework.EntityKey Key { get; set; }
		public bool Online { get; set; }
		public bool Offline { get; set; }
		public bool Inherit { get; set; }

		/// <summary>
		/// Explicit "idOnline" or "idOffline" sets only that flag. Any other value marks the entity
		/// Inherit. It is then online if it is a web panel or workflow diagram, and otherwise only
		/// if the cache reports it as main. For example, a procedure with no connectivity value is
		/// online exactly when it is main.
		/// </summary>
		public DeployObjectMetadata(Jalnora.Udm.Framework.EntityKey key, StoredValuesCache valuesCache)
		{
			Key = key;
			switch (valuesCache.NetworkConnectivity(key))
			{
				case "idOnline":
					Online = true;
					break;
				case "idOffline":
					Offline = true;
					break;
				default:
					Inherit = true;
					Online = IsWebObject(key);
					break;
			}

			// inherit from object's Properties (main)
			if (Inherit && !Offline && !Online)
				Online = valuesCache.IsMain(key);
		}

		private static bool IsWebObject(Jalnora.Udm.Framework.EntityKey key)
		{
			return key.Type == ObjClass.WebPanel || key.Type == ObjClass.WorkflowDiagram;
		}

		/// <summary>
		/// Only Key is hashed, so records that are equal under Equals, which requires equal keys,
		/// always share a hash.
		/// </summary>
		public override int GetHashCode()
		{
			return Key?.GetHashCode() ?? 0;
		}

		public override bool Equals(object obj)
		{
			DeployObjectMetadata other = obj as DeployObjectMetadata;
			return other != null && Equals(other);
		}

		/// <summary>
		/// Inherit is ignored here, so two records with the same key and the same Online and
		/// Offline flags count as equal.
		/// </summary>
		public bool Equals(DeployObjectMetadata other)
		{
			return other != null &&
				other.Key == Key && other.Online == Online && other.Offline == Offline;
		}
	}

	internal class MetadataCollection : System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<DeployObjectMetadata>
	{
		// A Dictionary is faster than a List for Add and Lookups 
		private readonly Dictionary<Jalnora.Udm.Framework.EntityKey, DeployObjectMetadata> m_InternalCollection;

		public MetadataCollection()
		{
			// The map starts with room for 500 keys to cut down on resizing for large KBs.
			m_InternalCollection = new Dictionary<Jalnora.Udm.Framework.EntityKey, DeployObjectMetadata>(500);
		}

		/// <summary>
		/// The first record stored for a key is kept and changed in place. Later records only OR
		/// their Online and Offline flags into it, and their Inherit flag is dropped. Adding an
		/// online record and then an offline one for the same key leaves one record with both flags
		/// set.
		/// </summary>
		public void Add(DeployObjectMetadata objectMetadata)
		{
			DeployObjectMetadata existingMetadata = GetByKey(objectMetadata.Key);
			if (existingMetadata == null)
			{
				m_InternalCollection[objectMetadata.Key] = objectMetadata;
			}
			else
			{	
				existingMetadata.Online |= objectMetadata.Online;
				existingMetadata.Offline |= objectMetadata.Offline;
			}
		}

		public bool ContainsAnyOnline()
		{
			return this.Any(metadata => metadata.Online);
		}

		public bool ContainsAnyOffline()
		{
			return this.Any(metadata => metadata.Offline);
		}

		/// <summary>
		/// A record is reported as contained only when its flags match the merged record exactly.
		/// After an online record and an offline record are merged, an online-only record with that
		/// key is no longer contained.
		/// </summary>
		public bool Contains(DeployObjectMetadata objectMetadata)
		{
			DeployObjectMetadata existingMetadata;
			return m_InternalCollection.TryGetValue(objectMetadata.Key, out existingMetadata) &&
				objectMetadata.Equals(existingMetadata);
		}

		public DeployObjectMetadata GetByKey(Jalnora.Udm.Framework.EntityKey key)
		{
			DeployObjectMetadata result = null;
			m_InternalCollection.TryGetValue(key, out result);
			return result;
		}

		public DeployObjectMetadata GetByKBObject(KBObject obj)
		{
			return GetByKey(obj.Key);
		}

		public IEnumerator<DeployObjectMetadata> GetEnumerator()
		{
			return m_InternalCollection.Values.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}

	public class GetGradleFiles : Task
	{
		public string DeployTargetId { get; set; }

		[Output]
		public ITaskItem[] TgGradleFilesItem { get; set; }

		/// <summary>
		/// Errors are logged and the task returns false, and unlike the other tasks here they are
		/// not also passed to ExceptionManager.
		/// </summary>
		public override bool Execute()
		{
			try
			{
				GetGradleFilesList();
				return true;
			}
			catch (Exception ex)
			{
				Log.LogError(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// TgGradleFilesItem stays null when the id is null, the target is not found or the Java
		/// Gradle list is empty, and the task still succeeds.
		/// </summary>
		internal void GetGradleFilesList()
		{
			if (DeployTargetId != null)
			{
				DeploymentTarget dt = CalroRaServices.DeploymentTarget.GetTarget(this.DeployTargetId);
				if (dt != null)
				{	
					string gradleFiles =  dt.GetGradleFilesList(GeneratorType.Java);
					var retValue = new List<ITaskItem>();
					if (!string.IsNullOrEmpty(gradleFiles))
					{
						// Each segment becomes one item unchanged, so "a.gradle;b.gradle" yields
						// two items.
						foreach  (string gradleFile in gradleFiles.Split(';'))
						{
							retValue.Add(new TaskItem(gradleFile));
						}
						this.TgGradleFilesItem = retValue.ToArray();
					}
				}
			}
		}
	}
}
