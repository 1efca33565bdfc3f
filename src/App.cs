/*
 * Sets MainPage as the app's root page when the app is constructed.
 */
using Xamarin.Forms;

namespace XF_MasterDetail
{
	public class App : Application
	{
		public App ()
		{
			MainPage = new MainPage ();
		}
	}
}
