// Stands in for Xamarin.Essentials.DeviceInfo: the model name of the stand-in device.
namespace Xamarin.Essentials
{
    public static partial class DeviceInfo
    {
        public static string Model { get; } = "Linux stand-in";
    }
}
