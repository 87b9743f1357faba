using Android.Runtime;

namespace Com.Teltador.Discover
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.teltador.discover']/interface[@name='IDiscoverListener']"
	[Register ("com/teltador/discover/IDiscoverListener", "", "Com.Teltador.Discover.IDiscoverListenerInvoker")]
	public partial interface IDiscoverListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.discover']/interface[@name='IDiscoverListener']/method[@name='InterestPointFound' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("InterestPointFound", "(I)V", "GetInterestPointFound_IHandler:Com.Teltador.Discover.IDiscoverListenerInvoker, Com.Teltador.AR.Discover")]
		void InterestPointFound (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.teltador.discover']/interface[@name='IDiscoverListener']/method[@name='InterestPointLost' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("InterestPointLost", "(I)V", "GetInterestPointLost_IHandler:Com.Teltador.Discover.IDiscoverListenerInvoker, Com.Teltador.AR.Discover")]
		void InterestPointLost (int p0);

	}
}
