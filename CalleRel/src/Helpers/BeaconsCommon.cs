/*
 * Holds shared constants for beacon detection: a region name, a beacon UUID, a major number and a
 * layout string.
 */
namespace CalleRel.Helpers
{
    public class BeaconsCommon
    {
        public const string TAG = "";
        public const string REGION_P0 = "museumBeacons";
        public const string BEACON_UUID = "DBC7183C-7F56-A04D-CA2E-6E74DA0848D4";
        public const int BEACON_MAJOR = 1;
        public const string BEACON_LAYOUT = "m:2-2=02,i:4-19,i:20-21,i:22-23,p:24-24";
    }
}
