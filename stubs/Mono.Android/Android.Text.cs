// Stand-in for Mono.Android: the Android.Text event arguments of a TextView's text watchers.
using System;
using System.Collections.Generic;

namespace Android.Text {

	public class TextChangedEventArgs : EventArgs {
		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after)
		{
			Text = text;
			Start = start;
			BeforeCount = before;
			AfterCount = after;
		}

		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	public class AfterTextChangedEventArgs : EventArgs {
		public AfterTextChangedEventArgs (string editable)
		{
			Editable = editable;
		}

		// An IEditable on a device; here the text itself.
		public string Editable { get; }
	}
}
