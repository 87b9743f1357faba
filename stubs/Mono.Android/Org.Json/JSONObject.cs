// Stand-in for Org.Json.JSONObject of the Android platform (Mono.Android).
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object
	{
	}
}
