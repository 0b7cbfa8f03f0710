using System;
using Android.Runtime;

namespace IO.Gsonfire {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.gsonfire']/interface[@name='TypeSelector']"
	/// <summary>
	/// Binds the Java interface that picks the class to deserialize a JSON element into;
	/// ITypeSelectorInvoker (TypeSelector.cs) wraps Java implementations of it.
	/// </summary>
	[Register ("io/gsonfire/TypeSelector", "", "IO.Gsonfire.ITypeSelectorInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface ITypeSelector : IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
