// Stands in for Xamarin.Essentials.Connectivity (device network state). The stand-in device's
// network state is a setting: it starts from the environment variable
// XAMARIN_ESSENTIALS_NETWORK_ACCESS (the one that the Android ConnectivityManager stand-in reads; a
// NetworkAccess name, e.g. None; Internet when unset) and can be changed at run time through
// NetworkAccess.
using System;

namespace Xamarin.Essentials
{
    public static partial class Connectivity
    {
        static NetworkAccess? _networkAccess;

        public static NetworkAccess NetworkAccess
        {
            get
            {
                if (_networkAccess == null)
                {
                    NetworkAccess access;
                    var configured = Environment.GetEnvironmentVariable(global::Android.Net.ConnectivityManager.NetworkAccessVariable);
                    _networkAccess = Enum.TryParse(configured, true, out access) ? access : NetworkAccess.Internet;
                }
                return _networkAccess.Value;
            }
            set => _networkAccess = value;
        }
    }

    public enum NetworkAccess
    {
        Unknown,
        None,
        Internet
    }
}
