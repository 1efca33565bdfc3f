/*
 * Plain settable data holding two strings and a Type, with no behavior of its own.
 */
using System;

using Xamarin.Forms;

namespace XF_MasterDetail.Menu
{
	public class MasterPageItem
	{
		public string Title { get; set; }

		public string Icon { get; set; }

		public Type TargetType { get; set; }
	}
}
