/*
 * Starts the app through the host platform services. Checks that it opens on the home page with
 * three menu entries in order, and that choosing the third entry shows the logout page and closes
 * the menu.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xunit;
using XF_MasterDetail;
using XF_MasterDetail.Menu;
using XF_MasterDetail.Views;

public class AppTests
{
	static MainPage Start ()
	{
		Host.Platform.Init ();
		return (MainPage)new App ().MainPage;
	}

	static ListView Menu (MainPage page) => (ListView)((ContentPage)page.Master).Content;

	[Fact]
	public void StartShowsHomeAndTheMenu ()
	{
		var page = Start ();
		Assert.IsType<HomePage> (((NavigationPage)page.Detail).CurrentPage);
		var items = (IEnumerable<MasterPageItem>)Menu (page).ItemsSource;
		Assert.Equal (new[] { typeof (HomePage), typeof (ConfiguracaoPage), typeof (LogoutPage) }, items.Select (i => i.TargetType));
	}

	[Fact]
	public void SelectingAnEntryOpensItsPageAndClosesTheMenu ()
	{
		var page = Start ();
		var menu = Menu (page);
		page.IsPresented = true;
		// Setting SelectedItem raises the list's ItemSelected event. The menu is opened first, so
		// the false check below shows the selection closed it.
		menu.SelectedItem = ((IList<MasterPageItem>)menu.ItemsSource)[2];
		Assert.IsType<LogoutPage> (((NavigationPage)page.Detail).CurrentPage);
		Assert.False (page.IsPresented);
	}
}
