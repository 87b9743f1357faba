/*
 * Shares the display scale and device model through two static fields.
 */
namespace CalleRel
{
	public class DeviceData
	{
		public static double DisplayScale;

		public static string DeviceModel;
	}
}
