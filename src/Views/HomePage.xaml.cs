/*
 * Content page that only loads its compiled XAML layout in its constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace XF_MasterDetail.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HomePage : ContentPage
	{
		public HomePage ()
		{
			InitializeComponent ();
		}
	}
}
