/*
 * Fills a side menu with three entries, each naming a page type, and starts on the home page. On
 * each selection it replaces the detail area with a new navigation page for the chosen type, then
 * hides the menu.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XF_MasterDetail.Menu;
using XF_MasterDetail.Views;

namespace XF_MasterDetail
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainPage : MasterDetailPage
	{
		public MainPage ()
		{
			InitializeComponent ();
			listView.ItemsSource = new List<MasterPageItem> {
				new MasterPageItem { Title = "Home", Icon = "home.png", TargetType = typeof (HomePage) },
				new MasterPageItem { Title = "Configurações", Icon = "settings.png", TargetType = typeof (ConfiguracaoPage) },
				new MasterPageItem { Title = "Logout", Icon = "logout.png", TargetType = typeof (LogoutPage) }
			};
			Detail = new NavigationPage (new HomePage ());
		}

		void OnItemSelected (object sender, SelectedItemChangedEventArgs e)
		{
			var item = (MasterPageItem)e.SelectedItem;
			// A fresh instance is made on every selection, so pages keep no state between visits,
			// and each target type needs a public parameterless constructor.
			Detail = new NavigationPage ((Page)Activator.CreateInstance (item.TargetType));
			IsPresented = false;
		}
	}
}
