// Stand-in for Java.Interop's IJavaPeerable (part of the Android platform, Mono.Android): a managed
// object that has a Java peer.
namespace Java.Interop
{
	public partial interface IJavaPeerable
	{
	}
}
