using System;
using System.Collections.Generic;
using AltBeaconOrg.BoundBeacon;
using Java.Lang;

namespace CalleRel.Droid.Bluetooth
{
    /// <summary>
    /// Carries one ranging result: the region that was ranged and the beacons seen in it.
    /// </summary>
    public class RangeEventArgs : EventArgs
    {
        public Region Region { get; set; }

        public ICollection<Beacon> Beacons { get; set; }
    }
    /// <summary>
    /// Bridges the AltBeacon Java callback to a C# event so managed code can subscribe with a plain
    /// handler.
    /// </summary>
    public class RangeNotifier : Java.Lang.Object, IRangeNotifier
    {
        // An EventHandler delegate that is used to notify subscribers
        // that a range collection completed successfully.
        public event EventHandler<RangeEventArgs> DidRangeBeaconsInRegionComplete;

        // Called when we have ranging information to share.
        public void DidRangeBeaconsInRegion(ICollection<Beacon> beacons, Region region)
        {
            OnDidRangeBeaconsInRegion(beacons, region);
        }

        // If we get one or more beacon ranges returned
        // these will be sent to OnDidRangeBeaconsInRegionComplete. We
        // create a RangeEventArgs object to wrap the beacon information for easier
        // marshaling back to C# if needed.
        private void OnDidRangeBeaconsInRegion(ICollection<Beacon> beacons, Region region)
        {
            // Empty or null results are dropped, so subscribers are only ever called with at least
            // one beacon.
            if (beacons == null || beacons.Count == 0) return;

            // Fire the DidRangeBeaconsInRegionComplete event 
            // to notify subscribers
            DidRangeBeaconsInRegionComplete?.Invoke(this, new RangeEventArgs
            {
                Beacons = beacons,
                Region = region
            });
        }
    }
}
