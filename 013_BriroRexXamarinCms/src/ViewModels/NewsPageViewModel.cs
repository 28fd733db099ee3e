/*
 * Shows a paged, searchable news list read from the local repository. The infinite-scroll
 * collection calls LoadItemsFromDb for each next page of PageSize items, filtered by SearchText,
 * and stops once the reported total is reached. Search and Sync clear the collection so loading
 * restarts at page one. InitializeAsync first shows the stored data, then, if online and no other
 * news request is running, fetches items from the service, syncs them into the repository and
 * reloads. NavigateCommand opens NewsDetailsPage for SelectedItem by passing its Id.
 */
using BriroRex.Cms.Facade.Public.Models.News;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Cms.Facade;
using BriroRex.Xamarin.Cms.Facade.Repositories;
using BriroRex.Xamarin.Cms.Models;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Helpers;
using BriroRex.Xamarin.Forms.Resources.Shared;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Extended;

namespace BriroRex.Xamarin.Cms.ViewModels
{
	public class NewsPageViewModel : BindableBase, IInitializeAsync
	{
		private readonly INavigationService _navigationService;
		private readonly INewsRepository _newsRepository;
		private readonly INewsService _newsService;
		private const int PageSize = 10;
		/// <summary>
		/// Total reported by the most recent repository page; null until the first page loads.
		/// </summary>
		private int? _totalCount;
		public DelegateCommand NavigateCommand { get; private set; }
		public DelegateCommand SyncCommand { get; private set; }
		public DelegateCommand ShowHideSearchCommand { get; private set; }
		public DelegateCommand SearchCommand { get; private set; }

		private string searchText = string.Empty;

		public NewsListItemModel SelectedItem { get; set; }
		public InfiniteScrollCollection<NewsListItemModel> News { get; set; }
		public string SearchText
		{
			get => searchText;
			set => SetProperty(ref searchText, value);
		}

		private bool isSearchVisible;
		public bool IsSearchVisible
		{
			get => isSearchVisible;
			set => SetProperty(ref isSearchVisible, value);
		}

		public NewsPageViewModel(
			INewsService newsService,
			INewsRepository newsRepository,
			INavigationService navigationService)
		{
			_newsService = newsService;
			_navigationService = navigationService;
			_newsRepository = newsRepository;

			NavigateCommand = new DelegateCommand(OpenDetailsPage);
			SyncCommand = new DelegateCommand(Sync);
			ShowHideSearchCommand = new DelegateCommand(ShowHideSearch);
			SearchCommand = new DelegateCommand(Search);

			News = new InfiniteScrollCollection<NewsListItemModel>
			{
				OnLoadMore = async () =>
				{
					return await this.LoadItemsFromDb();
				},
			};
		}

		private async void Search()
		{
			// Emptying the collection makes Count zero, so the next load requests page one with
			// the new search text.
			if (News.Any()) News.Clear();
			await News.LoadMoreAsync();
		}

		private void ShowHideSearch()
		{
			IsSearchVisible = !IsSearchVisible;
		}

		private async Task<IEnumerable<NewsListItemModel>> LoadItemsFromDb()
		{
			try
			{
				// Integer division: Count 20 gives 2, so page 3 is requested next; Count 0 gives
				// page 1.
				var pageNumber = News.Count / PageSize;

				// && binds tighter than ||, so loading stops when a non-empty list already holds
				// the whole total (for example 23 of 23) or holds more than the total. A null
				// total makes both comparisons false.
				if (_totalCount.HasValue && News.Count != 0 && _totalCount == News.Count || _totalCount < News.Count) return null;

				var newsList = await _newsRepository.GetAllAsync(pageNumber + 1, PageSize, searchText);
				if (newsList != null)
				{
					_totalCount = newsList.TotalCount;
					return newsList.Items.Select(x => new NewsListItemModel(x));
				}

				return null;
			}
			catch (Exception ex)
			{
				ErrorLogger.LogErrorWithDisplayAlert(ex,
					ErrorMessages.LocalError);
				// Failures show an alert and return no items instead of throwing into the
				// collection.
				return null;
			}
		}


		/// <summary>
		/// Offline, only the not-connected page is shown. Online, the loading popup opens, and
		/// because errors inside the try are caught, the popup is hidden afterwards either way.
		/// </summary>
		private async void Sync()
		{
			if (Connectivity.NetworkAccess == NetworkAccess.None)
			{
				await _navigationService.ShowNotConnectedPage();
				return;
			}

			await _navigationService.ShowLoadingPopupAsync();

			try
			{
				// These messages change the text shown by the loader popup between the download
				// and save steps.
				MessagingCenter.Send<Application, string>(Application.Current, "LoaderPopup", PopupMessages.Loading);
				var news = await _newsService.GetListAsync(new NewsListReq());
				MessagingCenter.Send<Application, string>(Application.Current, "LoaderPopup", PopupMessages.Saving);
				if (news != null)
				{
					await _newsRepository.SyncAsync(news.Records);

					if (News != null && News.Any()) News.Clear();
					await News.LoadMoreAsync();
				}
			}
			catch (Exception e)
			{
				ErrorLogger.LogErrorWithDisplayAlert(e, ErrorMessages.UnableToSync);
			}

			await _navigationService.HideLoadingPopupAsync();
		}

		public async Task InitializeAsync(INavigationParameters parameters)
		{
			// Stored items appear first, before any network request.
			await News.LoadMoreAsync();

			// The static flag stops a second fetch from starting while one is running. The flag is
			// set inside the try, so the finally clears it on success, on return and on error.
			// Errors here are only logged, with no alert.
			if (!HttpRequestStatus.IsNewsHttpRequestActive &&
				Connectivity.NetworkAccess != NetworkAccess.None)
			{
				try
				{
					HttpRequestStatus.IsNewsHttpRequestActive = true;

					var news = await _newsService.GetListAsync(new NewsListReq { PageNumber = 1, PageSize = 100 });

					if (news != null)
					{
						await _newsRepository.SyncAsync(news.Records);

						if (News != null && News.Any()) News.Clear();
						await News.LoadMoreAsync();
					}

					return;
				}
				catch (Exception e)
				{
					ErrorLogger.LogError(e);
					return;
				}
				finally
				{
					HttpRequestStatus.IsNewsHttpRequestActive = false;
				}
			}
		}

		private async void OpenDetailsPage()
		{
			// Does nothing when no item is selected.
			if (SelectedItem != null)
			{
				NavigationParameters param = new NavigationParameters();
				param.Add("Id", SelectedItem.Id);
				await _navigationService.NavigateAsync("NewsDetailsPage", param);
			}
		}
	}
}
