// Stand-in for the Xamarin.Forms platform (Android or iOS), which can't run here: it gives App
// the services it needs and taps the menu entries named on the command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using XF_MasterDetail;
using XF_MasterDetail.Menu;

namespace Host
{
	public class Platform : IPlatformServices, ISystemResourcesProvider
	{
		public static void Init ()
		{
			Device.PlatformServices = new Platform ();
			DependencyService.Register<ISystemResourcesProvider, Platform> ();
		}

		public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
		/// <summary>
		/// Fixed to "Host", whereas real Xamarin.Forms platforms report values such as "Android" or
		/// "iOS".
		/// </summary>
		public string RuntimePlatform => "Host";
		public Assembly[] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();
		public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
		public bool IsInvokeRequired => throw new NotSupportedException ();
		/// <summary>
		/// Unlike real platform services, this member and its neighbours throw
		/// NotSupportedException instead of doing the work. Any code path that needs timers,
		/// hashing, storage or main-thread dispatch fails here.
		/// </summary>
		public void BeginInvokeOnMainThread (Action action) => throw new NotSupportedException ();
		public Ticker CreateTicker () => throw new NotSupportedException ();
		public string GetHash (string input) => throw new NotSupportedException ();
		public string GetMD5Hash (string input) => throw new NotSupportedException ();
		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes) => throw new NotSupportedException ();
		public Color GetNamedColor (string name) => throw new NotSupportedException ();
		public Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException ();
		public IIsolatedStorageFile GetUserStoreForApplication () => throw new NotSupportedException ();
		public void OpenUriAction (Uri uri) => throw new NotSupportedException ();
		public void StartTimer (TimeSpan interval, Func<bool> callback) => throw new NotSupportedException ();
		public void QuitApplication () => throw new NotSupportedException ();
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException ();
	}

	static class Program
	{
		static void Main (string[] args)
		{
			Platform.Init ();
			var page = (MainPage)new App ().MainPage;
			var menu = (ListView)((ContentPage)page.Master).Content;
			var items = (IEnumerable<MasterPageItem>)menu.ItemsSource;
			Console.WriteLine ("Menu: " + string.Join (", ", items.Select (i => i.Title)));
			Show (page);
			foreach (var title in args) {
				var item = items.FirstOrDefault (i => i.Title == title);
				if (item == null) {
					Console.WriteLine ($"No menu entry named \"{title}\"");
					continue;
				}
				page.IsPresented = true;
				menu.SelectedItem = item;
				Show (page);
			}
		}

		static void Show (MasterDetailPage page)
		{
			var shown = (ContentPage)((NavigationPage)page.Detail).CurrentPage;
			var label = ((StackLayout)shown.Content).Children.OfType<Label> ().First ();
			Console.WriteLine ($"{shown.Title}: {label.Text} (menu {(page.IsPresented ? "open" : "closed")})");
		}
	}
}
