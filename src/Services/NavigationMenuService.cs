/*
 * Builds the site's top navigation menu and the footer's visibility flags from configuration,
 * cinema, event, attribute and loyalty services. GetNavigationMenu appends top-level items in a
 * fixed order, and the private Add methods may leave an item out when its data or setting is
 * missing. The events-and-experiences and loyalty items carry sub-items made by the Map overloads,
 * which pick primary or alternate language text from isAltLang. GetFooter runs similar
 * availability checks but returns flags instead of items. The class keeps no state beyond its
 * injected dependencies, so every call queries the services again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InternetTicketing.Domain.Configuration;
using InternetTicketing.Infrastructure;
using InternetTicketing.Infrastructure.Localisation;
using InternetTicketing.Infrastructure.Routing;
using InternetTicketing.Infrastructure.Security;
using Vista.Connect;
using Vista.Connect.Loyalty;
using Vista.Connect.Loyalty.Services;
using Vista.Connect.Services;
using Vista.Web.Language;
using Vista.Web.Repository;
using Attribute = Vista.Connect.Attribute;
using NavigationMenu = InternetTicketing.Infrastructure.Localisation.NavigationMenu;

namespace InternetTicketing.Domain.Services
{
    public class NavigationMenuService : INavigationMenuService
    {
        private readonly ICinemaEventService _cinemaEventService;
        private readonly IAttributeService _attributeService;
        private readonly IFormsAuthentication _formsAuthentication;
        private readonly ILoyaltyMemberClubService _loyaltyMemberClubService;
        private readonly IConfigurationService _configurationService;
        private readonly ILoyaltyClubDataService _loyaltyClubDataService;
        private readonly IUserSessionService _userSessionService;
        private readonly ICinemaService _cinemaService;
        private readonly IClientDisplayModeSettings _clientDisplayModeSettings;

        /// <summary>
        /// Read only while building per-club loyalty sub-items, to get the
        /// AllowSignInToMultipleMemberships setting.
        /// </summary>
        private readonly IGetSingleRepository<LoyaltySettings> _loyaltySettingsRepository;

        public NavigationMenuService(
            ICinemaEventService cinemaEventService,
            IAttributeService attributeService,
            IConfigurationService configurationService,
            IFormsAuthentication formsAuthentication,
            ILoyaltyMemberClubService loyaltyMemberClubService,
            ILoyaltyClubDataService loyaltyClubDataService,
            IUserSessionService userSessionService,
            ICinemaService cinemaService,
            IGetSingleRepository<LoyaltySettings> loyaltySettingsRepository, 
            IClientDisplayModeSettings clientDisplayModeSettings)
        {
            _cinemaEventService = cinemaEventService;
            _attributeService = attributeService;
            _formsAuthentication = formsAuthentication;
            _loyaltyMemberClubService = loyaltyMemberClubService;
            _loyaltyClubDataService = loyaltyClubDataService;
            _userSessionService = userSessionService;
            _cinemaService = cinemaService;
            _loyaltySettingsRepository = loyaltySettingsRepository;
            _clientDisplayModeSettings = clientDisplayModeSettings;
            _configurationService = configurationService;
        }

        /// <summary>
        /// The order of the Add calls below is the order of the items in the returned list. A null
        /// selectedSiteGroup is passed on to the attribute service as is and becomes a null site
        /// group ID for the event query. When isAltLang is false, the sub-items use
        /// primary-language text.
        /// </summary>
        public InternetTicketing.Infrastructure.NavigationMenu GetNavigationMenu(NavigationMenuOption selectedNavItem, 
            SiteGroup selectedSiteGroup = null,
            bool isAltLang = false)
        {
            var navigationMenuItems = new List<NavigationMenuItem>();

            AddHomeMenuItem(navigationMenuItems);

            AddMoviesMenuItem(navigationMenuItems);

            AddCinemasMenuItem(navigationMenuItems);

            AddEventsAndExperiencesMenuItem(navigationMenuItems, selectedSiteGroup, isAltLang);

            AddLoyaltyMenuItem(navigationMenuItems, selectedNavItem, isAltLang);

            AddOnlineShopMenuItem(navigationMenuItems);

            AddCorporateVouchersMenuItem(navigationMenuItems);

            var navigationMenu = new InternetTicketing.Infrastructure.NavigationMenu
            {
                MenuItems = navigationMenuItems,
                SelectedNavItem = selectedNavItem,
                IsInDualLanguageMode = _configurationService.IsDualLanguage
            };

            return navigationMenu;
        }

        /// <summary>
        /// Gives the menu and the footer one null-free source of events, sorted by Name so event
        /// sub-items appear alphabetically.
        /// </summary>
        private IEnumerable<CinemaEvent> GetEvents(string siteGroupId)
        {
            var cinemaEvents = _cinemaEventService.GetActiveEvents(siteGroupId);
            if (cinemaEvents == null)
                return Enumerable.Empty<CinemaEvent>();
            return cinemaEvents.OrderBy(c => c.Name);
        }

        private static void AddHomeMenuItem(ICollection<NavigationMenuItem> menu)
        {
            var homeItem = new NavigationMenuItem(BrowsingUrls.GetHomeUrl(), NavigationMenu.Home, NavigationMenuOption.Home);

            menu.Add(homeItem);
        }

        private static void AddMoviesMenuItem(ICollection<NavigationMenuItem> menu)
        {
            string nowShowingUrl = BrowsingUrls.GetNowShowingUrl();
            string comingSoonUrl = BrowsingUrls.GetComingSoonUrl();

            // The two string IDs fill the same constructor slot that other sub-items fill with an
            // attribute, event or club ID.
            var movies = new[]
            {
                new SubNavigationMenuItem(nowShowingUrl, NavigationMenu.NowShowing, NavigationMenuOption.Movies, "NowShowing", SubNavMenuType.Film), 
                new SubNavigationMenuItem(comingSoonUrl, NavigationMenu.ComingSoon, NavigationMenuOption.Movies, "ComingSoon", SubNavMenuType.Film)
            };

            // The top-level Movies link reuses the Now Showing URL, so choosing Movies itself
            // opens the same page as its first sub-item.
            var moviesItem = new NavigationMenuItem(nowShowingUrl, NavigationMenu.Movies, NavigationMenuOption.Movies, movies);

            menu.Add(moviesItem);
        }

        private static void AddCinemasMenuItem(ICollection<NavigationMenuItem> menu)
        {
            var cinemasItem = new NavigationMenuItem(BrowsingUrls.GetCinemasUrl(), NavigationMenu.Cinemas, NavigationMenuOption.Cinemas);

            menu.Add(cinemasItem);
        }

        private void AddCorporateVouchersMenuItem(ICollection<NavigationMenuItem> menu)
        {
            // skip page link if url is empty
            if (string.IsNullOrWhiteSpace(_configurationService.CorporateVouchersSiteUri))
                return;

            // The configured URI is used exactly as given rather than built by BrowsingUrls, and
            // the null argument means the item has no sub-items.
            var item = new NavigationMenuItem(
                _configurationService.CorporateVouchersSiteUri, 
                NavigationMenu.CorporateVouchers, 
                NavigationMenuOption.CorporateVouchers, null, true, true);
            menu.Add(item);
        }

        private void AddOnlineShopMenuItem(ICollection<NavigationMenuItem> menu)
        {
            // skip page link if no gift store
            if (_cinemaService.GetGiftStore() == null)
                return;

            // The gift store result is only checked against null; its contents do not affect the
            // link.
            var itemUrl = TicketingUrls.GetOnlineShopUrl();
            var item = new NavigationMenuItem(itemUrl, NavigationMenu.Shop, NavigationMenuOption.OnlineShop);
            menu.Add(item);
        }

        /// <summary>
        /// Concept attributes and active events for the site group become sub-items under one
        /// Events and Experiences item.
        /// </summary>
        private void AddEventsAndExperiencesMenuItem(ICollection<NavigationMenuItem> menu, SiteGroup selectedSiteGroup = null, bool isAltLang = false)
        {
            IEnumerable<Attribute> conceptAttributes = _attributeService.GetConceptAttributes(selectedSiteGroup);
            var experienceSubItems = conceptAttributes.Select(a => Map(isAltLang, a)).ToList();

            string siteGroupId = selectedSiteGroup != null ? selectedSiteGroup.ID : null;

            IEnumerable<CinemaEvent> events = GetEvents(siteGroupId);
            // GetEvents returns an empty sequence when the event service returns null.
            var eventSubItems = events.Select(c => Map(isAltLang, c)).ToList();
            
            // Events come before experiences in the combined list, even though experiences were
            // mapped first.
            var allSubItems = eventSubItems.Concat(experienceSubItems).ToList();

            // The item is added only when there is at least one event or experience. For example,
            // zero events and two concept attributes give an item with two experience sub-items,
            // while zero of both adds nothing.
            var showMenu = allSubItems.Any() || experienceSubItems.Any();

            if (showMenu)
            {
                var eventsItem = new NavigationMenuItem(BrowsingUrls.GetEventsAndExperiencesUrl(), NavigationMenu.EventsAndExperiences, NavigationMenuOption.EventsAndExperiences, allSubItems, true);
                menu.Add(eventsItem);
            }
        }

        /// <summary>
        /// Loyalty sub-items are built only when Loyalty is the selected item. Otherwise the
        /// loyalty item is still added, with an empty sub-item list, as long as loyalty integration
        /// is on.
        /// </summary>
        private void AddLoyaltyMenuItem(ICollection<NavigationMenuItem> menu, NavigationMenuOption selectedNavItem, bool isAltLang)
        {
            if (!_configurationService.HasLoyaltyIntegration)
                return;
                
            var identity = _formsAuthentication.CurrentUser;
            bool loggedIn = identity != null && identity.IsAuthenticated;
            
            List<SubNavigationMenuItem> subItems = new List<SubNavigationMenuItem>();

            if (selectedNavItem == NavigationMenuOption.Loyalty)
            {
                var clubs = GetAllLoyaltyClubs();

                // With more than one club, an All Clubs link comes first and one link per club is
                // added later. With one club or none, the only possible sub-item is Activate Card
                // for anonymous visitors.
                if (clubs.Count() > 1)
                {
                    var allClubsItem = GetAllClubsItem();
                    subItems.Add(allClubsItem);
                }

                if (!loggedIn)
                {
                    var activateCardItem = GetActivateCardItem();
                    subItems.Add(activateCardItem);
                }
                // The final sub-item order is All Clubs, then Activate Card when not logged in,
                // then the clubs in the order GetAllClubs returned them.
                if (clubs.Count() > 1)
                {
                    // Filled only through the out parameter of GetMemberClubs when the member
                    // context is authenticated. Otherwise it stays null, so no club is marked as
                    // the current one.
                    string currentClubId = null;
                    var memberClubs = GetLoggedInMembersLoyaltyClubs(ref currentClubId);
                    // A deferred projection, so each Contains call below enumerates the member's
                    // clubs again.
                    var loggedInMembersClubIds = memberClubs.Select(c => c.ID);

                    var loyaltySettings = _loyaltySettingsRepository.Get();
                    var membersCanSignIntoMultipleMemberships = loyaltySettings.AllowSignInToMultipleMemberships;

                    // Each club's URL depends on three flags: whether it is the current club,
                    // whether it belongs to the logged-in membership, and whether multiple
                    // memberships are allowed.
                    var clubItems = clubs.Select(c => Map(isAltLang, c, c.ID == currentClubId, loggedInMembersClubIds.Contains(c.ID), membersCanSignIntoMultipleMemberships));

                    subItems.AddRange(clubItems);
                }
            }

            // Logged-in members go straight to the loyalty home page; everyone else goes to the
            // club listing.
            string url = loggedIn ? BrowsingUrls.GetLoyaltyHomePageUrl(false) : BrowsingUrls.GetLoyaltyClubsUrl();
            var loyaltyItem = new NavigationMenuItem(url, NavigationMenu.Loyalty, NavigationMenuOption.Loyalty, subItems);
            
            if (loggedIn)
            {
                // The CSS tag marks the item so the page can style the logged-in state.
                loyaltyItem.CssTags.Add("logged-in");
            }

            menu.Add(loyaltyItem);
        }

        /// <summary>
        /// The footer flags follow the same conditions as the menu, with some differences.
        /// ShowLoyalty depends only on configuration, without the login state. CorporateVouchersUri
        /// is copied even when blank, so the footer must handle an empty value itself.
        /// </summary>
        public Footer GetFooter(SiteGroup selectedSiteGroup = null)
        {
            var footer = new Footer();
            
            IEnumerable<Attribute> conceptAttributes = _attributeService.GetConceptAttributes(selectedSiteGroup);

            var events = GetEvents(selectedSiteGroup != null ? selectedSiteGroup.ID : null);

            var identity = _formsAuthentication.CurrentUser;

            if (identity != null && identity.IsAuthenticated)
            {
                footer.IsLoyaltyMemberLoggedIn = true;
            }

            footer.ShowEventsAndExperiences = events.Any() || conceptAttributes.Any();
            footer.ShowLoyalty = _configurationService.HasLoyaltyIntegration;
            footer.ShowShop = _cinemaService.GetGiftStore() != null;
            footer.CorporateVouchersUri = _configurationService.CorporateVouchersSiteUri;
            footer.ShowDesktopDisplayModeLink = _clientDisplayModeSettings.ShowSwitchToFullSiteLink;
            footer.ShowMobileDisplayModeLink = _clientDisplayModeSettings.ShowSwitchToMobileSiteLink;

            return footer;
        }

        private static SubNavigationMenuItem Map(bool isAltLang, Attribute a)
        {
            // GetTranslation receives true when isAltLang is false, so the argument asks for the
            // primary language.
            string description = a.GetDisplayDescription().GetTranslation(!isAltLang);

            // The experience URL is keyed by ShortName, while the sub-item ID is the attribute's
            // ID.
            string url = BrowsingUrls.GetExperienceUrl(a.ShortName);
            var experienceItem = new SubNavigationMenuItem(url, description, NavigationMenuOption.EventsAndExperiences, a.ID, SubNavMenuType.Experience);

            return experienceItem;
        }

        private static SubNavigationMenuItem Map(bool isAltLang, CinemaEvent cinemaEvent)
        {
            // The event URL and the sub-item ID are both the event's ID.
            string url = BrowsingUrls.GetEventUrl(cinemaEvent.ID);
            string description = cinemaEvent.GetDisplayName().GetTranslation(!isAltLang);
            var eventItem = new SubNavigationMenuItem(url, description, NavigationMenuOption.EventsAndExperiences,
                                                      cinemaEvent.ID, SubNavMenuType.Event);
            return eventItem;
        }

        /// <summary>
        /// Picks a club URL in order of precedence. For example, take a member logged into club A
        /// who also belongs to club B, with multiple memberships allowed: A links to the loyalty
        /// home, B links to the switch-club URL, and any other club links to its public page. If
        /// multiple memberships are not allowed, B also gets its public page.
        /// </summary>
        private static SubNavigationMenuItem Map(bool isAltLang, Club club, bool isLoggedIntoThisClub, bool clubBelongsToLoggedInMembership, bool membersCanSignIntoMultipleMemberships)
        {
            string url;

            if (isLoggedIntoThisClub)
            {
                url = BrowsingUrls.GetLoyaltyHomePageUrl(false);
            }
            else if (clubBelongsToLoggedInMembership && membersCanSignIntoMultipleMemberships)
            {
                url = BrowsingUrls.GetLoyaltySwitchClubUrl(club.ID);
            }
            else
            {
                url = BrowsingUrls.GetLoyaltyClubUrl(club.ID);
            }

            // Returns Name or NameAlt depending on isAltLang.
            var clubName = club.GetPropertyInCorrectLang(isAltLang, cl => cl.Name, cl => cl.NameAlt);

            var clubItem = new SubNavigationMenuItem(url, clubName, NavigationMenuOption.Loyalty, club.ID, SubNavMenuType.Club);
            
            return clubItem;
        }

        private static SubNavigationMenuItem GetAllClubsItem()
        {
            var url = BrowsingUrls.GetLoyaltyClubsUrl();
            // The fixed ID "AllClubs" distinguishes this entry from club entries, which use real
            // club IDs.
            var item = new SubNavigationMenuItem(url, NavigationMenu.AllClubs, NavigationMenuOption.Loyalty, "AllClubs", SubNavMenuType.NavigationItem);
            
            return item;
        }

        private static SubNavigationMenuItem GetActivateCardItem()
        {
            var url = BrowsingUrls.GetActivateCardUrl();
            var item = new SubNavigationMenuItem(url, NavigationMenu.ActivateCard, NavigationMenuOption.Loyalty, "ActivateCard", SubNavMenuType.NavigationItem);
            
            return item;
        }

        /// <summary>
        /// Repeats the integration check so it returns an empty sequence rather than calling the
        /// club data service when loyalty is off.
        /// </summary>
        private IEnumerable<Club> GetAllLoyaltyClubs()
        {
            if (!_configurationService.HasLoyaltyIntegration)
                return Enumerable.Empty<Club>();

            return _loyaltyClubDataService.GetAllClubs();
        }
        
        /// <summary>
        /// The loyalty member context is looked up by the user's session ID, separately from the
        /// forms identity that AddLoyaltyMenuItem uses for loggedIn. When the context is not
        /// authenticated, an empty sequence is returned and currentClubId keeps the caller's value.
        /// </summary>
        private IEnumerable<Club> GetLoggedInMembersLoyaltyClubs(ref string currentClubId)
        {
            var memberClubs = Enumerable.Empty<Club>();

            if (!_configurationService.HasLoyaltyIntegration)
                return memberClubs;
            
            string sessionId = _userSessionService.GetUserSessionId();
            
            var loyaltyContext = _formsAuthentication.GetLoyaltyMemberContext(sessionId);
            if (loyaltyContext.IsAuthenticated)
            {
                memberClubs = _loyaltyMemberClubService.GetMemberClubs(loyaltyContext, out currentClubId);
            }
            return memberClubs;
        }
    }
}
