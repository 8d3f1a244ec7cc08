// Stand-in: the deliveries of the legacy web client order.
namespace Vista.Connect.WebClient
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    public class DeliveryCollection : Collection<DeliveryData>
    {
        public DeliveryCollection(IList<DeliveryData> deliveries)
            : base(deliveries)
        {
        }

        /// <summary>Gives each added delivery a new unique DeliveryOrderCode.</summary>
        protected override void InsertItem(int index, DeliveryData item)
        {
            item.DeliveryOrderCode = Guid.NewGuid().ToString("N");
            base.InsertItem(index, item);
        }
    }
}
