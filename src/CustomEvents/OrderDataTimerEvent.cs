using Newtonsoft.Json.Linq;
using System;

namespace ZenbeVel.CustomEvents
{
    /// <summary>
    /// Hands each list that Form_Home's pollers fetch to the subscribed pages. Option tags the list:
    /// 1 pending, 2 accepted, 3 completed, 4 rejected.
    /// </summary>
    public class OrderDataTimerEvent
    {
        public event EventHandler<OrderDataTimerEventArgs> OnUpdateData;

        public int Option { get; private set; }

        // The pollers run on several thread-pool threads; the lock keeps Option and the list paired.
        private readonly object LOCK = new object();

        public void UpdateData(JArray Data, int Option)
        {
            lock (LOCK)
            {
                this.Option = Option;
                OnUpdateData?.Invoke(this, new OrderDataTimerEventArgs() { Data = Data });
            }
        }
    }
}
