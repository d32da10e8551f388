/*
 * Binds component events for the designer without generating any code. Method names are fixed, no
 * existing methods are offered, and a request to show code runs the control's default action
 * instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.CodeDom;
using System.Collections;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.WinEditor.DesignerControl.Services
{
    public class EventServices : EventBindingService
    {
        public EventServices(IServiceProvider provider)
            : base(provider)
        {
        }

        protected override string CreateUniqueMethodName(IComponent component, EventDescriptor e)
        {
            // Every IDesignControl gets the same name "Event"; other components get an empty
            // string.
            if (component is IDesignControl)
                return "Event";

            return "";
        }

        protected override ICollection GetCompatibleMethods(EventDescriptor e)
        {
            return new ArrayList(); //No compatigle methods, since no event can ever be created
        }

        protected override bool ShowCode(IComponent component, EventDescriptor e, string methodName)
        {
            // For an IDesignControl, an event request runs DoDefaultAction; every ShowCode
            // overload reports success.
            IDesignControl control = component as IDesignControl;

            if (component is IDesignControl)
                control.DoDefaultAction();

            return true;
        }

        protected override bool ShowCode(int lineNumber)
        {
            return true;
        }

        protected override bool ShowCode()
        {
            return true;
        }
    }
}
