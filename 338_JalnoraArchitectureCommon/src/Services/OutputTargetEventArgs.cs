/*
 * Event data for an output target: an id and an IOutputTarget fixed at construction, plus a
 * message any handler may set.
 */
using System;

namespace Jalnora.Architecture.Common.Services
{
    #region Using directives.
    // ----------------------------------------------------------------------

    using System;

    using Jalnora.Common.Framework;
    using Jalnora.Udm.Framework;

    #endregion

    public class OutputTargetEventArgs : EventArgs
    {
        #region Construction
        /// <summary>
        /// The name argument becomes Id, and both read-only fields can be assigned only here.
        /// </summary>
        public OutputTargetEventArgs(string name, IOutputTarget output)
        {
            this._id = name;
            this._target = output;
        }
        #endregion

        #region Properties
        private readonly string _id;
        public string Id
        {
            get
            {
                return this._id;
            }
        }

        private readonly IOutputTarget _target;
        public IOutputTarget Target
        {
            get
            {
                return this._target;
            }
        }

        /// <summary>
        /// An auto-property with no initializer, so it is null until set.
        /// </summary>
        public string Message { get; set; }
        #endregion
    }
}
