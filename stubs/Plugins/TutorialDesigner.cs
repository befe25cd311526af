// Stand-in for the Tutorial Designer asset's event API. The tutorial graphs are asset data, not here: an event is
// printed and remembered.
using System.Collections.Generic;
using UnityEngine;

namespace TutorialDesigner
{
    public static class EventManager
    {
        public static readonly List<string> Triggered = new List<string>();

        public static void TriggerEvent(string eventName)
        {
            Triggered.Add(eventName);
            Debug.Log("[tutorial event] " + eventName);
        }
    }
}
