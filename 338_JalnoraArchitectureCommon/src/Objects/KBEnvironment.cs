using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// The environment in which an operation or a query is applied.
	/// </summary>
	/// <remarks>
	/// KB environments are static and cannot be altered after creation. Just create another
	/// instance of KBEnvironment with the desired configuration instead.
	/// </remarks>
	public class KBEnvironment : IDescriptive
	{
		/// <summary>
		/// A weak reference to the source knowledge base for this environment.
		/// </summary>
		private readonly WeakReference<KnowledgeBase> kb;
		
		/// <summary>
		/// Flag needed to avoid disposing the design model when this environment is disposed. This
		/// applies only when temporary environments are created from already opened kbs, since they
		/// are supposed to operate in the context of the actual kb and their destruction (across a
		/// SaveKB or so) would potentially lead them to unconsistency.
		/// </summary>
		private readonly bool lockDesignModel;

		/// <summary>
		/// Returns the target model.
		/// </summary>
		public KBModel TargetModel { get; set; }

		/// <summary>
		/// Returns the design model
		/// </summary>
		public KBModel DesignModel { get; set; }

		/// <summary>
		/// Every constructor goes through this one. The knowledge base is held weakly, so an
		/// environment does not keep a closed base alive, and KB may later return null.
		/// </summary>
		private KBEnvironment(KnowledgeBase kb, KBModel designModel, KBModel targetModel)
		{
			this.kb = new WeakReference<KnowledgeBase>(kb);
			this.DesignModel = designModel;
			this.TargetModel = targetModel;
		}

		/// <summary>
		/// Creates an <see cref="KBEnvironment"/> from another one.
		/// </summary>
		/// <param name="source">Environment from which creating the new one.</param>
		public KBEnvironment(KBEnvironment source)
			: this(source.KB, source.DesignModel, source.TargetModel)
		{
		}

		/// <summary>
		/// Constructor so that this can only be instantiated from the only kb that
		/// uses this.
		/// </summary>
		internal KBEnvironment(KBModel designModel, bool lockDesignModel)
			: this(designModel.KB, designModel, null)
		{
			// When this is set, disposing the environment must leave the design model alone. Other
			// constructors leave it false, and the copy constructor does not carry it over.
			this.lockDesignModel = lockDesignModel;
		}
		
		/// <summary>
		/// Gets the knowledge base in which this environment applies.
		/// </summary>
		public KnowledgeBase KB
		{
			// Returns null once the knowledge base has been collected. Callers such as IsTrunk
			// then fail when they dereference it.
			get
			{ 
				KnowledgeBase target;
				return this.kb.TryGetTarget(out target) ? target : null;
			}
		}

		/// <summary>
		/// Returns whether the environment applies to the trunk or not.
		/// </summary>
		public bool IsTrunk
		{ 
			get
			{ 
				return this.KB.IsModelTrunk(this.DesignModel); 
			}
		}
		
		/// <summary>
		/// Gets the name of the environment: the name of its design model.
		/// </summary>
		public string Name
		{
			get { return this.DesignModel.Name; }
		}

		/// <summary>
		/// Gets the Target Name of the Current KB Model (if model is not trunk).
		/// </summary>
		public string TargetName
		{
			get { return null; }
		}

		/// <summary>
		/// Gets the version name of the targetted model.
		/// </summary>
		public string VersionName
		{
			get { return null; }
		}

		#region Comparison
		/// <summary>
		/// Returns a hash for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms
		/// and data structures like a hash table.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash is built from the same three parts that Equals compares. A collected KB and
			// a null TargetModel each add 0, so before and after collection the hash can differ
			// for the same instance.
			KnowledgeBase knowledgeBase = this.KB;
			int num1 = (knowledgeBase != null) ? knowledgeBase.GetHashCode() : 0;
			// DesignModel is assumed never null here and in Equals. An environment without a
			// design model throws in both.
			int num2 = this.DesignModel.GetHashCode();
			int num3 = (this.TargetModel != null) ? this.TargetModel.GetHashCode() : 0;
			return ((num1 ^ num2) ^ num3);
		}

		/// <summary>
		/// Compares two KB environments for equality.
		/// </summary>
		/// <param name="obj">Object to compare with this.</param>
		/// <returns><value>true</value> if both environments are equal.</returns>
		public override bool Equals(object obj)
		{
			KBEnvironment env = obj as KBEnvironment;
			if (env == null) return false;
			
			// A cheap hash check rejects most unequal environments before the field comparisons.
			if (obj.GetHashCode() != this.GetHashCode()) return false;
			
			// Maybe not the same kb if we're comparing weakrefs
			KnowledgeBase kb1 = this.KB;
			KnowledgeBase kb2 = env.KB;
			// If either knowledge base has been collected, the environments never compare equal,
			// even an instance with itself through Equals.
			if ((kb1 == null) || (kb2 == null)) return false;
			if (!kb1.Equals(kb2)) return false;
			
			if (!this.DesignModel.Equals(env.DesignModel)) return false;
			
			// The target models must both be null, or both be set and equal.
			if (this.TargetModel != null)
			{
				if (env.TargetModel == null) return false;

				if (!this.TargetModel.Equals(env.TargetModel)) return false;
			}
			else
			{
				if (env.TargetModel != null) return false;
			}
			
			return true;
		}

		/// <summary>
		/// Checks for equality between two environments.
		/// </summary>
		/// <param name="left">An environment.</param>
		/// <param name="right">Another environment.</param>
		/// <returns><value>true</value> if they are equal, <value>false</value> otherwise.</returns>
		public static bool operator ==(KBEnvironment left, KBEnvironment right)
		{
			// Goes through the default comparer, which handles nulls and then calls Equals. This
			// avoids recursing into this operator.
			return EqualityComparer<KBEnvironment>.Default.Equals(left, right);
		}

		/// <summary>
		/// Checks for no equality between two environments.
		/// </summary>
		/// <param name="left">An environment.</param>
		/// <param name="right">Another environment.</param>
		/// <returns><value>false</value> if they are equal, <value>true</value> otherwise.</returns>
		public static bool operator !=(KBEnvironment left, KBEnvironment right)
		{
			return !EqualityComparer<KBEnvironment>.Default.Equals(left, right);
		}
		#endregion

		#region IDescriptive Members
		string IDescriptive.Type => IDescriptiveExtensions.GetType(this);

		string IDescriptive.Description => IDescriptiveExtensions.GetDescription(this);

		bool IDescriptive.IsReadOnly => false;

		#endregion

		#region Model handling
		/// <summary>
		/// This method returns a query applied to all the models of the kb which match the targeted ones.
		/// </summary>
		/// <returns>A query applied to the matching models of the kb</returns>
		public IEnumerable<KBModel> Models
		{
			[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
			get	{ return null; }
		}

		/// <summary>
		/// Finds the prototype models for an existing design model set.
		/// </summary>
		/// <param name="designModel">Design model.</param>
		/// <returns>An enumeration over the available prototype models.</returns>
		public static IEnumerable<KBModel> GetPrototypeModels(KBModel designModel)
		{
			return null;
		}

		/// <summary>
		/// Returns the Trunk Model. Also called Primary Design model.
		/// </summary>
		/// <param name="kb">The kb for which calculating the design trunk.</param>
		/// <returns>The edited model for the original timeline</returns>
		public static KBModel GetDesignTrunkModel(KnowledgeBase kb)
		{
			// The trunk, or primary design, model is simply the design model of the knowledge
			// base. The kb argument must not be null.
			return kb.DesignModel;
		}
		#endregion
	}
}
