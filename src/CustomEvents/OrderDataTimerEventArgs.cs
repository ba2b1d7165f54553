/*
 * Carries the order list that OrderDataTimerEvent passes to OnUpdateData subscribers.
 */
using Newtonsoft.Json.Linq;
using System;

namespace ZenbeVel.CustomEvents
{
    public class OrderDataTimerEventArgs : EventArgs
    {
        public JArray Data { get; set; }
    }
}
