// Stand-in for Android.Runtime.Extensions: JavaCast, which here is a plain managed cast (null
// stays null; an object of another type throws InvalidCastException, as on a device).
using System;

namespace Android.Runtime {

	public static class Extensions {
		public static TResult JavaCast<TResult> (this IJavaObject instance)
			where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			return instance as TResult ?? throw new InvalidCastException ($"Unable to convert instance of type '{instance.GetType ().FullName}' to type '{typeof (TResult).FullName}'.");
		}
	}
}
