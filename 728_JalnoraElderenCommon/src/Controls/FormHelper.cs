/*
 * Collects the controls of a knowledge base object from whichever parts it has. API and SuperApp
 * objects read a single source part, while others concatenate web form, layout, win form and
 * menubar controls. Each part's control list is cached in ScopedValuesCache against the object's
 * LockObject, together with the part's last-modification stamp, and is rebuilt only when that
 * stamp changes. GetLastModificationCheck exposes a stamp that callers can compare.
 */
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.APIObject;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Parts.WinForm;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Controls
{
	public static class FormHelper
	{
		public static IEnumerable<IGxControl> GetControlByName (KBObject obj, string name)
		{
			// Matching uses invariant culture and ignores case, so 'BtnOk' and 'btnok' both match.
			// Several controls can be returned.
			return GetControls (obj).Where (gxControl => StringComparer.InvariantCultureIgnoreCase.Equals (gxControl.Name, name));
		}

		public static IEnumerable<IGxControl> GetControls (KBObject obj)
		{
			if(obj == null)
				return Enumerable.Empty<IGxControl>();
			if (obj is API)
				return GetAPIObjectControls(obj);
			else if (obj is SuperApp)
				return GetSuperAppControls(obj);
			else
				return GetWebFormControls (obj)
						.Concat (GetLayoutControls (obj))
						.Concat (GetWinFormControls (obj))
						.Concat(GetMenubarControls(obj));
		}
		
		/// <summary>
		/// Returns -1 for a null object and 0 when no relevant part carries a stamp, so callers can
		/// tell the two cases apart.
		/// </summary>
		public static int GetLastModificationCheck(KBObject obj)
		{
			if (obj == null)
				return -1;

			if (obj is API)
				return obj.Parts.Get<ServiceGroupSourcePart>()?.LastModification ?? 0;
			WebFormPart webPart = obj.Parts.Get<WebFormPart>();
			if(webPart==null)
			{
				//Dinamico y Abstract SDT's podrian no tener WebFormPart
				int? check = obj.Parts.Get<LayoutPart>()?.LastModification ?? obj.Parts.Get<WinFormPart>()?.LastModification ?? obj.Parts.Get<MenubarPart>()?.LastModification;
				return check.GetValueOrDefault ();
			}

			return webPart.LastModification;
		}

		static IEnumerable<IGxControl> GetOrCache<TKBObjectPart> (KBObject obj, string cacheKey, Func<TKBObjectPart, int> getLastModification, Func<TKBObjectPart, IEnumerable<IGxControl>> loader) where TKBObjectPart : KBObjectPart
		{
			TKBObjectPart part = obj.Parts.Get<TKBObjectPart> ();
			// A missing part yields an empty sequence without touching the cache.
			if (part == null)
				return Enumerable.Empty<IGxControl> ();

			return GetOrCache (part, cacheKey, getLastModification (part), loader);
		}

        static IEnumerable<IGxControl> GetOrCache<TKBObjectPart>(TKBObjectPart part, string cacheKey, int lastModification, Func<TKBObjectPart, IEnumerable<IGxControl>> loader)
            where TKBObjectPart : KBObjectPart
        {
            IApplyDefaultTarget kbObj = part.KBObject;
			//Hay que cachear en un scope del kbObj, ya que el evento de cierre de scope se genera cuando sale de este metodo, y lo importante es que este cachcheado cuando se pida el parte en el metodo donde entraron a este evento.
			(IEnumerable<IGxControl> compCollection, int lastMod) fromCache;
            // A cached entry is reused only when its stamp equals the current one: a stored stamp
            // of 5 against a part now at 6 triggers a reload.
            if (!ScopedValuesCache.TryGetValue(kbObj.LockObject, cacheKey, out fromCache) || fromCache.lastMod != lastModification)
            {
                using (new ScopedValuesCache())
				{
					// To avoid endless recursion when requesting the webform to the same object
					fromCache.compCollection = Enumerable.Empty<IGxControl>();
					fromCache.lastMod = lastModification;
					ScopedValuesCache.SetValue(kbObj.LockObject, cacheKey, fromCache);

					// ToList materializes the loader's result inside the inner scope, so later
					// enumeration does not run the loader again.
					fromCache.compCollection = loader(part).ToList();
				}
				// Written again after the inner using block, so the entry holds the loaded list
				// rather than the empty placeholder set before loading.
				ScopedValuesCache.SetValue(kbObj.LockObject, cacheKey, fromCache);
            }
            return fromCache.compCollection;
        }

        static IEnumerable<IGxControl> GetWebFormControls (KBObject obj)
		{
			return GetOrCache <Jalnora.Elderen.Common.Parts.WebFormPart> (obj, "WebControlsCache", webForm => webForm.LastModification, WebFormHelper.GetPartControls);
		}

		static IEnumerable<IGxControl> GetLayoutControls (KBObject obj)
		{
			return GetOrCache<Jalnora.Elderen.Common.Parts.LayoutPart> (obj, "LayoutControlsCache", layout => layout.LastModification, LayoutHelper.GetPartControls);
		}

		static IEnumerable<IGxControl> GetWinFormControls(KBObject obj)
		{
			return GetOrCache<Jalnora.Elderen.Common.Parts.WinFormPart> (obj, "WinControlsCache", winForm => winForm.LastModification, WinFormHelper.GetPartControls);
		}

		static IEnumerable<IGxControl> GetAPIObjectControls(KBObject obj)
		{
			return GetOrCache<Jalnora.Elderen.Common.Parts.ServiceGroupSourcePart>(obj, "ServiceGroupSourceControlsCache", groupSource => groupSource.LastModification, APIObjectHelper.GetPartControls);
		}

		static IEnumerable<IGxControl> GetSuperAppControls(KBObject obj)
		{
			return GetOrCache<Jalnora.Elderen.Common.Parts.SuperAppSourcePart>(obj, "SuperAppSourceControlsCache", appSource => appSource.LastModification, SuperAppHelper.GetPartControls);
		}

		static IEnumerable<IGxControl> GetMenubarControls(KBObject obj)
		{
			MenubarPart menuPart = obj.Parts.Get<MenubarPart>();
			// When the object has no menubar part of its own, the MENUBAR property can point to
			// another object whose menubar part is used instead. Other options of that property
			// give no controls.
			if (menuPart == null)
			{
				MenubarReference menuRef = obj.GetPropertyValue<MenubarReference>("MENUBAR");
				if (menuRef != null && menuRef.Option == MenubarReference.MenubarOptions.Object)
				{
					menuPart = menuRef.GetKBObject(obj.Model).Parts.Get<MenubarPart>();
				}
			}

			if (menuPart == null)
				return Enumerable.Empty<IGxControl>();

			// Uses the overload that takes a part directly, because the part may belong to the
			// referenced object rather than to obj. The cache entry is then kept on that part's
			// own object.
			return GetOrCache<MenubarPart>(menuPart, "MenuControlsCache", menuPart.LastModification, MenubarHelper.GetPartControls);
		}
	}
}
