/*
 * Passes a change of a variable's based-on reference to the domain or attribute handler, so the
 * variable's type properties follow the base. Clearing the reference resets DomainKey and
 * VarBasedOn, then replays the old base to the matching handler as a change from that value to
 * null. Setting a reference first checks for a cyclic domain chain, and otherwise replays the new
 * key as a change from null. Resets do nothing.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class BasedOnReferenceAfterSetValueHandler : IAfterSetValueHandler
	{
		/// <summary>
		/// Delegate handlers reused on every call. The change args passed to them are built here,
		/// with this handler as the sender.
		/// </summary>
		private readonly IAfterSetValueHandler m_DomainHandler = new DomainKeyAfterSetValueHandler();
		private readonly IAfterSetValueHandler m_AttributeHandler = new VarBasedOnAfterSetValueHandler();

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PropertyManager pm = properties as PropertyManager;
			if (pm == null)
				return;

			if (e.Value == null)
			{
				pm.BulkResetProperties("DomainKey", "VarBasedOn");
			}

			// Still in the cleared case: only an old BasedOnReference of Attribute or Domain kind
			// is forwarded, and any other old value ends the call after the bulk reset.
			if (e.Value == null)
			{
				if (e.OldValue == null)
					return;

				BasedOnReference oldBase = e.OldValue as BasedOnReference; //Variable type reference
				if (oldBase == null)
					return;

				if (oldBase.BasedOn == BasedOnType.Attribute)
				{
					Attribute attribute = Attribute.Get(ResolverHelper.GetModel(properties), oldBase.Key.Id);
					PropertyValueChangedArgs args = new PropertyValueChangedArgs(this, "VarBasedOn", null,
						new AttributeVariableReference(attribute));
					m_AttributeHandler.OnAfterSetValueHandler(properties, args);
					return;
				}
				else if (oldBase.BasedOn == BasedOnType.Domain)
				{
					PropertyValueChangedArgs args = new PropertyValueChangedArgs(this, "DomainKey", null, oldBase.Key);
					m_DomainHandler.OnAfterSetValueHandler(properties, args);
					return;
				}
			}
			else
			{
				BasedOnReference newBase = e.Value as BasedOnReference; //Variable type reference

				if (newBase == null)
					return;

                // Variable has a circular reference to itself.
                KBObject currentObject = pm.Owner as KBObject;
                // SDT bases skip the cycle check. On a cycle, idBasedOn, DomainKey and VarBasedOn
                // are all reset and no delegate is called.
                if (newBase.BasedOn != BasedOnType.SDT && currentObject != null && IsCyclicDefinition(currentObject, newBase.Key))
                {
                    pm.BulkResetProperties("idBasedOn", "DomainKey", "VarBasedOn");
                    return;
                }

				if (newBase.BasedOn == BasedOnType.Attribute)
				{
					Attribute attribute = Attribute.Get(ResolverHelper.GetModel(properties), newBase.Key.Id);
					PropertyValueChangedArgs args = new PropertyValueChangedArgs(this, "VarBasedOn", new AttributeVariableReference(attribute), null);
					m_AttributeHandler.OnAfterSetValueHandler(properties, args);
					return;
				}
				else if (newBase.BasedOn == BasedOnType.Domain)
				{
					PropertyValueChangedArgs args = new PropertyValueChangedArgs(this, "DomainKey", newBase.Key, null);
					m_DomainHandler.OnAfterSetValueHandler(properties, args);
				}
			}
		}

        /// <summary>
        /// Follows DomainKey links starting at basedOnKey. It returns true once a key equals the
        /// owner's key, and false when the chain reaches a null key or an object that can't be
        /// found. Example: owner A is based on B, and B's DomainKey is A. The first pass compares A
        /// with B and then reads A, and the second pass matches, giving true.
        /// </summary>
        public static bool IsCyclicDefinition(KBObject baseableObj, EntityKey basedOnKey)
        {
            while (basedOnKey != null)
            {
                if (baseableObj.Key == basedOnKey)
                {
                    return true;
                }

                KBObject obj = KBObject.Get(baseableObj.Model, basedOnKey);
                if (obj == null)
                {
                    return false;
                }

                basedOnKey = obj.GetPropertyValue<EntityKey>("DomainKey");
            }

            return false;
        }

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{

		}
	}
}
