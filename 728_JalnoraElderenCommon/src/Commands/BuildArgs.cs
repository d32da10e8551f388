/*
 * Bundles the inputs of a build: a development working set, the BuildOptions flags, the keys of
 * the objects to build, optional execution parameters and an optional custom command set. Every
 * constructor funnels into the working-set constructor. The design and target models are read
 * through the working set, not stored.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Commands
{
    public class BuildArgs
	{
		#region Constructor

		public BuildArgs(KBModel model, BuildOptions options)
            : this(model, options, null)
		{ }

		public BuildArgs(KBModel model, BuildOptions options, IEnumerable<EntityKey> buildObjKeys)
            : this(new DevelopmentWorkingSet(model), options, buildObjKeys)
		{ }

        public BuildArgs(DevelopmentWorkingSet modelSet, BuildOptions options)
            : this(modelSet, options, null)
        { }

        public BuildArgs(DevelopmentWorkingSet modelSet, BuildOptions options, IEnumerable<EntityKey> buildObjKeys)
        {
            this.ModelSet = modelSet;
            this.Options = options;
            // A null key list becomes an empty sequence, so readers of BuildObjKeys never need a
            // null check.
            this.BuildObjKeys = buildObjKeys ?? Enumerable.Empty<EntityKey>();
		}

		#endregion

        #region Public Methods

        public DevelopmentWorkingSet ModelSet { get; }
        
        public string ExecuteParams { get; set; }

        public IEnumerable<EntityKey> BuildObjKeys { get; }

        public BuildOptions Options { get; set; }

        public BuildCommandFilter.CommandSet CustomBuild { get; set; }

        public KBModel DesignModel => ModelSet.DesignModel;

        public KBModel TargetModel => ModelSet.WorkingModel;

        public bool HasOption(BuildOptions options)
        {
            // True when any flag in options is set, not all of them: with Options = BuildCalled,
            // HasOption(BuildCalled | Rebuild) is true.
            return (this.Options & options) != 0;
        }

		#endregion
    }
}
