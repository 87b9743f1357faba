// Stand-in for the AR SDK's Java class com.teltador.net.DownloadResponseInfo: the answer of an SDK
// download, handed to the download callbacks.
using System;
using Android.Runtime;

namespace Com.Teltador.Net
{
	[Register ("com/teltador/net/DownloadResponseInfo", DoNotGenerateAcw = true)]
	public partial class DownloadResponseInfo : global::Java.Lang.Object
	{
	}
}
