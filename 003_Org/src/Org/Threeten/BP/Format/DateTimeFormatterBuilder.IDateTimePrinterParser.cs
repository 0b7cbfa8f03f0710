using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Threeten.BP.Format {
	public sealed partial class DateTimeFormatterBuilder {
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.threeten.bp.format']/interface[@name='DateTimeFormatterBuilder.DateTimePrinterParser']"
		/// <summary>
		/// Binds the Java interface of one step of a formatter (print and parse); the nested
		/// printer-parsers of DateTimeFormatterBuilder implement it, and IDateTimePrinterParserInvoker
		/// wraps other Java implementations.
		/// </summary>
		[Register ("org/threeten/bp/format/DateTimeFormatterBuilder$DateTimePrinterParser", "", "Org.Threeten.BP.Format.DateTimeFormatterBuilder/IDateTimePrinterParserInvoker")]
		public partial interface IDateTimePrinterParser : IJavaObject, IJavaPeerable {
		}
	}
}
