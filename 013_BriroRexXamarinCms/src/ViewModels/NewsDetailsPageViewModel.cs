/*
 * Shows one news item chosen by the "Id" navigation parameter. OnNavigatedTo loads that item from
 * the repository, copies its fields into bindable properties and shows the web button only when
 * the item has a web URL. ViewOnWebCommand then opens that URL in the system browser, using the
 * item kept from the last load.
 */
using System;
using BriroRex.Cms.Facade.Public.Models.News;
using BriroRex.Xamarin.Cms.Facade.Repositories;
using Prism.Navigation;
using Xamarin.Essentials;
using Xamarin.Essentials.Interfaces;
using BriroRex.Xamarin.Forms.Extensions;
using Prism.Commands;

namespace BriroRex.Xamarin.Cms.ViewModels
{
	public class NewsDetailsPageViewModel : BriroRex.Xamarin.Forms.ViewModels.BaseViewModel, INavigationAware
	{
		private INewsRepository _newsRepository;
		private IBrowser _browser;

		private NewsListResItem _item;

		private string name;
		public string Name
		{
			get => name;
			set => SetProperty(ref name, value);
		}

		private string text;
		public string Text
		{
			get => text;
			set => SetProperty(ref text, value);
		}

		private string imageUrl;
		public string ImageUrl
		{
			get => imageUrl;
			set => SetProperty(ref imageUrl, value);
		}

		private string published;
		public string Published
		{
			get => published;
			set => SetProperty(ref published, value);
		}

		private bool isViewOnWebVisible;
		public bool IsViewOnWebVisible
		{
			get => isViewOnWebVisible;
			set => SetProperty(ref isViewOnWebVisible, value);
		}

		public DelegateCommand ViewOnWebCommand { get; set; }

		public NewsDetailsPageViewModel(INewsRepository newsRepository,
			IBrowser browser)
		{
			_newsRepository = newsRepository;
			_browser = browser;

			ViewOnWebCommand = new DelegateCommand(ViewOnWeb);
		}

		public async void OnNavigatedTo(INavigationParameters parameters)
		{
			if (parameters.ContainsKey("Id"))
			{
				// The parameter must hold a boxed int; any other type makes this cast throw.
				int id = (int)parameters["Id"];

				_item = await _newsRepository.GetDetailsAsync(id);

				Name = _item.Name;
				ImageUrl = _item.ThumbnailImageUrl;
				// Date and time use the current culture's short formats, joined by a space.
				Published = _item.VisibleFrom.DateTime.ToShortDateString() + " " + _item.VisibleFrom.DateTime.ToShortTimeString();
				Text = _item.MobileContent;

				// The flag is only ever set to true here, so a blank URL leaves it at its default
				// of false.
				if (!String.IsNullOrWhiteSpace(_item.WebUrl))
					IsViewOnWebVisible = true;
			}
		}
		public void OnNavigatedFrom(INavigationParameters parameters) { }

		/// <summary>
		/// Relies on _item having been loaded by OnNavigatedTo before the command runs.
		/// </summary>
		private async void ViewOnWeb()
		{
			await _browser.OpenAsync(_item.WebUrl, BrowserLaunchMode.SystemPreferred);
		}
	}
}
