// Stand-in for the View's transform properties (translation, pivot, rotation), which page
// transformers set; nothing is drawn here, so the view only holds them.
namespace Android.Views {

	public partial class View {
		public float TranslationX { get; set; }
		public float TranslationY { get; set; }
		public float PivotX { get; set; }
		public float RotationY { get; set; }
	}
}
