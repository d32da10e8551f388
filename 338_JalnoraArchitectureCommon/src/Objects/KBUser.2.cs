using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Represents a knowledge base user.
	/// </summary>
    [ObjectPropertyDefinition("KBUSER")]
    public sealed class KBUser : Entity
    {
		private readonly WeakReference<KnowledgeBase> m_KB ;
		private KBVersion m_Version ;

        /// <summary>
        /// User properties
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification="Matches the repository.")]
        private static class UserProperties
        {
            /// <summary>
            /// The version the user is currently working on
            /// </summary>
            public const string ActiveVersion = "VersionId";

            /// <summary>
            /// The environments the user is currently using (as a string representation of the dictionary with design model ids as key and target models as values)
            /// </summary>
            public const string ActiveEnvironments = "TargetModels";
        }
        private Dictionary<int, int> m_TargetModels;

        public KBUser(KnowledgeBase kb, string name)
            : base(kb.ModelNone, EntityType.BuiltInType.User)
        {
			m_KB = new WeakReference<KnowledgeBase>( kb ) ;
            Name = name;
        }

        protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
        {
            base.ExtendObjectPropertyDefinition(propDefinition);

            if (propDefinition.ObjectClass.Length > 0)
            {
                foreach (IGxPackage package in PackageManager.Manager.Packages)
                {
                    IPropertiesProvider propertiesProvider = package.GetPropertiesProvider();
                    if (propertiesProvider != null && propertiesProvider.HasExtendedProperties(propDefinition.ObjectClass))
                    {
                        propDefinition.AddDefinition(propertiesProvider.GetDefinition(propDefinition.ObjectClass));
                    }
                }
            }

			// Hide the properties we don't want to see
			Attribute[] attrs = { BrowsableAttribute.No };
			// Hidden from the property grid and kept out of export, because these hold per-user
			// working state.
			KeyValuePair<string, string>[] extraAttrs = { new KeyValuePair<string, string>("FlagExport", "false") };

			//We add these two properties that are not normal user properties
			propDefinition.AddDefinition(UserProperties.ActiveVersion, typeof(int), 0, attrs, extraAttrs);
			// Stored as "design:target" pairs joined by commas, e.g. "3:7,5:9" maps design 3 to
			// target 7 and design 5 to target 9.
			propDefinition.AddDefinition(UserProperties.ActiveEnvironments, typeof(string), "", attrs, extraAttrs);
        }

    	public KBVersion KBVersion
    	{
    		get 
			{ 
				// Re-reads whenever the stored id no longer matches the cached version, so changes
				// made through KBVersionId are seen here.
				if ( m_Version == null || m_Version.Id != KBVersionId )
				{
					m_Version = KBVersion.Get( m_KB.GetTarget(), KBVersionId ) ;
				}
				return m_Version; 
			}
    		set 
			{ 
				// Null means the trunk, so the stored id always names an existing version after a
				// set.
				m_Version = value ?? KBVersion.GetTrunk( m_KB.GetTarget() );
				KBVersionId = m_Version.Id ;
			}
    	}

    	public int KBVersionId
    	{
			get 
			{ 
				return GetPropertyValue<int>(UserProperties.ActiveVersion); 
			}
			set
			{
				SetPropertyValue(UserProperties.ActiveVersion, value);
			}
    	}

		/// <summary>
		/// Returns the target model to be used for a given design model, 0 if none.
		/// </summary>
		public int GetTargetModel(KBModel model)
		{
			// Returns 0 when the design model has no target recorded.
			EnsureTargetModels() ;
				
			int targetModel ;
			if ( !m_TargetModels.TryGetValue( model.Id, out targetModel ) )
			{
				return 0 ;
			}

			return targetModel ;
		}

	    private void EnsureTargetModels()
	    {
		    // Parsed only once; later changes go through SetTargetModel, which keeps this cache
		    // and the property in step.
		    if (m_TargetModels != null)
			    return;

		    m_TargetModels = new Dictionary<int, int>();

		    string targetEnvs = GetPropertyValue<string>(UserProperties.ActiveEnvironments);
		    if (!string.IsNullOrEmpty(targetEnvs))
		    {
			    foreach (string s in targetEnvs.Split(','))
			    {
				    string []entry = s.Split(':');
				    // Entries not made of exactly two parts are skipped; int.Parse still throws
				    // when a part is not an integer.
				    if (entry.Length == 2)
				    {
					    m_TargetModels[int.Parse(entry[0])] = int.Parse(entry[1]);
				    }
			    }
		    }
	    }

	    /// <summary>
        /// Sets the current target model the user is using with a given design model.
        /// </summary>
        /// <param name="design">The design model</param>
        /// <param name="target">The target model</param>
        /// <exception cref="ArgumentNullException"><paramref name="design"/> or <paramref name="target"/> are <c>null</c>.</exception>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="design"/> is not a design model or <paramref name="target"/> is not a target model.</exception>
        public void SetTargetModel(KBModel design, KBModel target)
        {
			if ( design == null )
			{
				throw new ArgumentNullException("design");
			}

			if ( target == null )
			{
				throw new ArgumentNullException("target");
			}

			if ( design.Type != ModelType.Design )
			{
				throw new ArgumentOutOfRangeException("design");
			}

			if (target.Type != ModelType.Target)
			{
				throw new ArgumentOutOfRangeException("target");
			}

			// The target must belong to this design model; otherwise the pairing would be stored
			// for the wrong design.
			if (design.Id != target.GetDesignModel().Id)
			{
				throw new InvalidOperationException(string.Format("Model {0} cannot be used as model {1} design model because it is model {2}", design.Id, target.Id, target.GetDesignModel().Id));
			}
			EnsureTargetModels();
			
			if (m_TargetModels != null)
			{
				// Detects a first assignment or a different target, so unchanged selections fire
				// no notification.
				bool versionChanged = !m_TargetModels.TryGetValue( design.Id, out int prevTargetModel ) || prevTargetModel != target.Id ;

                m_TargetModels[design.Id] = target.Id;

                //Create string representation of the dictionary
                StringBuilder b = new StringBuilder();
                // Rewrites the whole dictionary, so the property always mirrors every pair
                // currently held.
                string prefix = "";
                foreach (var item in m_TargetModels)
                {
                    b.Append(prefix).Append(item.Key).Append(':').Append(item.Value);
                    prefix = ",";
                }
				SetPropertyValue(UserProperties.ActiveEnvironments, b.ToString());

				if ( versionChanged )
				{
					KBVersion designVersion = design.KBVersion ;

					// Only switches the active environment when the design model belongs to the
					// version the user is working on.
					if ( designVersion != null && KBVersionId == designVersion.Id )
					{
						// The currently selected model is a design model from the current version
						design.Environment.TargetModel = null ;
						// Set target model to active
						KBStateManager.SetActive( "CurrentEnvironment", target ) ;
						target.KB.NotifyTargetEnvironmentChanged() ;
					}
				}
			}
        }

		/// <summary>
		/// Saves the user and resets its mode.
		/// </summary>
		public override void Save()
		{
			base.Save();

			// Reset after the base save so the user counts as unchanged again.
			this.Mode = global::Jalnora.Common.Mode.Default ;
		}
	}
}
