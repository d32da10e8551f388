/*
 * Keeps one object node's icon overlays per state string, along with the object-state info
 * computed from each, so an icon lookup can prefer the computed icon over the plain overlay.
 * SetIconOverlay edits both dictionaries together, UpdateStates refills the state info through
 * UIServices.Objects at most about once per second, and GetOrDefault reads the result, falling
 * back to the "default" entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes
{
    public class ObjectNodeIconStateUpdater
    {
        private Dictionary<String, IconOverlay> overlays;
        private ObjectNode basenode;
        /// <summary>
        /// Has the same keys as overlays, with each value null until UpdateStates computes it for
        /// that state.
        /// </summary>
        Dictionary<string, KBObjectStateInfo> m_KBObjectStateMap;
        DateTime m_LastState;

        public ObjectNodeIconStateUpdater(ObjectNode node, IconOverlay defautOverlay)
        {
            basenode = node;            
            overlays = new Dictionary<string,IconOverlay>();
            overlays["default"] = defautOverlay;

            m_KBObjectStateMap = new Dictionary<string, KBObjectStateInfo>();
            m_KBObjectStateMap["default"] = null;
        }

        public void SetIconOverlay(string state, IconOverlay overlay)
        {
            // The "default" overlay can't be removed. A null overlay removes any other state from
            // both maps, while a new overlay resets that state's cached info to null.
            if (state == "default" && overlay == null)
                return;
            if (overlay == null)
            {
                overlays.Remove(state);

                m_KBObjectStateMap.Remove(state);
            }
            else
            {
                overlays[state] = overlay;

                m_KBObjectStateMap[state] = null;
            }
        }

        public Icon GetOrDefault(string state)
        {
            IconOverlay overlay;
            // An unknown state or a null overlay falls back to the default entry, so with no
            // "selected" overlay, GetOrDefault("selected") returns the default icon.
            if (!overlays.TryGetValue(state, out overlay) || (overlay == null))
            {
                state = "default";
                overlay = overlays["default"];
            }

            KBObjectStateInfo info;
            if (m_KBObjectStateMap.TryGetValue(state, out info) && info != null)
            {
                if (info.Icon != null)
                    return info.Icon;
            }
            return overlay.Icon;
        }

        public void UpdateStates()
        {
            DateTime now = DateTime.UtcNow;

            // Every state is refreshed when the default info is still null or when more than one
            // second has passed since the last refresh. Otherwise the cached results are kept, so
            // a state reset by SetIconOverlay waits for the next full refresh.
            if (m_KBObjectStateMap["default"] == null ||
                now.Subtract(m_LastState) > TimeSpan.FromSeconds(1))
            {
                foreach (string key in overlays.Keys)
                {
                    if (overlays[key] == null)
                        continue;
                    m_KBObjectStateMap[key] = UIServices.Objects.GetKBObjectState(basenode.ObjectData, overlays[key]);
                }
                
                m_LastState = now;
            }
        }
    }
}
