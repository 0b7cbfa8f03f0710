namespace Xamarin.Android.Tools
{
}
