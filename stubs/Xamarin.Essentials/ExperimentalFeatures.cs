// Stands in for Xamarin.Essentials.ExperimentalFeatures: remembers which features the app enabled.
using System.Collections.Generic;

namespace Xamarin.Essentials
{
    public static partial class ExperimentalFeatures
    {
        static readonly HashSet<string> _enabled = new HashSet<string>();

        public static void Enable(params string[] featureNames)
        {
            lock (_enabled)
            {
                foreach (var name in featureNames)
                    _enabled.Add(name);
            }
        }
    }
}
