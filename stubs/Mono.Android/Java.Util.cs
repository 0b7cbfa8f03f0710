// Stand-in for Mono.Android/Java.Interop: the Java.Util types that binding code uses.
using System;
using Android.Runtime;

namespace Java.Util {

	[Register ("java/util/EventListener")]
	public interface IEventListener : IJavaObject {
	}

	[Register ("java/util/Iterator")]
	public interface IIterator : IJavaObject {
		bool HasNext ();
		Java.Lang.Object Next ();
	}

	[Register ("java/util/Comparator")]
	public interface IComparator : IJavaObject {
	}

	[Register ("java/util/NavigableMap")]
	public interface INavigableMap : IJavaObject {
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable {
		internal Locale (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java's Locale lowercases the language and throws on null; here it is kept as given, with
		/// null becoming empty.
		/// </summary>
		public Locale (string language)
		{
			Language = language ?? "";
		}

		public string Language { get; } = "";

		/// <summary>
		/// Starts as English, where Java's default comes from the device.
		/// </summary>
		public static Locale Default { get; set; } = new Locale ("en");

		/// <summary>
		/// The category is ignored and the general Default replaced; Java sets only that category's
		/// default.
		/// </summary>
		public static void SetDefault (Category category, Locale newLocale) => Default = newLocale;

		public override string ToString () => Language;

		[Register ("java/util/Locale$Category", DoNotGenerateAcw = true)]
		public sealed class Category : Java.Lang.Enum {
			Category ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}

			public static Category Display { get; } = new Category ();
		}
	}

	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public abstract class TimeZone : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable {
		protected TimeZone (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable {
		protected Date (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable {
		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/util/GregorianCalendar", DoNotGenerateAcw = true)]
	public class GregorianCalendar : Calendar {
		protected GregorianCalendar (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/util/EnumSet", DoNotGenerateAcw = true)]
	public abstract class EnumSet : Java.Lang.Object, Java.IO.ISerializable, Java.Lang.ICloneable, Java.Lang.IIterable {
		protected EnumSet (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// A bound call: there is no Java set behind it.
		public virtual IIterator Iterator () => null;
	}

	[Register ("java/util/EventObject", DoNotGenerateAcw = true)]
	public class EventObject : Java.Lang.Object, Java.IO.ISerializable {
		protected EventObject (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
