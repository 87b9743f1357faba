/*
 * Connects the app to a remote service (CloudService) and a SQLite-backed local store
 * (LocalStorage), and keeps two things in memory: the logged user and the info contents already
 * fetched. Most read methods choose where to read from using a DataSearchMode and the connectivity
 * reported by ConnectionListener. Offline reads only local data. FirstOffline reads local data
 * first and asks the cloud only when nothing was found. FirstOnline asks the cloud first, and some
 * methods fall back to local data when that call throws. Whatever the cloud returns is written
 * back to local storage so later offline reads can serve it. Favorites and likes are sent to the
 * cloud when possible, and failed sends are flagged ToUpdate or ToDelete so SyncUserData can
 * replay them. Most methods log errors with Debug.WriteLine and return a status or sentinel
 * instead of throwing, except where noted.
 */
#region Using Directives

using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Diagnostics;
using GartaTo.Models;
using GartaTo.Commons.Data;
using GartaTo.DataContracts.App;
using TeltadorCrs.WebService;

#endregion

namespace GartaTo.Commons.Logic
{
    /// <summary>
    /// Holds one cloud client, one local store, the lazily loaded logged user and a cache of info
    /// contents. Every public operation reads or writes through these four fields. Callers need a
    /// ConnectionListener whenever they use the methods that call IsInternetConnectionAvailable
    /// without a null check, such as SyncUserData, the congress methods and the Discover methods.
    /// </summary>
    public class DataProvider : IDataProvider
    {
        LocalStorage _localStorage;
        CloudService _cloud;
        /// <summary>
        /// Lazily loaded copy of the stored user. GetLoggedUser and the content queries set it,
        /// UpdateUser replaces it and LogoutUser clears it. AuthenticateUser writes the user to
        /// storage but does not touch this field.
        /// </summary>
        User _loggedUser;
        /// <summary>
        /// Keyed by content id and filled only by GetInfoContentData. Once an id is present, that
        /// method returns the cached object in every search mode without reading storage or the
        /// cloud. No method in this class ever removes entries.
        /// </summary>
        Dictionary<int, InfoContentData> _cachedContents;

        /// <summary>
        /// The connection listener goes to the base constructor. That is where ConnectionListener,
        /// used throughout this class, comes from. The logged user is not read here; the first
        /// GetLoggedUser call loads it.
        /// </summary>
        public DataProvider(ISQLite sqlite, ICloudServiceListener cloudListener, IConnectionListener connectionListener)
			:base(connectionListener)
        {
            _cloud = new CloudService(cloudListener);
            _localStorage = new LocalStorage(sqlite);
            _cachedContents = new Dictionary<int, InfoContentData>();
        }

        #region Overrided Base Methods
        #region Marker Management
        /// <summary>
        /// Only InfoContent instances are persisted. Any other Content subtype passes through with
        /// no effect. SaveLocalMarkerData relies on this method to store the content attached to a
        /// marker.
        /// </summary>
        public override void SaveMarkerContent(Content content)
        {
            if (content is InfoContent)
                _localStorage.SetInfoContent((InfoContent)content);
        }

        /// <summary>
        /// Stores the group unconditionally. SaveLocalMarkerData calls it only when the marker data
        /// carries a group.
        /// </summary>
        public override void SaveMarkerContentGroup(ContentGroup contentGroup)
        {
            _localStorage.SetContentGroup(contentGroup);
        }
        #endregion
        #endregion

        #region Push Notifications
        /// <summary>
        /// Registers with the cloud only when the stored registration is missing or differs in
        /// Username or RegistrationId. Calling it again with identical data makes no network call.
        /// Local storage is updated only after the cloud call returns, so when the call fails the
        /// old record stays and the next call tries again.
        /// </summary>
        public async Task CheckDeviceRegistrationToPushNotifications(DeviceRegistration deviceRegistration)
        {
            DeviceRegistration localRegistration = _localStorage.GetDeviceRegistration();
            if (localRegistration == null ||
                localRegistration.Username != deviceRegistration.Username ||
                localRegistration.RegistrationId != deviceRegistration.RegistrationId)
            {
                try
                {
                    await _cloud.RegisterDeviceToPushNotifications(deviceRegistration);

                    // On first registration nothing is stored, so there is nothing to delete.
                    // Otherwise the previous record is removed before the new one is written.
                    if (localRegistration != null)
                        _localStorage.DeleteDeviceRegistration();
                    _localStorage.SetDeviceRegistration(deviceRegistration);
                }
                catch (Exception ee)
                {
                    // Failures are only logged. The caller's Task completes normally, and nothing
                    // tells the caller that registration did not happen.
                    Debug.WriteLine("RegisterDeviceToPushNotifications ERROR: " + ee.Message);
                }
            }
        }
        #endregion

        #region Local Data Management
        /// <summary>
        /// Plain key/value storage. The congress methods also use it, under keys built by
        /// GetRatedIdeasItemKey, to remember which ideas were already rated.
        /// </summary>
        public Item GetItem(string key)
        {
            return _localStorage.GetItem(key);
        }

        public void SetItem(Item item)
        {
            _localStorage.SetItem(item);
        }

        public void DeleteItem(string key)
        {
            _localStorage.DeleteItem(key);
        }
        #endregion

        #region Fidelity Management
        /// <summary>
        /// Returns the user's points from the cloud, or -1 when the service reports failure or any
        /// exception occurs. The missing-user check sits outside the try, so that Exception reaches
        /// the caller instead of becoming -1.
        /// </summary>
        public async Task<int> GetUserFidelityPoints()
        {
            int remaining = 0;

            User loggedUser = GetLoggedUser();
            if (loggedUser == null)
                throw new Exception("Utente non loggato");

            try
            {
                Response wsResponse = await _cloud.GetUserFidelityPoints(loggedUser.Id);
                if (!wsResponse.Result.Success)
                    remaining = -1;
                else
                {
                    // Data is turned into text and parsed as a JSON integer. A payload of 120
                    // yields 120.
                    remaining = JsonConvert.DeserializeObject<int>(wsResponse.Data.ToString());

                    //set the new value to the loggedUser object and save it locally
                    loggedUser.FidelityPoints = remaining;
                    // The local user record is refreshed. loggedUser is the same object held in
                    // _loggedUser, so the in-memory copy already shows the new points.
                    _localStorage.SetUser(loggedUser);
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetUserFidelityPoints] error: " + ee.Message + ee.StackTrace);
                return -1;
            }

            return remaining;
        }

        /// <summary>
        /// Sends one transaction and returns the user's new balance, or -1 on a service failure or
        /// exception. As in GetUserFidelityPoints, a missing user throws before the try.
        /// </summary>
        public async Task<int> SaveUserFidelityPoints(FidelityTransaction transaction)
        {
            int remaining = 0;

            User loggedUser = GetLoggedUser();
            if (loggedUser == null)
                throw new Exception("Utente non loggato");

            try
            {
                Response wsResponse = await _cloud.SaveUserFidelityPoints(transaction, loggedUser.Id);
                if (!wsResponse.Result.Success)
                    remaining = -1;
                else
                {
                    // The response carries both the transaction as the server sees it and the
                    // updated balance.
                    SaveFidelityPointsResponse response = JsonConvert.DeserializeObject<SaveFidelityPointsResponse>(wsResponse.Data.ToString());
                    // The caller's argument variable is replaced by the server's copy, so local
                    // storage keeps the server version, not the one passed in.
                    transaction = response.Transaction;
                    remaining = response.UserCurrentPoints;

                    //save the transaction locally
                    _localStorage.SetFidelityTransaction(transaction);

                    //set the new value to the loggedUser object and save it locally
                    loggedUser.FidelityPoints = remaining;
                    _localStorage.SetUser(loggedUser);
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[SaveUserFidelityPoints] error: " + ee.Message + ee.StackTrace);
                return -1;
            }

            return remaining;
        }

        /// <summary>
        /// Replaces all local transactions with the cloud list. There is no try here: a missing
        /// user, a service failure (thrown with its message) or a parse error all reach the caller.
        /// The local delete runs only after the list is fetched and parsed, so those failures leave
        /// the stored transactions as they were.
        /// </summary>
        public async Task SyncUserFidelityTransactions()
        {
            User loggedUser = GetLoggedUser();
            if (loggedUser == null)
                throw new Exception("Utente non loggato");

            Response wsResponse = await _cloud.GetUserFidelityTransactions(loggedUser.Id);
            if (!wsResponse.Result.Success)
                throw new Exception(wsResponse.Result.Message);

            List<FidelityTransaction> transactions = JsonConvert.DeserializeObject<List<FidelityTransaction>>(wsResponse.Data.ToString());
            // Delete-then-insert: if a write inside the loop throws, only the transactions stored
            // before that point remain.
            _localStorage.DeleteFidelityTransactions();
            foreach (FidelityTransaction transaction in transactions)
                _localStorage.SetFidelityTransaction(transaction);
        }

        /// <summary>
        /// Local-only query. Call SyncUserFidelityTransactions first if the cloud list is needed.
        /// </summary>
        public List<FidelityTransaction> GetFidelityTransactions(int transactionTypeCode, int elementId)
        {
            return _localStorage.GetFidelityTransactions(transactionTypeCode, elementId);
        }
        #endregion

        #region New Users Registration
        public enum UserPasswordResetResult
        {
            Success,
            MailError,
            UnknownUser,
            GenericError
        }

        /// <summary>
        /// Maps service codes to results: 404 becomes UnknownUser, 421 becomes MailError, and any
        /// other failure code or an exception becomes GenericError. Nothing is stored locally.
        /// </summary>
        public async Task<UserPasswordResetResult> ResetUserPassword(string username)
        {
            UserPasswordResetResult result = UserPasswordResetResult.GenericError;

            try
            {
                Response wsResponse = await _cloud.ResetUserPassword(username);

                if (!wsResponse.Result.Success)
                {
                    if (wsResponse.Result.Code == (int)CloudServiceResponseCode.NotFound404)
                        result = UserPasswordResetResult.UnknownUser;
                    else if (wsResponse.Result.Code == (int)CloudServiceResponseCode.ExternalServiceError421)
                        result = UserPasswordResetResult.MailError;
                    else
                        result = UserPasswordResetResult.GenericError;
                }
                else
                    result = UserPasswordResetResult.Success;
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[ResetUserPassword] error: " + ee.Message + ee.StackTrace);
                result = UserPasswordResetResult.GenericError;
            }

            return result;
        }

        public enum UserRegistrationResult
        {
            Success,
            ActivationMailError,
            ExistingUser,
            GenericError,
        }


        /// <summary>
        /// Maps 409 to ExistingUser and 421 to ActivationMailError. Any other failure or exception
        /// becomes GenericError. A successful registration stores nothing and does not log the user
        /// in; AuthenticateUser does that.
        /// </summary>
        public async Task<UserRegistrationResult> RegisterNewUser(string username, User userInfo)
        {
            UserRegistrationResult result = UserRegistrationResult.GenericError;

            try
            {
                Response wsResponse = await _cloud.RegisterNewUser(username, userInfo);

                if (!wsResponse.Result.Success)
                {
                    if (wsResponse.Result.Code == (int)CloudServiceResponseCode.Conflict409)
                        result = UserRegistrationResult.ExistingUser;
                    else if (wsResponse.Result.Code == (int)CloudServiceResponseCode.ExternalServiceError421)
                        result = UserRegistrationResult.ActivationMailError;
                    else
                        result = UserRegistrationResult.GenericError;
                }
                else
                    result = UserRegistrationResult.Success;
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[RegisterNewUser] error: " + ee.Message + ee.StackTrace);
                result = UserRegistrationResult.GenericError;
            }

            return result;
        }
        #endregion

        #region Users Authentication
        public enum UserUpdateResult
        {
            Success,
            UnknownUser,
            GenericError,
        }

        public enum UserAuthenticationResult
        {
            Success,
            UnknownUser,
            PasswordExpired,
            Error,
        }

        /// <summary>
        /// Throws when no user is logged in; this check is outside the try. On success, both local
        /// storage and _loggedUser are replaced by the userInfo object that was sent, not by
        /// anything the server returned.
        /// </summary>
        public async Task<UserUpdateResult> UpdateUser(User userInfo)
        {
            User loggedUser = GetLoggedUser();
            if (loggedUser == null)
                throw new Exception("User is not logged in");
            // The id in userInfo is always overwritten with the logged user's id, so any id the
            // caller put there is ignored.
            userInfo.Id = loggedUser.Id;

            UserUpdateResult result = UserUpdateResult.GenericError;

            try
            {
                Response wsResponse = await _cloud.UpdateUser(userInfo);

                if (!wsResponse.Result.Success)
                {
                    // 404 maps to UnknownUser. Every other failure code is GenericError.
                    if (wsResponse.Result.Code == (int)CloudServiceResponseCode.NotFound404)
                        result = UserUpdateResult.UnknownUser;
                    else
                        result = UserUpdateResult.GenericError;
                }
                else
                {
                    result = UserUpdateResult.Success;
                    _localStorage.SetUser(userInfo);
                    _loggedUser = userInfo;
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[UpdateUser] error: " + ee.Message + ee.StackTrace);
                result = UserUpdateResult.GenericError;
            }

            return result;
        }

        /// <summary>
        /// This overload is valid only for the Cms provider. Any other provider type throws before
        /// a network call is made.
        /// </summary>
        public async Task<UserAuthenticationResult> AuthenticateUser(User.Account account)
        {
            // Only the Cms provider may authenticate without user info.
            if (account.ProviderType != AccountProviderType.Cms)
                throw new Exception(string.Format("userInfo is mandatory for account provider {0}", account.ProviderType.ToString()));

            return await AuthenticateUser(account, null);
        }

        /// <summary>
        /// Any unsuccessful service result maps to UnknownUser whatever its code, and an exception
        /// maps to Error. Only on Success is the user read from the response and stored.
        /// </summary>
        public async Task<UserAuthenticationResult> AuthenticateUser(User.Account account, User userInfo)
        {
            Response wsResponse = null;
            UserAuthenticationResult result = UserAuthenticationResult.Error;

            try
            {
                wsResponse = await _cloud.AuthenticateUser(account, userInfo);

                if (!wsResponse.Result.Success)
                    result = UserAuthenticationResult.UnknownUser;
                else
                    result = UserAuthenticationResult.Success;
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[AuthenticateUser] error: " + ee.Message + ee.StackTrace);
                result = UserAuthenticationResult.Error;
            }

            if (result == UserAuthenticationResult.Success)
            {
                // This parsing and storing runs outside the try, so a malformed user payload or a
                // storage failure reaches the caller as an exception instead of a result value.
                User cloudUser = JsonConvert.DeserializeObject<User>(wsResponse.Data.ToString());
                _localStorage.SetUser(cloudUser);

                // The account is saved only when no account with the same Id is stored. A repeated
                // login with the same account leaves the stored copy unchanged.
                User.Account localAccount = _localStorage.GetAccount(account.Id);
                if (localAccount == null)
                    _localStorage.SetAccount(account);
            }

            return result;
        }

        /// <summary>
        /// A null result is not cached. Until a user is stored, every call goes back to local
        /// storage.
        /// </summary>
        public User GetLoggedUser()
        {
            if (_loggedUser == null)
                _loggedUser = _localStorage.GetUser();

            return _loggedUser;
        }

        /// <summary>
        /// Removes the stored user and the cached copy. Accounts saved by AuthenticateUser are not
        /// deleted, so GetLoggedUserAccounts still returns them.
        /// </summary>
        public void LogoutUser()
        {
            _localStorage.DeleteUser();
            _loggedUser = null;
        }

        public List<User.Account> GetLoggedUserAccounts()
        {
            return _localStorage.GetAccounts();
        }

        /// <summary>
        /// Online-only lookup with nothing stored locally. Offline, with a null listener, or after
        /// an exception, it returns the empty page built from page, pageSize and 0.
        /// </summary>
        public async Task<PagedResponseData> GetUsersDataPage(UsersDataFilters filters, int page, int pageSize)
        {
            PagedResponseData pagedContents = new PagedResponseData(new List<User>(), new PagedResponseData.PagingInfo(page, pageSize, 0));

            try
            {
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                    pagedContents = await _cloud.GetUsersDataPage(filters, page, pageSize);
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetUsersDataPage] error: " + ee.Message + ee.StackTrace);
            }

            return pagedContents;
        }
        #endregion

        #region Favorite Contents Managenemt
        public FavoriteContent GetFavoriteContent(int contentId)
        {
            return _localStorage.GetFavoriteContent(contentId);
        }

        public List<FavoriteContent> GetFavoriteContents()
        {
            return _localStorage.GetFavoriteContents();
        }

        /// <summary>
        /// Acts only when Id is 0 or the id is not stored yet. Saving a stored id again does
        /// nothing, including the skin. ToUpdate is set only when the cloud call throws. When the
        /// call is skipped because there is no user or no connection, the flag keeps whatever value
        /// the caller gave.
        /// </summary>
        public async Task SaveFavoriteContent(FavoriteContent content, AppSkin contentSkin)
        {
            if (content.Id == 0 || _localStorage.GetFavoriteContent(content.Id) == null)
            {
                //the content will be saved online if a user is logged in and there is an available connection to Internet
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try
                    {
                        ContentRequest request = new ContentRequest(GetLoggedUser().Id);
                        request.AddFavoriteContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.SaveUserContents(request);
                    }
                    catch (Exception)
                    {
                        //ignore the error. Content will be updated at next connection
                        content.ToUpdate = true;
                    }
                }

                // The local write comes after the cloud attempt, so a ToUpdate flag set in the
                // catch is stored together with the content.
                _localStorage.SetFavoriteContent(content);
                if (contentSkin != null)
                    _localStorage.SetAppSkin(contentSkin);
            }
        }

        /// <summary>
        /// Acts only for a positive id that is already stored. If the cloud removal throws, the row
        /// is kept with ToDelete set so SyncUserData can retry it. Otherwise the row is deleted
        /// locally, including when no cloud call was attempted.
        /// </summary>
        public async Task RemoveFavoriteContent(FavoriteContent content)
        {
            if (content.Id > 0 && _localStorage.GetFavoriteContent(content.Id) != null)
            {
                //the content will be updated online if a user is logged in and there is an available connection to Internet
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try
                    {
                        ContentRequest request = new ContentRequest(GetLoggedUser().Id);
                        request.AddFavoriteContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.RemoveUserContents(request);
                    }
                    catch (Exception)
                    {
                        //ignore the error. Content will be updated at next connection
                        content.ToDelete = true;
                        _localStorage.SetFavoriteContent(content);
                    }
                }

                // The flag is read from the object passed in. A caller that already set ToDelete
                // therefore keeps the row, even when the cloud call succeeded.
                if (!content.ToDelete)
                    _localStorage.DeleteFavoriteContent(content.Id);
            }
        }

        /// <summary>
        /// A row waiting for server-side removal (ToDelete) does not count as liked, even though it
        /// is still stored.
        /// </summary>
        public bool IsLikedContent(int contentId)
        {
            LikedContent content = _localStorage.GetLikedContent(contentId);
            return content != null && !content.ToDelete;
        }
        #endregion

        #region Liked Contents Management
        public List<LikedContent> GetLikedContents()
        {
            return _localStorage.GetLikedContents();
        }

        /// <summary>
        /// Same flow as SaveFavoriteContent, without any skin to store. A stored id is a no-op, and
        /// ToUpdate is set only when the cloud call throws.
        /// </summary>
        public async Task SaveLikedContent(LikedContent content)
        {
            if (content.Id == 0 || _localStorage.GetLikedContent(content.Id) == null)
            {
                //the content will be saved online if a user is logged in and there is an available connection to Internet
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try
                    {
                        ContentRequest request = new ContentRequest(GetLoggedUser().Id);
                        request.AddLikedContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.SaveUserContents(request);
                    }
                    catch (Exception)
                    {
                        //ignore the error. Content will be updated at next connection
                        content.ToUpdate = true;
                    }
                }

                _localStorage.SetLikedContent(content);
            }
        }

        /// <summary>
        /// Mirrors RemoveFavoriteContent. When the cloud call fails, the row is kept with ToDelete
        /// so SyncUserData retries it. Otherwise it is deleted locally.
        /// </summary>
        public async Task RemoveLikedContent(LikedContent content)
        {
            if (content.Id > 0 && _localStorage.GetLikedContent(content.Id) != null)
            {
                //the content will be updated online if a user is logged in and there is an available connection to Internet
                if (GetLoggedUser() != null && ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    try
                    {
                        ContentRequest request = new ContentRequest(GetLoggedUser().Id);
                        request.AddLikedContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                        await _cloud.RemoveUserContents(request);
                    }
                    catch (Exception)
                    {
                        //ignore the error. Content will be updated at next connection
                        content.ToDelete = true;
                        _localStorage.SetLikedContent(content);
                    }
                }

                if (!content.ToDelete)
                    _localStorage.DeleteLikedContent(content.Id);
            }
        }
        #endregion

        #region User Data Synchronization
        /// <summary>
        /// Replays pending changes in two passes: first items flagged ToUpdate are saved, then
        /// items flagged ToDelete are removed. It needs a non-null ConnectionListener and a logged
        /// user, because both are dereferenced without checks. Cloud exceptions are not caught, so
        /// they reach the caller.
        /// </summary>
        public async Task SyncUserData()
        {
            if (ConnectionListener.IsInternetConnectionAvailable())
            {
                ContentRequest request = new ContentRequest(GetLoggedUser().Id);

                List<FavoriteContent> favorites = _localStorage.GetFavoriteContentsToUpdate();
                foreach (FavoriteContent content in favorites)
                {
                    // The flag is cleared only on the in-memory object. It reaches storage only
                    // after SaveUserContents returns. If that call throws, the stored rows keep
                    // ToUpdate and the next sync sends them again.
                    content.ToUpdate = false;
                    request.AddFavoriteContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                }

                List<LikedContent> likeds = _localStorage.GetLikedContentsToUpdate();
                foreach (LikedContent content in likeds)
                {
                    content.ToUpdate = false;
                    request.AddLikedContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                }

                // No request is sent when nothing is pending, so a sync with no changes makes no
                // cloud call in this pass.
                if (favorites.Count > 0 || likeds.Count > 0)
                {
                    await _cloud.SaveUserContents(request);
                    _localStorage.SetFavoriteContents(favorites);
                    _localStorage.SetLikedContents(likeds);
                }

                // A fresh request keeps the items just saved out of the removal call.
                request = new ContentRequest(GetLoggedUser().Id);

                favorites = _localStorage.GetFavoriteContentsToDelete();
                foreach (FavoriteContent content in favorites)
                {
                    content.ToDelete = false;
                    request.AddFavoriteContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                }

                likeds = _localStorage.GetLikedContentsToDelete();
                foreach (LikedContent content in likeds)
                {
                    content.ToDelete = false;
                    request.AddLikedContent(new BaseContent(content.Id, content.ContentType, content.ContentView));
                }

                if (favorites.Count > 0 || likeds.Count > 0)
                {
                    // Local rows are deleted only after the cloud removal returns. A throw here
                    // leaves them flagged ToDelete for the next sync.
                    await _cloud.RemoveUserContents(request);
                    foreach (FavoriteContent content in favorites)
                        _localStorage.DeleteFavoriteContent(content.Id);
                    foreach (LikedContent content in likeds)
                        _localStorage.DeleteLikedContent(content.Id);
                }
            }

        }
        #endregion

        #region Get Contents
        /// <summary>
        /// Immutable carrier for the search mode. InfoContentsDataFilters extends it with query
        /// filters.
        /// </summary>
        public class SearchDataOptions
        {
            DataSearchMode _searchMode;
            public DataSearchMode SearchMode
            {
                get { return _searchMode; }
            }

            public SearchDataOptions(DataSearchMode searchMode)
            {
                _searchMode = searchMode;
            }
        }

        /// <summary>
        /// Offline reads only local storage. FirstOffline reads local data and asks the cloud only
        /// when nothing was found. FirstOnline asks the cloud first, and in some methods falls back
        /// to local data when that call throws.
        /// </summary>
        public enum DataSearchMode
        {
            Offline,
            FirstOffline,
            FirstOnline,
        }

        /// <summary>
        /// Filter passed to the cloud user search. RoleKey starts as APP, but both constructors
        /// overwrite it. CmsBaseUrl stays null unless the three-argument constructor is used.
        /// </summary>
        public class UsersDataFilters
        {
            public enum UserRoleKey: int 
            {
                CLT=0,
                APP =1,
            }
            UserRoleKey _roleKey = UserRoleKey.APP;
            public UserRoleKey RoleKey 
            {
                get { return _roleKey; }
            }

            string _completeName;
            public string CompleteName
            {
                get { return _completeName; }
            }

            string _cmsBaseUrl;
            public string CmsBaseUrl
            {
                get { return _cmsBaseUrl; }
            }

            public UsersDataFilters(string completeName, UserRoleKey roleKey)
            {
                _completeName = completeName;
                _roleKey = roleKey;
            }

            public UsersDataFilters(string cmsBaseUrl, string completeName, UserRoleKey roleKey) : this(completeName, roleKey)
            {
                _cmsBaseUrl = cmsBaseUrl;
            }
        }

        /// <summary>
        /// Query filter for info contents, passed as a whole to both cloud and local queries.
        /// GetDiscoverModelsData writes ContentsView through the internal setter, so the caller's
        /// filter object comes back changed.
        /// </summary>
        public class InfoContentsDataFilters : SearchDataOptions
        {
            int _contentsView;
            public int ContentsView
            {
                get { return _contentsView; }
                internal set { _contentsView = value; }  //used in Discover data search
            }

            int _contentsAuthorId;
            public int ContentsAuthorId
            {
                get { return _contentsAuthorId; }
            }

            int _categoryId;
            public int CategoryId
            {
                get { return _categoryId; }
                set { _categoryId = value; }
            }

            int _subCategoryId;
            public int SubCategoryId
            {
                get { return _subCategoryId; }
                set { _subCategoryId = value; }
            }

            /// <summary>
            /// When true, the query methods ignore OwnerId and use the logged user's id instead.
            /// With no logged user they return an empty result without querying anything.
            /// </summary>
            bool _onlyLoggedUserContents;
            public bool OnlyLoggedUserContents
            {
                get { return _onlyLoggedUserContents; }
            }

            /// <summary>
            /// Owner used when OnlyLoggedUserContents is false.
            /// </summary>
            int _ownerId;
            public int OwnerId
            {
                get { return _ownerId; }
                set { _ownerId = value; }
            }

            string _cmsBaseUrl;
            public string CmsBaseUrl
            {
                get { return _cmsBaseUrl; }
            }

            /// <summary>
            /// In this class, UserLocation and Radius are read directly only by the offline branch
            /// of GetNearGeoContents. SetDistanceFilter sets them; no constructor does.
            /// </summary>
            GeoLocation _userLocation;
            public GeoLocation UserLocation
            {
                get { return _userLocation; }
            }

            double _radius;
            public double Radius
            {
                get { return _radius; }
            }

            /// <summary>
            /// Category, sub-category and OwnerId keep their default of 0 unless set later.
            /// </summary>
            public InfoContentsDataFilters(int contentsView, int contentsAuthorId, bool onlyLoggedUserContents, DataSearchMode searchMode)
                : base(searchMode)
            {
                _contentsView = contentsView;
                _contentsAuthorId = contentsAuthorId;
                _onlyLoggedUserContents = onlyLoggedUserContents;
            }

            public InfoContentsDataFilters(int contentsView, int contentsAuthorId, bool onlyLoggedUserContents, int categoryId, int subCategoryId, DataSearchMode searchMode)
                : this(contentsView, contentsAuthorId, onlyLoggedUserContents, searchMode)
            {
                _categoryId = categoryId;
                _subCategoryId = subCategoryId;
            }
            public InfoContentsDataFilters(string cmsBaseUrl, int contentsView, int contentsAuthorId, bool onlyLoggedUserContents, int categoryId, int subCategoryId, DataSearchMode searchMode)
                : this(contentsView, contentsAuthorId, onlyLoggedUserContents, categoryId, subCategoryId, searchMode)
            {
                _cmsBaseUrl = cmsBaseUrl;
            }

            public void SetDistanceFilter(GeoLocation userLocation, double radius) 
            {
                _userLocation = userLocation;
                _radius = radius;
            }
        }

        /// <summary>
        /// Online, it fetches nearby contents, stores each one as an info content, its skin when
        /// present, and a geo copy, and returns the contents. Offline, it runs a local geo query
        /// instead. An exception in the middle of the loop returns the contents already added.
        /// </summary>
        public async Task<List<GeoContent>> GetNearGeoContents(InfoContentsDataFilters filters)
        {
            List<GeoContent> geoContents = new List<GeoContent>();

            try
            {
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    int ownerId = filters.OwnerId;
                    // The owner check runs only on the online path. The offline query below
                    // receives just location, radius and view.
                    if (filters.OnlyLoggedUserContents)
                    {
                        if (_loggedUser == null)
                            _loggedUser = _localStorage.GetUser();

                        if (_loggedUser != null)
                            ownerId = _loggedUser.Id;
                        else
                            return geoContents;
                    }

                    List<InfoContentData> infoContentsData = await _cloud.GetNearInfoContents(filters, ownerId);

                    // The list is rebuilt here, so an early return above still yields the empty
                    // list from the first line.
                    geoContents = new List<GeoContent>();
                    foreach (InfoContentData contentData in infoContentsData)
                    {
                        //save the container locally
                        _localStorage.SetInfoContent(contentData.Content);
                        //the Skin may not be present in arriving xml. In this case it uses the previously saved version.
                        if (contentData.Skin != null)
                            _localStorage.SetAppSkin(contentData.Skin);

                        // A separate geo copy is stored so the offline branch, GetNearGeoContents
                        // in local storage, can find this content by location later.
                        _localStorage.SetGeoContent(contentData.Content.CopyToGeoContent());
                        geoContents.Add(contentData.Content);
                    }
                }
                else
                {
                    // If no distance filter was set, UserLocation and Radius hold their defaults
                    // here.
                    geoContents = _localStorage.GetNearGeoContents(filters.UserLocation, filters.Radius, filters.ContentsView);
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetNearGeoContents] error: " + ee.Message + ee.StackTrace);
            }

            return geoContents;
        }

        /// <summary>
        /// Cloud-only paging. Offline, or when the cloud call throws, the caller gets the empty
        /// page built first. Owner resolution runs before the try, so a storage error there is not
        /// caught.
        /// </summary>
        public async Task<PagedResponseData> GetNearGeoContentsPage(InfoContentsDataFilters filters, int page, int pageSize)
        {
            PagedResponseData pagedContents = new PagedResponseData(new List<InfoContentData>(), new PagedResponseData.PagingInfo(page, pageSize, 0));

            int ownerId = filters.OwnerId;
            if (filters.OnlyLoggedUserContents)
            {
                if (_loggedUser == null)
                    _loggedUser = _localStorage.GetUser();

                if (_loggedUser != null)
                    ownerId = _loggedUser.Id;
                else
                    return pagedContents;
            }

            try
            {
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    bool cloudCallSuccess = false;
                    try
                    {
                        pagedContents = await _cloud.GetNearInfoContentsDataPage(filters, ownerId, page, pageSize);
                        cloudCallSuccess = true;
                    }
                    catch (Exception ee)
                    {
                        Debug.WriteLine("[_cloud.GetInfoContentsDataPage] error: " + ee.Message + ee.StackTrace);
                    }

                    // The page's Items are returned as received. They are parsed into
                    // InfoContentData only so they can be copied into local storage.
                    if (cloudCallSuccess && pagedContents != null && pagedContents.Items != null)
                    {
                        List<InfoContentData> items = JsonConvert.DeserializeObject<List<InfoContentData>>(pagedContents.Items.ToString());
                        foreach (InfoContentData contentData in items)
                            SaveLocalInfoContentData(contentData);
                    }
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetInfoContentsDataPage] error: " + ee.Message + ee.StackTrace);
            }

            return pagedContents;
        }

        /// <summary>
        /// Returns null, not an empty list, when storage has no match. FirstOffline callers treat
        /// null as "nothing local, ask the cloud".
        /// </summary>
        private List<InfoContentData> GetLocalInfoContentsData(InfoContentsDataFilters filters, int ownerId)
        {
            List<InfoContentData> contentsData = null;

            List<InfoContent> contents = _localStorage.GetInfoContents(filters, ownerId);
            if (contents != null && contents.Count > 0)
            {
                contentsData = new List<InfoContentData>(contents.Count);
                foreach (InfoContent content in contents)
                    contentsData.Add(GetLocalInfoContentData(content));
            }

            return contentsData;
        }

        /// <summary>
        /// Same flow as GetNearGeoContentsPage, with a different cloud endpoint. There is no local
        /// fallback, and the returned Items are the raw page items.
        /// </summary>
        public async Task<PagedResponseData> GetInfoContentsDataPage(InfoContentsDataFilters filters, int page, int pageSize)
        {
            PagedResponseData pagedContents = new PagedResponseData(new List<InfoContentData>(), new PagedResponseData.PagingInfo(page, pageSize, 0));

            int ownerId = filters.OwnerId;
            if (filters.OnlyLoggedUserContents)
            {
                if (_loggedUser == null)
                    _loggedUser = _localStorage.GetUser();

                if (_loggedUser != null)
                    ownerId = _loggedUser.Id;
                else
                    return pagedContents;
            }

            try
            {
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    bool cloudCallSuccess = false;
                    try
                    {
                        pagedContents = await _cloud.GetInfoContentsDataPage(filters, ownerId, page, pageSize);
                        cloudCallSuccess = true;
                    }
                    catch (Exception ee)
                    {
                        Debug.WriteLine("[_cloud.GetInfoContentsDataPage] error: " + ee.Message + ee.StackTrace);
                    }

                    if (cloudCallSuccess && pagedContents != null && pagedContents.Items != null)
                    {
                        List<InfoContentData> items = JsonConvert.DeserializeObject<List<InfoContentData>>(pagedContents.Items.ToString());
                        foreach (InfoContentData contentData in items)
                            SaveLocalInfoContentData(contentData);
                    }
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetInfoContentsDataPage] error: " + ee.Message + ee.StackTrace);
            }

            return pagedContents;
        }

        /// <summary>
        /// Chooses the source by SearchMode. Traces: with FirstOffline and no local rows, the local
        /// result is null, so the cloud is asked when online. With Offline and no rows, null is
        /// returned. With FirstOnline when offline, the initial empty list is returned. With
        /// FirstOnline and a throwing cloud call, local rows are returned.
        /// </summary>
        public async Task<List<InfoContentData>> GetInfoContentsData(InfoContentsDataFilters filters)
        {
            List<InfoContentData> contentsData = new List<InfoContentData>();

            int ownerId = filters.OwnerId;
            if (filters.OnlyLoggedUserContents)
            {
                if (_loggedUser == null)
                    _loggedUser = _localStorage.GetUser();

                if (_loggedUser != null)
                    ownerId = _loggedUser.Id;
                else
                    return contentsData;
            }

            try
            {
                //search data on local storage only if the user request it
                if (filters.SearchMode == DataSearchMode.FirstOffline || filters.SearchMode == DataSearchMode.Offline)
                    contentsData = GetLocalInfoContentsData(filters, ownerId);

                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    // FirstOffline goes online only when the local result is null. A non-null
                    // local list, even an empty one, is returned without asking the cloud.
                    if (filters.SearchMode == DataSearchMode.FirstOnline || (contentsData == null && filters.SearchMode == DataSearchMode.FirstOffline))
                    {
                        bool cloudCallSuccess = false;
                        try
                        {
                            contentsData = await _cloud.GetInfoContentsData(filters, ownerId);
                            cloudCallSuccess = true;
                        }
                        catch (Exception ee)
                        {
                            Debug.WriteLine("[_cloud.GetInfoContentsData] error: " + ee.Message + ee.StackTrace);
                            //in case of search mode firstOnline, get data locally
                            if (filters.SearchMode == DataSearchMode.FirstOnline)
                                contentsData = GetLocalInfoContentsData(filters, ownerId);
                        }

                        // Only cloud results are written back. Rows served by the local fallback
                        // are not saved again.
                        if (cloudCallSuccess && contentsData != null)
                        {
                            foreach (InfoContentData contentData in contentsData)
                                SaveLocalInfoContentData(contentData);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetInfoContentsData] error: " + ee.Message + ee.StackTrace);
            }

            return contentsData;
        }

        /// <summary>
        /// Returns null when nothing is found, offline in FirstOnline mode, or on any exception.
        /// FirstOnline has no local fallback here: a cloud exception falls to the outer catch and
        /// null is returned.
        /// </summary>
        public async Task<List<ContentReview>> GetContentReviews(int contentId, SearchDataOptions filters)
        {
            List<ContentReview> reviews = null;

            try
            {
                //search data on local storage only if the user request it
                if (filters.SearchMode == DataSearchMode.FirstOffline || filters.SearchMode == DataSearchMode.Offline)
                {
                    reviews = _localStorage.GetContentReviews(contentId);
                }

                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    // FirstOffline goes to the cloud only when the local lookup returned null.
                    if (filters.SearchMode == DataSearchMode.FirstOnline || (reviews == null && filters.SearchMode == DataSearchMode.FirstOffline))
                    {
                        reviews = await _cloud.GetContentReviews(contentId);

                        if (reviews != null)
                        {
                            foreach (ContentReview review in reviews)
                                _localStorage.SetContentReview(review);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetContentReviews] error: " + ee.Message + ee.StackTrace);
            }

            return reviews;
        }

        /// <summary>
        /// Ignores search modes. Online, it always asks the cloud and stores the review when one
        /// comes back. Offline, it looks the review up locally by reviewId alone; contentId is not
        /// used on that path.
        /// </summary>
        public async Task<ContentReview> GetContentReview(int contentId, int reviewId)
        {
            ContentReview review = null;

            try
            {
                //online search is mandatory for review data
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    review = await _cloud.GetContentReview(contentId, reviewId);
                    //save the review only if retrieved
                    if (review != null)
                        _localStorage.SetContentReview(review);
                }
                else //try to get review data locally
                {
                    review = _localStorage.GetContentReview(reviewId);
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetInfoContent] error: " + ee.Message + ee.StackTrace);
            }

            return review;
        }

        /// <summary>
        /// Same lookup with a null CMS base URL passed to the cloud call.
        /// </summary>
        public async Task<InfoContentData> GetInfoContentData(int contentId, SearchDataOptions filters)
        {
            return await GetInfoContentData(contentId, null, filters);
        }

        /// <summary>
        /// The cache check comes first, so a cached id is returned in every search mode, even
        /// Offline. A miss follows the same mode rules as GetInfoContentsData. A found result is
        /// then added to the cache.
        /// </summary>
        public async Task<InfoContentData> GetInfoContentData(int contentId, string cmsBaseUrl, SearchDataOptions filters)
        {
            //if the content has already been searched, return the cached object
            if (_cachedContents.ContainsKey(contentId))
                return _cachedContents[contentId];

            InfoContentData contentData = null;
            try
            {
                //search data on local storage only if the user request it
                if (filters.SearchMode == DataSearchMode.FirstOffline || filters.SearchMode == DataSearchMode.Offline)
                {
                    InfoContent content = _localStorage.GetInfoContent(contentId);
                    // GetLocalInfoContentData returns null for a missing content, and that null is
                    // what lets FirstOffline try the cloud.
                    contentData = GetLocalInfoContentData(content);
                }

                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    if (filters.SearchMode == DataSearchMode.FirstOnline || (contentData == null && filters.SearchMode == DataSearchMode.FirstOffline))
                    {
                        //this try is mandatory because an exception could be thrown by the call due to a bad connection while we can anyway
                        //serve data that has been previously fund on local DB
                        bool cloudCallSuccess = false;
                        try
                        {
                            contentData = await _cloud.GetInfoContentData(cmsBaseUrl, contentId);
                            cloudCallSuccess = true;
                        }
                        catch (Exception ee)
                        {
                            Debug.WriteLine("[_cloud.GetInfoContentData] error: " + ee.Message + ee.StackTrace);
                            //in case of search mode firstOnline, get data locally
                            if (filters.SearchMode == DataSearchMode.FirstOnline)
                            {
                                //search local version of the content
                                InfoContent content = _localStorage.GetInfoContent(contentId);
                                contentData = GetLocalInfoContentData(content);
                            }
                        }

                        //save content even if data len=0 (2014/11/25)
                        if (cloudCallSuccess && contentData != null)
                            SaveLocalInfoContentData(contentData);
                    }
                }

                //adds to cached contents only valid contents (not null)
                if (contentData != null && !_cachedContents.ContainsKey(contentData.Content.Id))
                    _cachedContents.Add(contentData.Content.Id, contentData);
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetInfoContent] error: " + ee.Message + ee.StackTrace);
            }

            return contentData;
        }

        public List<AppSkin> GetLocalAppSkins()
        {
            return _localStorage.GetAppSkins();
        }

        /// <summary>
        /// Resolves the skin against every skin in local storage. No cloud call is made.
        /// </summary>
        public AppSkin GetContentSkin(Content content)
        {
            return content.FindSkin(_localStorage.GetAppSkins());
        }

        /// <summary>
        /// Rebuilds an InfoContentData from storage. The skin comes from FindSkin over all stored
        /// skins, and the group content is loaded only when GroupId is greater than 0. A null
        /// content gives null, which callers treat as a local miss.
        /// </summary>
        private InfoContentData GetLocalInfoContentData(InfoContent content)
        {
            if (content == null)
                return null;

            InfoContent groupContent = null;

            AppSkin contentSkin = content.FindSkin(_localStorage.GetAppSkins());
            if (content.GroupId > 0)
                groupContent = _localStorage.GetInfoContent(content.GroupId);

            return new InfoContentData(content, contentSkin, groupContent);
        }

        /// <summary>
        /// Writes back the three parts of an InfoContentData. The group is stored as an
        /// InfoContent, the same way GetLocalInfoContentData reads it. contentData must not be
        /// null, because Content is dereferenced on the first line.
        /// </summary>
        private void SaveLocalInfoContentData(InfoContentData contentData)
        {
            _localStorage.SetInfoContent(contentData.Content);
            //the Skin may not be present in arriving xml. In this case it uses the previously saved version.
            if (contentData.Skin != null)
                _localStorage.SetAppSkin(contentData.Skin);
            if (contentData.ContentGroup != null)
                _localStorage.SetInfoContent(contentData.ContentGroup);
        }

        #endregion

        #region Save InfoContent
        /// <summary>
        /// Needs a logged user, checked first, and a connection. The upload call itself is not
        /// inside a try, so its exceptions reach the caller. A 404 maps to TimeExpired and other
        /// failures to GenericError. On success, the returned content is parsed and stored.
        /// </summary>
        public async Task<DataProviderResponse<InfoContent>> SaveInfoContent(SaveInfoContent content, byte[] imageStream,
            byte[] audioStream, byte[] videoStream, byte[] attachmentStream, IProgress<double> progress, System.Threading.CancellationToken cancelToken)
        {
            DataProviderResponse<InfoContent> response = new DataProviderResponse<InfoContent>();

            User loggedUser = GetLoggedUser();
            if (loggedUser == null)
                response.Result = ActionResult.AuthenticationRequired;
            else if (!ConnectionListener.IsInternetConnectionAvailable())
                response.Result = ActionResult.NoConnection;
            else
            {
                Response serverResponse = await _cloud.SaveInfoContent(loggedUser.Id, content, imageStream, audioStream, videoStream, attachmentStream, progress, cancelToken);
                if (serverResponse.Result.Success)
                    response.Result = ActionResult.Success;
                else if (serverResponse.Result.Code == (int)CloudServiceResponseCode.NotFound404)
                    response.Result = ActionResult.TimeExpired;
                else
                    response.Result = ActionResult.GenericError;

                if (response.Result == ActionResult.Success)
                {
                    try
                    {
                        // Result is moved forward before each risky step, so after an exception it
                        // names the step that failed. A parse failure leaves BadResponse, a
                        // storage failure leaves LocalError, and only full completion gives
                        // Success.
                        response.Result = ActionResult.BadResponse;
                        response.Data = JsonConvert.DeserializeObject<InfoContent>(serverResponse.Data.ToString());
                        response.Result = ActionResult.LocalError;
                        _localStorage.SetInfoContent(response.Data);
                        response.Result = ActionResult.Success;
                    }
                    catch (Exception ee)
                    {
                        Debug.WriteLine(ee.Message + ee.StackTrace);
                    }
                }
            }

            return response;
        }
        #endregion

        #region Markers Management
        /// <summary>
        /// Stamps the marker with the local current time and stores it with whichever parts are
        /// present. A pattern is stored only when its PatternCode is positive, and the content goes
        /// through SaveMarkerContent, so only InfoContent is kept.
        /// </summary>
        private async Task SaveLocalMarkerData(MarkerData markerData)
        {
            //force marker last access date
            markerData.MarkerInfo.LastAccessDate = DateTime.Now;

            _localStorage.SetMarker(markerData.MarkerInfo);

            if (markerData.PatternInfo != null && markerData.PatternInfo.PatternCode > 0)
                _localStorage.SetMarkerPattern(markerData.PatternInfo);
            if (markerData.MarkerSkin != null)
                _localStorage.SetAppSkin(markerData.MarkerSkin);
            if (markerData.MarkerBrand != null)
                _localStorage.SetBrand(markerData.MarkerBrand);
            if (markerData.MarkerContent != null)
                SaveMarkerContent(markerData.MarkerContent);
            if (markerData.MarkerContentGroup != null)
                SaveMarkerContentGroup(markerData.MarkerContentGroup);
        }

        /// <summary>
        /// Internal entry point for storing marker data without going through GetMarkerData.
        /// </summary>
        internal async Task SaveMarkerData(MarkerData markerData)
        {
            await SaveLocalMarkerData(markerData);
        }

        /// <summary>
        /// Rebuilds MarkerData from storage. It returns null only when the marker itself is
        /// missing; every other part may be null. A pattern, when found, takes priority over the
        /// marker for the brand id and the linked content id. For example, with patternCode 0 no
        /// pattern is read, so the brand comes from MarkerBrandId.
        /// </summary>
        private MarkerData GetLocalMarkerData(string crsMarkerId, int patternCode)
        {
            Marker markerInfo = _localStorage.GetMarker(crsMarkerId);
            if (markerInfo == null)
                return null;

            MarkerPattern markerPattern = null;
            if (patternCode > 0)
                markerPattern = _localStorage.GetMarkerPattern(markerInfo.Id, patternCode);

            int brandId = markerPattern != null ? markerPattern.BrandId : markerInfo.MarkerBrandId;
            Brand brand = null;
            if (brandId > 0)
                brand = _localStorage.GetBrand(brandId);

            int contentId = markerPattern != null ? markerPattern.LinkedContentId : markerInfo.LinkedContentId;
            InfoContent contentInfo = null;
            if (contentId > 0)
                contentInfo = _localStorage.GetInfoContent(contentId);

            ContentGroup groupInfo = null;
            // The group is looked up whenever a content exists, using that content's GroupId as it
            // is.
            if (contentInfo != null)
                groupInfo = _localStorage.GetContentGroup(contentInfo.GroupId);

            List<AppSkin> skins = _localStorage.GetAppSkins();
            // Skin priority: the linked content's skin, otherwise the pattern's, otherwise the
            // marker's.
            AppSkin markerSkin = (contentInfo != null ? contentInfo.FindSkin(skins) : (markerPattern != null ? 
                markerPattern.FindSkin(skins) : markerInfo.FindSkin(skins)));

            return new MarkerData(markerInfo, markerPattern, brand, contentInfo, markerSkin, groupInfo);
        }

        /// <summary>
        /// Unlike the info-content methods, local data is also read whenever the connection is
        /// missing, so FirstOnline while offline still returns stored markers. Online, FirstOnline
        /// always asks the cloud, and FirstOffline asks only after a local miss. A cloud exception
        /// falls to the catch and null is returned.
        /// </summary>
        public async Task<MarkerData> GetMarkerData(string crsMarkerId, int patternCode, SearchDataOptions filters)
        {
            MarkerData markerData = null;

            try
            {
                if (filters.SearchMode == DataSearchMode.FirstOffline || filters.SearchMode == DataSearchMode.Offline || ConnectionListener == null || !ConnectionListener.IsInternetConnectionAvailable())
                {
                    markerData = GetLocalMarkerData(crsMarkerId, patternCode);
                }

                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    if (filters.SearchMode == DataSearchMode.FirstOnline || (markerData == null && filters.SearchMode == DataSearchMode.FirstOffline))
                    {
                        markerData = await _cloud.GetMarkerData(crsMarkerId, patternCode);
                        if (markerData != null)
                            await SaveLocalMarkerData(markerData);
                    }
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[GetMarkerData] error: " + ee.Message + ee.StackTrace);
            }

            return markerData;
        }

        /// <summary>
        /// Syncs every marker the cloud lists for owner 0, not limited to the logged user.
        /// </summary>
        public async Task SyncCloudMarkers(IMarkerSyncManager syncManagerManager, IProgress<double> syncProgress)
        {
            await SyncCloudMarkers(syncManagerManager, syncProgress, false);
        }

        /// <summary>
        /// Syncs the markers of the given owner.
        /// </summary>
        public async Task SyncCloudMarkers(IMarkerSyncManager syncManagerManager, IProgress<double> syncProgress, int ownerId)
        {
            await SyncCloudMarkers(syncManagerManager, syncProgress, false, ownerId);
        }

        public async Task SyncCloudMarkers(IMarkerSyncManager syncManagerManager, IProgress<double> syncProgress, bool onlyLoggedUserMarkers)
        {
            await SyncCloudMarkers(syncManagerManager, syncProgress, onlyLoggedUserMarkers, 0);
        }

        /// <summary>
        /// Compares the cloud marker list with local markers, downloads the changed or missing ones
        /// through the sync manager, and deletes local markers absent from the cloud list. Progress
        /// is always reported as 0 at the start and 1 at the end, even offline or after an error.
        /// </summary>
        private async Task SyncCloudMarkers(IMarkerSyncManager syncManagerManager, IProgress<double> syncProgress, bool onlyLoggedUserMarkers, int ownerId)
        {
            syncProgress.Report(0);

            try
            {
                if (ConnectionListener != null && ConnectionListener.IsInternetConnectionAvailable())
                {
                    if (onlyLoggedUserMarkers && _loggedUser == null)
                        _loggedUser = _localStorage.GetUser();

                    // With onlyLoggedUserMarkers set and no stored user, the list is null and is
                    // turned into an empty list below. An empty list skips the whole comparison,
                    // so nothing is downloaded or deleted.
                    List<MarkerUpdateInfo> markersUpdateInfo = onlyLoggedUserMarkers ? (_loggedUser == null ? null : await _cloud.GetCloudMarkersList(_loggedUser.Id)) : await _cloud.GetCloudMarkersList(ownerId);
                    if (markersUpdateInfo == null)
                        markersUpdateInfo = new List<MarkerUpdateInfo>();

                    if (markersUpdateInfo != null && markersUpdateInfo.Count > 0)
                    {
                        List<Marker> localMarkers = _localStorage.GetMarkers();
                        List<string> markersToUpdate = new List<string>();

                        //read cloud marker list
                        foreach (MarkerUpdateInfo updateInfo in markersUpdateInfo)
                        {
                            Marker marker = null;
                            //find the loca ID of the marker to process
                            foreach (Marker localMarker in localMarkers)
                            {
                                // Markers are matched by Id. A local marker whose UpdateDate is at
                                // least the cloud's needs no download. An older one is queued by
                                // its local CrsId.
                                if (localMarker.Id == updateInfo.Id)
                                {
                                    marker = localMarker;
                                    //if local and cloud versions are different, marker update is needed
                                    if (localMarker.UpdateDate >= updateInfo.UpdateDate)
                                        break;
                                    else
                                        markersToUpdate.Add(localMarker.CrsId);
                                    break;
                                }
                            }
                            //marker does not exist on local DB, an update is needed
                            if (marker == null)
                                markersToUpdate.Add(updateInfo.CrsId);
                            marker = null;
                        }

                        double count = 0;
                        foreach (string markerCrsId in markersToUpdate)
                        {
                            //download update for the marker CRS id
                            MarkerData markerData = await syncManagerManager.DownloadMarker(markerCrsId);
                            if (markerData != null)
                            {
                                //save updated marker data
                                await SaveLocalMarkerData(markerData);
                            }

                            count++;
                            // Fraction of queued markers processed so far. With 4 queued, the
                            // reports are 0.25, 0.5, 0.75 and 1.0.
                            syncProgress.Report(count / Convert.ToDouble(markersToUpdate.Count));
                        }

                        //search local markers that were not present on cloud DB for an user: those markers must be deleted
                        foreach (Marker localMarker in localMarkers)
                        {
                            bool exists = false;
                            foreach (MarkerUpdateInfo updateInfo in markersUpdateInfo)
                            {
                                if (updateInfo.Id == localMarker.Id)
                                {
                                    exists = true;
                                    break;
                                }
                            }
                            if (!exists)
                            {
                                syncManagerManager.DeleteMarker(localMarker.CrsId);
                                _localStorage.DeleteMarker(localMarker.Id);
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                Debug.WriteLine("[SyncCloudMarkers] error: " + ee.Message + ee.StackTrace);
            }

            syncProgress.Report(1);
        }
        #endregion

        #region Teltador Live Congresses
        /// <summary>
        /// Returns null when offline; ConnectionListener must not be null here. The first call
        /// passes an empty rated-ideas list.
        /// </summary>
        public async Task<CongressLiveConnectResponse> GetCongressConnection(string congressCode)
        {
            CongressLiveConnectResponse response = null;
            if (ConnectionListener.IsInternetConnectionAvailable())
            {
                response = await _cloud.GetCongressConnection(congressCode, string.Empty);
                // In IdeasRating mode, if any offered idea is already in the local rated list for its
                // argument, the call is repeated with that list so the server can leave those
                // ideas out.
                if (response.CurrentAction == CongressLiveConnectResponse.CongressLiveAction.IdeasRating) //the WS returns an empty list of FD ideas or the list of ideas to rate
                {
                    if (response.FastDesignIdeasToRate.Count > 0)
                    {
                        Item ratedIdeasItem = _localStorage.GetItem(GetRatedIdeasItemKey(response.FastDesignArgument.Id));
                        if (ratedIdeasItem != null && !string.IsNullOrEmpty(ratedIdeasItem.Value))
                        {
                            bool reloadIdeasToRate = false;
                            // The stored value is a comma-separated id list. For example, with
                            // "3,7" stored and ideas 5 and 7 offered, idea 7 matches, both loops
                            // stop, and the call is repeated with "3,7".
                            string[] ratedIdeasIds = ratedIdeasItem.Value.Split(',');
                            foreach (CongressLiveFdIdea idea in response.FastDesignIdeasToRate)
                            {
                                foreach (string localIdeaId in ratedIdeasIds)
                                {
                                    if (idea.Id.ToString() == localIdeaId)
                                    {
                                        reloadIdeasToRate = true;
                                        break;
                                    }
                                }
                                if (reloadIdeasToRate)
                                    break;
                            }

                            if (reloadIdeasToRate)
                            {
                                response = await _cloud.GetCongressConnection(congressCode, ratedIdeasItem.Value);
                            }
                        }
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Numbering starts at 1, so the default value 0 of this enum is not one of the named
        /// results.
        /// </summary>
        public enum CongressLiveActionResult
        {
            Success = 1,
            GenericError,
            TimeExpired,
            NoConnection,
        }

        /// <summary>
        /// No try: an exception from the cloud call reaches the caller. 404 maps to TimeExpired and
        /// other failures to GenericError.
        /// </summary>
        public async Task<CongressLiveActionResult> SaveCongressVote(CongressLiveVote vote)
        {
            CongressLiveActionResult result = CongressLiveActionResult.GenericError;

            if (!ConnectionListener.IsInternetConnectionAvailable())
                result = CongressLiveActionResult.NoConnection;
            else
            {
                Response response = await _cloud.SaveCongressVote(vote);
                if (response.Result.Success)
                    result = CongressLiveActionResult.Success;
                else if (response.Result.Code == (int)CloudServiceResponseCode.NotFound404)
                    result = CongressLiveActionResult.TimeExpired;
                else
                    result = CongressLiveActionResult.GenericError;
            }

            return result;
        }

        /// <summary>
        /// Same result mapping as SaveCongressVote. Exceptions reach the caller.
        /// </summary>
        public async Task<CongressLiveActionResult> SaveCongressLiveFdIdea(CongressLiveFdIdea idea)
        {
            CongressLiveActionResult result = CongressLiveActionResult.GenericError;

            if (!ConnectionListener.IsInternetConnectionAvailable())
                result = CongressLiveActionResult.NoConnection;
            else
            {
                Response response = await _cloud.SaveCongressLiveFdIdea(idea);
                if (response.Result.Success)
                    result = CongressLiveActionResult.Success;
                else if (response.Result.Code == (int)CloudServiceResponseCode.NotFound404)
                    result = CongressLiveActionResult.TimeExpired;
                else
                    result = CongressLiveActionResult.GenericError;
            }

            return result;
        }

        /// <summary>
        /// Builds one local item key per argument. Argument 12 gives RATED_IDEAS_KEY followed by
        /// "_12".
        /// </summary>
        private string GetRatedIdeasItemKey(int argumentId)
        {
            return RATED_IDEAS_KEY + '_' + argumentId;
        }

        /// <summary>
        /// Pairs the outcome of a rating call with the new ideas the server returned. Ideas is null
        /// unless the call succeeded.
        /// </summary>
        public class SaveCongressLiveFdIdeasRatingResponse 
        {
            CongressLiveActionResult _result = CongressLiveActionResult.GenericError;
            public CongressLiveActionResult Result 
            {
                get { return _result; }
                internal set { _result = value; }
            }

            List<CongressLiveFdIdea> _ideas = null;
            public List<CongressLiveFdIdea> Ideas
            {
                get { return _ideas; }
                internal set { _ideas = value; }
            }
            public SaveCongressLiveFdIdeasRatingResponse(CongressLiveActionResult result, List<CongressLiveFdIdea> ideas)
            {
                _result = result;
                _ideas = ideas;
            }
        }
        const string RATED_IDEAS_KEY = "ratedIdeasKey";
        /// <summary>
        /// Sends ratings together with the full list of ideas rated so far for the argument. On
        /// success it stores that list locally and returns the next ideas from the server. An empty
        /// list returns GenericError without a cloud call. A connection check failure returns
        /// NoConnection.
        /// </summary>
        public async Task<SaveCongressLiveFdIdeasRatingResponse> SaveCongressLiveFdIdeasRating(List<CongressLiveFdIdea> ideas)
        {
            List<CongressLiveFdIdea> newIdeas = null;
            CongressLiveActionResult result = CongressLiveActionResult.GenericError;

            if (!ConnectionListener.IsInternetConnectionAvailable())
                result = CongressLiveActionResult.NoConnection;
            else if (ideas.Count == 0)
                result = CongressLiveActionResult.GenericError;
            else
            {
                // The argument is taken from the first idea. All ideas in the list are expected to
                // share it, because a single rated-ids item is updated.
                int argumentiId = ideas[0].ArgumentId;
                string ratedIdeasIds = string.Empty;
                Item ratedIdeasItem = _localStorage.GetItem(GetRatedIdeasItemKey(argumentiId));
                if (ratedIdeasItem != null && !string.IsNullOrEmpty(ratedIdeasItem.Value))
                    ratedIdeasIds = ratedIdeasItem.Value;
                // Each id is appended with a leading comma. With "3,7" stored and ideas 9 and 11,
                // the result is "3,7,9,11". With nothing stored it is ",9,11", which the next step
                // trims to "9,11". Ids are appended again if they repeat.
                foreach (CongressLiveFdIdea idea in ideas)
                    ratedIdeasIds += "," + idea.Id;
                if (!string.IsNullOrEmpty(ratedIdeasIds) && ratedIdeasIds.StartsWith(","))
                    ratedIdeasIds = ratedIdeasIds.Substring(1);

                Response response = await _cloud.SaveCongressLiveFdIdeasRating(ideas, ratedIdeasIds);
                if (response.Result.Success)
                {
                    result = CongressLiveActionResult.Success;

                    //update locally the rated ideas
                    if (ratedIdeasItem != null)
                        ratedIdeasItem.Value = ratedIdeasIds;
                    else
                        ratedIdeasItem = new Item(GetRatedIdeasItemKey(argumentiId), ratedIdeasIds);
                    // The local list is saved only after the server accepted the ratings, so a
                    // failed call leaves it unchanged for the next attempt.
                    _localStorage.SetItem(ratedIdeasItem);

                    //the server returns new ideas
                    newIdeas = JsonConvert.DeserializeObject<List<CongressLiveFdIdea>>(response.Data.ToString());
                }
                else if (response.Result.Code == (int)CloudServiceResponseCode.NotFound404)
                    result = CongressLiveActionResult.TimeExpired;
                else
                    result = CongressLiveActionResult.GenericError;
            }

            return new SaveCongressLiveFdIdeasRatingResponse(result, newIdeas);
        }

        /// <summary>
        /// Passes the stored rated ids, or null when none are stored, so the server can leave those
        /// ideas out. Returns null when offline.
        /// </summary>
        public async Task<List<CongressLiveFdIdea>> GetCongressLiveFdIdeasToRate(int argumentId)
        {
            List<CongressLiveFdIdea> ideas = null;
            string ratedIdeasIds = null;
            Item ratedIdeasItem = _localStorage.GetItem(GetRatedIdeasItemKey(argumentId));
            if (ratedIdeasItem != null && !string.IsNullOrEmpty(ratedIdeasItem.Value))
                ratedIdeasIds = ratedIdeasItem.Value;

            if (ConnectionListener.IsInternetConnectionAvailable())
            {
                ideas = await _cloud.GetCongressLiveFdIdeasToRate(argumentId, ratedIdeasIds);
            }

            return ideas;
        }
        #endregion

        #region Discover
        /// <summary>
        /// Needs a logged user and a connection. On success, the returned model is parsed and saved
        /// with SaveDiscoverModelWithoutChangeLocalHash. Result moves forward through BadResponse
        /// and LocalError so an exception leaves the stage that failed.
        /// </summary>
        public async Task<DataProviderResponse<DiscoverModel>> StartProcessDiscoverModel(int modelId)
        {
            DiscoverModel serverModel = null;
            ActionResult result = ActionResult.GenericError;

            User loggedUser = GetLoggedUser();
            if (loggedUser == null)
                result = ActionResult.AuthenticationRequired;
            else if (!ConnectionListener.IsInternetConnectionAvailable())
                result = ActionResult.NoConnection;
            else
            {
                Response serverResponse = null;
                try
                {
                    serverResponse = await _cloud.StartProcessDiscoverModel(modelId);
                    if (serverResponse.Result.Success)
                    {
                        result = ActionResult.BadResponse;
                        serverModel = JsonConvert.DeserializeObject<DiscoverModel>(serverResponse.Data.ToString());
                        result = ActionResult.LocalError;
                        SaveDiscoverModelWithoutChangeLocalHash(serverModel);
                        result = ActionResult.Success;
                    }
                    else
                    {
                        result = ActionResult.GenericError;
                        Debug.WriteLine(serverResponse.Result.Message);
                    }

                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message + ee.StackTrace);
                }
            }

            DataProviderResponse<DiscoverModel> response = new DataProviderResponse<DiscoverModel>();
            response.Result = result;
            response.Data = serverModel;
            return response;
        }

        //Take into account that GetInfoContentsData does not return Discover Models because those models are not COntentView = ContentView and are not assigned to any category
        //So they need to be handled separately
        public async Task<DataProviderResponse<List<DiscoverModelData>>> GetDiscoverModelsData(InfoContentsDataFilters filters)
        {
            // Local branch first, then the cloud when the mode and the local result call for it.
            // The result list starts empty, so with no logged user in OnlyLoggedUserContents mode
            // an empty list is returned without any query.
            DataProviderResponse<List<DiscoverModelData>> response = new DataProviderResponse<List<DiscoverModelData>>();
            response.Data = new List<DiscoverModelData>();

            int ownerId = filters.OwnerId;
            if (filters.OnlyLoggedUserContents)
            {
                if (_loggedUser == null)
                    _loggedUser = _localStorage.GetUser();

                if (_loggedUser != null)
                    ownerId = _loggedUser.Id;
                else
                    return response;
            }

            // This branch runs when offline or in the Offline and FirstOffline modes. It pairs
            // each local discover info content with the stored model whose UniqueId equals the
            // content's ExternalId, and keeps the first match for each content.
            if (!ConnectionListener.IsInternetConnectionAvailable() || filters.SearchMode == DataSearchMode.FirstOffline || filters.SearchMode == DataSearchMode.Offline)
            {
                response.Result = ActionResult.LocalError;
                // This writes to the caller's filter object, so the changed ContentsView is also
                // sent to the cloud below in FirstOffline mode and stays set after the call.
                filters.ContentsView = InfoContent.CONTENTVIEW_DISCOVER_MODEL;
                //search for discover info contents
                List<InfoContentData> contentsData = GetLocalInfoContentsData(filters, ownerId);
                //search for discover models
                List<DiscoverModel> models = _localStorage.GetDiscoverModels();
                if (contentsData != null)
                {
                    foreach (InfoContentData contentData in contentsData)
                    {
                        foreach (DiscoverModel model in models)
                        {
                            if (contentData.Content.ExternalId == model.UniqueId)
                            {
                                response.Data.Add(new DiscoverModelData(model, contentData));
                                break;
                            }
                        }
                    }
                }
                // NoConnection is set at the end of this branch whatever the connection state. The
                // cloud branch below overwrites it whenever it runs.
                response.Result = ActionResult.NoConnection;
            }
            // In FirstOffline mode the cloud is asked when nothing was found locally.
            if (ConnectionListener.IsInternetConnectionAvailable() && (filters.SearchMode == DataSearchMode.FirstOnline || (response.Data.Count == 0 && filters.SearchMode == DataSearchMode.FirstOffline)))
            {
                // In FirstOnline mode this is the only query, and filters.ContentsView is whatever
                // the caller set. Result starts at GenericError, which stays when the service
                // reports failure.
                Response wsResponse = null;
                try
                {
                    response.Result = ActionResult.GenericError;
                    wsResponse = await _cloud.GetDiscoverModelsData(filters, ownerId);
                    if (wsResponse.Result.Success)
                    {
                        response.Result = ActionResult.BadResponse;
                        response.Data = JsonConvert.DeserializeObject<List<DiscoverModelData>>(wsResponse.Data.ToString());

                        response.Result = ActionResult.LocalError;
                        // Each model is saved without touching its local file hash, together with
                        // its info content data.
                        foreach (DiscoverModelData modelData in response.Data)
                        {
                            SaveDiscoverModelWithoutChangeLocalHash(modelData.Model);
                            SaveLocalInfoContentData(modelData.ContentData);
                        }
                        response.Result = ActionResult.Success;
                    }
                    else
                        Debug.WriteLine(wsResponse.Result.Message);
                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message + ee.StackTrace);
                }
            }

            return response;
        }

        /// <summary>
        /// Fetches one model with its content data and stores both. The cloud call is outside the
        /// try, so its exceptions reach the caller. A 404 maps to TimeExpired. The BadResponse and
        /// LocalError stages mark a parse or storage failure.
        /// </summary>
        internal async Task<DataProviderResponse<DiscoverModelData>> GetDiscoverModelData(int modelId)
        {
            DataProviderResponse<DiscoverModelData> response = new DataProviderResponse<DiscoverModelData>();
            if (!ConnectionListener.IsInternetConnectionAvailable())
                response.Result = ActionResult.NoConnection;
            else
            {
                Response serverResponse = await _cloud.GetDiscoverModelData(modelId);
                if (serverResponse.Result.Success)
                    response.Result = ActionResult.Success;
                else if (serverResponse.Result.Code == (int)CloudServiceResponseCode.NotFound404)
                    response.Result = ActionResult.TimeExpired;
                else
                    response.Result = ActionResult.GenericError;

                if (response.Result == ActionResult.Success)
                {
                    try
                    {
                        response.Result = ActionResult.BadResponse;
                        response.Data = JsonConvert.DeserializeObject<DiscoverModelData>(serverResponse.Data.ToString());
                        response.Result = ActionResult.LocalError;
                        SaveDiscoverModelWithoutChangeLocalHash(response.Data.Model);
                        SaveLocalInfoContentData(response.Data.ContentData);
                        response.Result = ActionResult.Success;
                    }
                    catch (Exception ee)
                    {
                        Debug.WriteLine(ee.Message + ee.StackTrace);
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Returns the view image bytes without storing them. On an exception, Result keeps the
        /// value DataProviderResponse starts with and Data stays null.
        /// </summary>
        public async Task<DataProviderResponse<byte[]>> DownloadDiscoverModelViewImageFile(DiscoverModelView modelView,
            IProgress<double> progress, System.Threading.CancellationToken cancelToken)
        {
            DataProviderResponse<byte[]> response = new DataProviderResponse<byte[]>();

            if (!ConnectionListener.IsInternetConnectionAvailable())
                response.Result = ActionResult.NoConnection;
            else
            {
                try
                {
                    response.Data = await _cloud.DownloadDiscoverModelViewImageFile(modelView, progress, cancelToken);
                    response.Result = ActionResult.Success;
                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message + ee.StackTrace);
                }
            }

            return response;
        }

        /// <summary>
        /// Same as the image download, for the layer file.
        /// </summary>
        public async Task<DataProviderResponse<byte[]>> DownloadDiscoverModelViewLayerFile(DiscoverModelView modelView,
             IProgress<double> progress, System.Threading.CancellationToken cancelToken)
        {
            DataProviderResponse<byte[]> response = new DataProviderResponse<byte[]>();

            if (!ConnectionListener.IsInternetConnectionAvailable())
                response.Result = ActionResult.NoConnection;
            else
            {
                try
                {
                    response.Data = await _cloud.DownloadDiscoverModelViewLayerFile(modelView, progress, cancelToken);
                    response.Result = ActionResult.Success;
                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message + ee.StackTrace);
                }
            }

            return response;
        }

        /// <summary>
        /// What DownloadDiscoverModelFile returns: the downloaded bytes, if any, plus the model
        /// data refreshed from the server.
        /// </summary>
        public class DiscoverFileDownloadData
        {
            public byte[] File{ get; set; }
            public DiscoverModelData ModelData { get; set; }
        }

        /// <summary>
        /// Refreshes the model from the server first, and downloads the file only when the refresh
        /// succeeded, the model is Enable, and LocalHash differs from ServerHash. Otherwise the
        /// refresh result is passed on. For example, equal hashes give Success with File null.
        /// </summary>
        public async Task<DataProviderResponse<DiscoverFileDownloadData>> DownloadDiscoverModelFile(DiscoverModel localModel,
             IProgress<double> progress, System.Threading.CancellationToken cancelToken)
        {
            DataProviderResponse<DiscoverFileDownloadData> response = new DataProviderResponse<DiscoverFileDownloadData>();
            response.Data = new DiscoverFileDownloadData();

            //if image is downloaded, check if DiscoverModel has been updated
            DataProviderResponse<DiscoverModelData> serverModelResponse = await GetDiscoverModelData(localModel.Id);
            response.Data.ModelData = serverModelResponse.Data;

            if (serverModelResponse.Result == ActionResult.Success && 
                serverModelResponse.Data.Model.Status == DiscoverModel.ModelStatus.Enable && 
                localModel.LocalHash != serverModelResponse.Data.Model.ServerHash)
            {
                // Connectivity is checked again because GetDiscoverModelData already awaited a
                // network call, and the connection may have been lost since.
                if (!ConnectionListener.IsInternetConnectionAvailable())
                    response.Result = ActionResult.NoConnection;
                else
                {
                    try
                    {
                        response.Data.File = await _cloud.DownloadDiscoverModelFile(localModel.Id, progress, cancelToken);
                        response.Result = ActionResult.LocalError;
                        // The bytes are returned to the caller, not written here. Copying
                        // ServerHash into LocalHash and storing the model marks the downloaded
                        // version as current, so the next call with this stored model skips the
                        // download.
                        serverModelResponse.Data.Model.LocalHash = serverModelResponse.Data.Model.ServerHash;
                        _localStorage.SetDiscoverModel(serverModelResponse.Data.Model);
                        response.Result = ActionResult.Success;
                    }
                    catch (Exception ee)
                    {
                        Debug.WriteLine(ee.Message + ee.StackTrace);
                    }
                }
            }
            else
                response.Result = serverModelResponse.Result;

            return response;
        }

        /// <summary>
        /// The incoming model gets the stored model's LocalHash before it is saved, so metadata
        /// refreshes never change it. Only DownloadDiscoverModelFile moves LocalHash forward. A
        /// model not yet stored keeps whatever LocalHash it arrived with.
        /// </summary>
        internal void SaveDiscoverModelWithoutChangeLocalHash(DiscoverModel serverModel)
        {
            DiscoverModel storedModel = _localStorage.GetDiscoverModel(serverModel.Id);
            if (storedModel != null)
                serverModel.LocalHash = storedModel.LocalHash;
            _localStorage.SetDiscoverModel(serverModel);
        }

        /// <summary>
        /// Offline, it returns the stored views with Result NoConnection. Online, it asks the cloud
        /// with no local fallback. For each returned view, it stores the view, deletes its stored
        /// contents and stores the incoming ones, so contents the server dropped vanish locally.
        /// Views missing from the response are left untouched.
        /// </summary>
        public async Task<DataProviderResponse<List<DiscoverModelView>>> GetDiscoverModelViews(int modelId)
        {
            DataProviderResponse<List<DiscoverModelView>> response = new DataProviderResponse<List<DiscoverModelView>>();
            response.Data = new List<DiscoverModelView>();
            if (!ConnectionListener.IsInternetConnectionAvailable())
            {
                //search local views
                response.Result = ActionResult.LocalError;
                response.Data = _localStorage.GetDiscoverModelViews(modelId);
                response.Result = ActionResult.NoConnection;
            }
            else
            {
                Response wsResponse = null;
                try
                {
                    response.Result = ActionResult.GenericError;
                    wsResponse = await _cloud.GetDiscoverModelViews(modelId);
                    if (wsResponse.Result.Success)
                    {
                        response.Result = ActionResult.BadResponse;
                        response.Data = JsonConvert.DeserializeObject<List<DiscoverModelView>>(wsResponse.Data.ToString());

                        response.Result = ActionResult.LocalError;
                        foreach (DiscoverModelView view in response.Data)
                        {
                            _localStorage.SetDiscoverModelView(view);
                            DeleteLocalDiscoverModelViewContents(view.Id);
                            foreach(DiscoverModelViewContent content in view.Contents)
                                _localStorage.SetDiscoverModelViewContent(content);
                        }
                        response.Result = ActionResult.Success;
                    }
                    else
                        Debug.WriteLine(wsResponse.Result.Message);
                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message + ee.StackTrace);
                }
            }

            return response;
        }

        /// <summary>
        /// Throws at once unless the content's ContentView is the discover-model view. Then it
        /// needs a logged user and a connection. The upload is outside the try, so its exceptions
        /// reach the caller. On success, it parses and stores the model, keeping its local hash,
        /// and its content data.
        /// </summary>
        public async Task<DataProviderResponse<DiscoverModelData>> SaveDiscoverModel(int modelId, SaveInfoContent content, byte[] imageStream,
            byte[] audioStream, byte[] videoStream, byte[] attachmentStream, IProgress<double> progress)
        {
            if (content.ContentView != InfoContent.CONTENTVIEW_DISCOVER_MODEL)
                throw new Exception("La property ContentView deve essere impostata come Content.CONTENTVIEW_DISCOVER_MODEL");

            DataProviderResponse<DiscoverModelData> response = new DataProviderResponse<DiscoverModelData>();

            User loggedUser = GetLoggedUser();
            if (loggedUser == null)
                response.Result = ActionResult.AuthenticationRequired;
            else if (!ConnectionListener.IsInternetConnectionAvailable())
                response.Result = ActionResult.NoConnection;
            else
            {
                Response serverResponse = await _cloud.SaveDiscoverModel(loggedUser.Id, modelId, content, imageStream, 
                    audioStream, videoStream, attachmentStream, progress);
                if (serverResponse.Result.Success)
                    response.Result = ActionResult.Success;
                else if (serverResponse.Result.Code == (int)CloudServiceResponseCode.NotFound404)
                    response.Result = ActionResult.TimeExpired;
                else
                    response.Result = ActionResult.GenericError;

                if (response.Result == ActionResult.Success)
                {
                    try
                    {
                        response.Result = ActionResult.BadResponse;
                        response.Data = JsonConvert.DeserializeObject<DiscoverModelData>(serverResponse.Data.ToString());
                        response.Result = ActionResult.LocalError;
                        SaveDiscoverModelWithoutChangeLocalHash(response.Data.Model);
                        SaveLocalInfoContentData(response.Data.ContentData);
                        response.Result = ActionResult.Success;
                    }
                    catch (Exception ee)
                    {
                        Debug.WriteLine(ee.Message + ee.StackTrace);
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Deletes a view and its contents from local storage only.
        /// </summary>
        private void DeleteLocalDiscoverModelView(int viewId)
        {
            //contents are deleted first
            DeleteLocalDiscoverModelViewContents(viewId);

            _localStorage.DeleteDiscoverModelView(viewId);
        }

        /// <summary>
        /// Removes each stored content of the view by its own Id.
        /// </summary>
        private void DeleteLocalDiscoverModelViewContents(int viewId)
        {
            List<DiscoverModelViewContent> contents = _localStorage.GetDiscoverModelViewContents(viewId);
            foreach (DiscoverModelViewContent content in contents)
                _localStorage.DeleteDiscoverModelViewContent(content.Id);
        }

        /// <summary>
        /// The server delete comes first. The local cascade (each view's contents, then the views,
        /// then the model) runs only after it succeeds. Result is LocalError if that cascade throws
        /// part-way, and a service failure leaves GenericError.
        /// </summary>
        public async Task<ActionResult> DeleteDiscoverModel(int modelId)
        {
            ActionResult result = ActionResult.GenericError;
            User loggedUser = GetLoggedUser();
            if (loggedUser == null)
                result = ActionResult.AuthenticationRequired;
            else if (!ConnectionListener.IsInternetConnectionAvailable())
                result = ActionResult.NoConnection;
            else
            {
                Response serverResponse = null;
                try
                {
                    serverResponse = await _cloud.DeleteDiscoverModel(modelId);
                    if (serverResponse.Result.Success)
                    {
                        result = ActionResult.LocalError;
                        List<DiscoverModelView> modelViews = _localStorage.GetDiscoverModelViews(modelId);
                        foreach (DiscoverModelView view in modelViews)
                            DeleteLocalDiscoverModelView(view.Id);
                        _localStorage.DeleteDiscoverModel(modelId);
                        result = ActionResult.Success;
                    }
                    else
                        Debug.WriteLine(serverResponse.Result.Message);

                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message + ee.StackTrace);
                }
            }

            return result;
        }

        /// <summary>
        /// Server first, then the local view and its contents. The result values follow
        /// DeleteDiscoverModel.
        /// </summary>
        public async Task<ActionResult> DeleteDiscoverModelView(int modelViewId)
        {
            ActionResult result = ActionResult.GenericError;
            User loggedUser = GetLoggedUser();
            if (loggedUser == null)
                result = ActionResult.AuthenticationRequired;
            else if (!ConnectionListener.IsInternetConnectionAvailable())
                result = ActionResult.NoConnection;
            else
            {
                Response serverResponse = null;
                try
                {
                    serverResponse = await _cloud.DeleteDiscoverModelView(modelViewId);
                    if (serverResponse.Result.Success)
                    {
                        result = ActionResult.LocalError;
                        DeleteLocalDiscoverModelView(modelViewId);
                        result = ActionResult.Success;
                    }
                    else
                        Debug.WriteLine(serverResponse.Result.Message);

                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message + ee.StackTrace);
                }
            }

            return result;
        }

        /// <summary>
        /// Needs a logged user and a connection. The upload call is outside the try, and 404 maps
        /// to TimeExpired. On success, the returned view replaces the stored one and its contents
        /// are rebuilt, the same way GetDiscoverModelViews does it.
        /// </summary>
        public async Task<DataProviderResponse<DiscoverModelView>> SaveDiscoverModelView(DiscoverModelView modelView, byte[] viewImageFile,
            byte[] layerImageFile, IProgress<double> progress)
        {
            DataProviderResponse<DiscoverModelView> response = new DataProviderResponse<DiscoverModelView>();

            User loggedUser = GetLoggedUser();
            if (loggedUser == null)
                response.Result = ActionResult.AuthenticationRequired;
            else if (!ConnectionListener.IsInternetConnectionAvailable())
                response.Result = ActionResult.NoConnection;
            else
            {
                Response serverResponse = await _cloud.SaveDiscoverModelView(loggedUser.Id, modelView, viewImageFile, layerImageFile, progress);

                if (serverResponse.Result.Success)
                    response.Result = ActionResult.Success;
                else if (serverResponse.Result.Code == (int)CloudServiceResponseCode.NotFound404)
                    response.Result = ActionResult.TimeExpired;
                else
                    response.Result = ActionResult.GenericError;

                if (response.Result == ActionResult.Success)
                {
                    try
                    {
                        response.Result = ActionResult.BadResponse;
                        response.Data = JsonConvert.DeserializeObject<DiscoverModelView>(serverResponse.Data.ToString());
                        response.Result = ActionResult.LocalError;
                        _localStorage.SetDiscoverModelView(response.Data);
                        DeleteLocalDiscoverModelViewContents(response.Data.Id);
                        foreach (DiscoverModelViewContent content in response.Data.Contents)
                            _localStorage.SetDiscoverModelViewContent(content);
                        response.Result = ActionResult.Success;
                    }
                    catch (Exception ee)
                    {
                        Debug.WriteLine(ee.Message + ee.StackTrace);
                    }
                }
            }

            return response;
        }
        /// <summary>
        /// Runs the normal info-content query, then removes discover-model contents from that list.
        /// A null result is passed through as it is.
        /// </summary>
        public async Task<List<InfoContentData>> GetDiscoverInfoContentsData(InfoContentsDataFilters filters)
        {
            List<InfoContentData> infoContentsData = await GetInfoContentsData(filters);
            for (int i = 0; infoContentsData != null && i<infoContentsData.Count; i++)
            {
                if (infoContentsData[i].Content.ContentView == InfoContent.CONTENTVIEW_DISCOVER_MODEL)
                {
                    infoContentsData.RemoveAt(i);
                    // Stepping back re-checks the item that moved into index i. For example, with
                    // [model, model, other], index 0 is removed twice, and the loop then keeps the
                    // other item.
                    i--;
                }
            }

            return infoContentsData;
        }
        #endregion

        #region Trigger
        /// <summary>
        /// Offline, it builds the trigger from local data looked up by sourceId alone, and sets
        /// Data only when a stored trigger has a positive ContentId; the content part may still be
        /// null. Online, it asks the cloud with no local fallback, and stores the trigger and its
        /// content data. The Result stages mark a parse or storage failure.
        /// </summary>
        public async Task<DataProviderResponse<TriggerData>> GetTriggerData(string sourceId, Trigger.TriggerSourceType sourceType)
        {
            DataProviderResponse<TriggerData> response = new DataProviderResponse<TriggerData>();
            if (!ConnectionListener.IsInternetConnectionAvailable())
            {
                //search local trigger
                response.Result = ActionResult.LocalError;
                Trigger trigger = _localStorage.GetTrigger(sourceId);
                if(trigger != null && trigger.ContentId > 0)
                {
                    InfoContentData contentData = null;
                    InfoContent content = _localStorage.GetInfoContent(trigger.ContentId);
                    if(content != null)
                        contentData = GetLocalInfoContentData(content);
                    response.Data = new TriggerData(trigger, contentData);
                }
                response.Result = ActionResult.NoConnection;
            }
            else
            {
                Response wsResponse = null;
                try
                {
                    response.Result = ActionResult.GenericError;
                    wsResponse = await _cloud.GetTriggerData(sourceId, sourceType);
                    if (wsResponse.Result.Success)
                    {
                        response.Result = ActionResult.BadResponse;
                        response.Data = JsonConvert.DeserializeObject<TriggerData>(wsResponse.Data.ToString());

                        response.Result = ActionResult.LocalError;

                        _localStorage.SetTrigger(response.Data.Trigger);
                        SaveLocalInfoContentData(response.Data.ContentData);

                        response.Result = ActionResult.Success;
                    }
                    else
                        Debug.WriteLine(wsResponse.Result.Message);
                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message + ee.StackTrace);
                }
            }

            return response;
        }
        #endregion
    }
}
