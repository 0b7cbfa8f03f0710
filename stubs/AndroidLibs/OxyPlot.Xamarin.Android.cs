// Stand-in for OxyPlot.Xamarin.Android's PlotView (the Android view that draws an OxyPlot model):
// it holds its model and, as the real view does when a model is set or the plot is invalidated,
// updates the model (OxyPlot.Core, the real package), which assigns the series' default colours.
// Nothing is drawn.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using OxyPlot;

namespace OxyPlot.Xamarin.Android {

	[Register ("oxyplot/xamarin/android/PlotView", DoNotGenerateAcw = true)]
	public class PlotView : View {
		PlotModel model;

		public PlotView (Context context) : base (context) { }
		public PlotView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public PlotModel Model {
			get => model;
			set {
				if (model == value)
					return;
				model = value;
				InvalidatePlot (true);
			}
		}

		public void InvalidatePlot (bool updateData = true)
		{
			((IPlotModel) model)?.Update (updateData);
		}
	}
}
