/*
 * Holds a GxEnvironment behind a read-write Environment property. The constructor ignores its
 * KBModel argument, so Environment stays null until it is assigned.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Objects
{
    public class ModelFacade
    {
        //Holds the current environment
        private GxEnvironment environment;
        public GxEnvironment Environment
        {
            get { return environment; }
            set { environment = value; }
        }

        public ModelFacade(KBModel modelKey)
        { }
    }
}
