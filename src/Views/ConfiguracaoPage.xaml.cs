/*
 * Content page whose constructor only builds its UI from compiled XAML through
 * InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace XF_MasterDetail.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConfiguracaoPage : ContentPage
	{
		public ConfiguracaoPage ()
		{
			InitializeComponent ();
		}
	}
}
