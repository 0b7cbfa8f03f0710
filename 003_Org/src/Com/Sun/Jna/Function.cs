using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sun.Jna {

	/// <summary>
	/// Binds the Java pointer to a native function, as NativeLibrary.GetFunction returns it. A
	/// PostCallRead argument (StringArray) is read back after the call.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sun.jna']/class[@name='Function']"
	[global::Android.Runtime.Register ("com/sun/jna/Function", DoNotGenerateAcw=true)]
	public class Function : global::Com.Sun.Jna.Pointer {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/sun/jna/Function", typeof (Function));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Function (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.sun.jna']/interface[@name='Function.PostCallRead']"
		[Register ("com/sun/jna/Function$PostCallRead", "", "Com.Sun.Jna.Function/IPostCallReadInvoker")]
		public partial interface IPostCallRead : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sun.jna']/interface[@name='Function.PostCallRead']/method[@name='read' and count(parameter)=0]"
			[Register ("read", "()V", "GetReadHandler:Com.Sun.Jna.Function/IPostCallReadInvoker, DralaFen")]
			void Read ();
		}
	}
}
