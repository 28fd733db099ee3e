/*
 * Runs the form for claiming a premium card with a card token and barcode. The claim command
 * checks the policy and network access, then sends both values to the profile service behind a
 * loading popup. If the response carries a token, the user's name, email and access token are
 * stored and policies are reloaded. Field errors are routed to the matching validation messages,
 * and model errors are shown as an alert. After a successful claim, a confirmation is shown and
 * GoToLandingPageEvent is published.
 */
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Helpers;
using BriroRex.Xamarin.Forms.Models;
using BriroRex.Xamarin.Forms.Resources.Shared;
using BriroRex.Xamarin.Forms.ViewModels;
using BriroRex.Xamarin.Security.Events;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Security.Wrapper;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Mobile.UI.Resources.Views;
using WELVELIN.Public.Facade.Models.Profile;
using Prism.Commands;
using Prism.Events;
using Prism.Navigation;
using Prism.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Xamarin.Essentials;

namespace WELVELIN.Mobile.UI.ViewModels
{
	public class PremiumCardClaimPageViewModel : BaseViewModel, INavigationAware
	{
		#region Private variables
		private readonly INavigationService _navigationService;
		private readonly IPageDialogService _pageDialogService;
		private readonly IEventAggregator _eventAggregator;
		private readonly IProfileService _profileService;
		private readonly IPolicyService _policyService;

		/// <summary>
		/// Backing fields for the bound input values and their per-field validation messages, which
		/// HandleValidationMessages fills from server errors.
		/// </summary>
		private string barcodeValue;
		private string barcodeValueValidationMessage;
		private string tokenValue;
		private string tokenValueValidationMessage;
		/// <summary>
		/// One request object is reused for every attempt, and its token and barcode are
		/// overwritten before each send.
		/// </summary>
		private ProfileClaimPremiumCardReq _profileClaimPremiumCardReq;
		#endregion

		#region Properties

		public string BarcodeValue
		{
			get { return barcodeValue; }
			set { SetProperty(ref barcodeValue, value); }
		}

		public string BarcodeValueValidationMessage
		{
			get { return barcodeValueValidationMessage; }
			set { SetProperty(ref barcodeValueValidationMessage, value); }
		}

		public string TokenValue
		{
			get { return tokenValue; }
			set { SetProperty(ref tokenValue, value); }
		}

		public string TokenValueValidationMessage
		{
			get { return tokenValueValidationMessage; }
			set { SetProperty(ref tokenValueValidationMessage, value); }
		}

		public DelegateCommand PremiumCardClaimCommand { get; private set; }
		#endregion

		#region Constructor

		public PremiumCardClaimPageViewModel(INavigationService navigationService,
			IProfileService profileService,
			IPageDialogService pageDialogService,
			IPolicyService policyService,
			IEventAggregator eventAggregator)
		{
			_navigationService = navigationService;
			_pageDialogService = pageDialogService;
			_eventAggregator = eventAggregator;
			_profileService = profileService;
			_policyService = policyService;

			_profileClaimPremiumCardReq = new ProfileClaimPremiumCardReq();
			PremiumCardClaimCommand = new DelegateCommand(PremiumCardClaim);
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Returns silently without the claim policy. With no network access, it shows the
		/// not-connected page instead. Success is only set when a token comes back, and only then
		/// are the alert and event raised.
		/// </summary>
		private async void PremiumCardClaim()
		{
			if (!_policyService.Satisfies("PublicClaimPremiumCard"))
				return;

			if (Connectivity.NetworkAccess == NetworkAccess.None)
			{
				await _navigationService.ShowNotConnectedPage();
				return;
			}

			// The values are copied as typed; no local validation is done, so checking is left to
			// the server's property errors.
			_profileClaimPremiumCardReq.MembershipCardToken = TokenValue;
			_profileClaimPremiumCardReq.MembershipCardBarcode = BarcodeValue;

			bool success = false;
			await _navigationService.ShowLoadingPopupAsync();

			try
			{
				var response = await _profileService.ClaimPremiumCardAsync(_profileClaimPremiumCardReq);

				// A null response shows nothing and leaves success false.
				if (response != null)
				{
					if (!string.IsNullOrEmpty(response.Token))
					{
						// The full name from the token payload is URL-decoded before it is stored.
						// The email and the raw token are stored as they are.
						AccessTokenPayload tokenPayload = TokenParser.ParseToken(response.Token);

						SecurityPreferencesWrapper.FullName = HttpUtility.UrlDecode(tokenPayload.FullName);
						SecurityPreferencesWrapper.Email = tokenPayload.Email;
						SecurityPreferencesWrapper.AccessToken = response.Token;

						// Policies are reloaded after the new token is stored, so later policy
						// checks use the claimed account's permissions.
						await _policyService.GetAllPolicies();

						success = true;
					}

					// Property and model errors are handled whether or not a token was returned.
					if (response.PropertyErrors != null && response.PropertyErrors.Any())
					{
						HandleValidationMessages(response.PropertyErrors);
					}

					if (response.ModelErrors != null && response.ModelErrors.Any())
					{
						await _pageDialogService.DisplayAlertAsync(string.Empty, response.GetErrorMessage(), Buttons.Ok);
					}

				}
			}
			catch (Exception ex)
			{
				await _navigationService.HideLoadingPopupAsync();
				ErrorLogger.LogErrorWithDisplayAlert(ex, ErrorMessages.UnableToSync);
			}

			// Runs after both the success path and the failure path.
			await _navigationService.HideLoadingPopupAsync();

			if (success)
			{
				await _pageDialogService.DisplayAlertAsync(string.Empty, PremiumCardClaimPageResource.SuccessMessage, Buttons.Ok);
				// Published only after the user dismisses the success alert, because that alert is
				// awaited first.
				_eventAggregator.GetEvent<GoToLandingPageEvent>().Publish();
			}
		}

		/// <summary>
		/// Matches errors by a lowercase substring of the property name. For example,
		/// "MembershipCardBarcode" becomes "membershipcardbarcode", which contains "barcode". Only
		/// the first match per field is used, and a message is never cleared here, so an earlier
		/// one stays until it is replaced.
		/// </summary>
		private void HandleValidationMessages(IEnumerable<PropertyValidationError> propertyErrors)
		{
			PropertyValidationError premiumBarcodepropertyValidationError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("barcode")).FirstOrDefault();
			if (premiumBarcodepropertyValidationError != null)
			{
				BarcodeValueValidationMessage = premiumBarcodepropertyValidationError.Message;
			}

			PropertyValidationError tokenValidationError = propertyErrors.Where(pe => pe.Name.ToLower().Contains("token")).FirstOrDefault();
			if(tokenValidationError != null)
			{
				TokenValueValidationMessage = tokenValidationError.Message;
			}
		}

		#endregion

		#region INavigationAware Implementation

		/// <summary>
		/// Calls the IsFromPopup extension on the incoming parameters, and nothing else is done on
		/// arrival.
		/// </summary>
		public void OnNavigatedTo(INavigationParameters parameters)
		{
			parameters.IsFromPopup();
		}

		public void OnNavigatedFrom(INavigationParameters parameters)
		{

		}

		#endregion
	}
}
