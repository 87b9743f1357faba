// Stand-in for Java.Interop's EventHelper (part of the Android platform, Mono.Android): keeps the one
// listener implementor that the events of a bound object share, registering it on first use and
// clearing it when its last handler is removed.
using System;

namespace Java.Interop
{
	public static partial class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || !TryGetTarget (implementor, out impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			TImplementor impl = null;
			if (implementor == null || !TryGetTarget (implementor, out impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				impl.Dispose ();
				implementor = null;
			}
		}

		static bool TryGetTarget<T> (WeakReference reference, out T target) where T : class
		{
			target = reference.Target as T;
			return target != null;
		}
	}
}
