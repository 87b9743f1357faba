/*
 * Wraps a backend REST API as typed async calls. Each method builds a URL from the base URI that
 * the listener passed to the constructor supplies, or from a per-filter CMS base URL where one is
 * set. It sends the URL through the shared Request helper with an optional JSON body, an HTTP verb
 * and sometimes a list of upload streams. It then either returns the raw Response or parses its
 * Data with Json.NET, throwing HttpRequestException with the result message when the call did not
 * succeed. Upload methods turn byte arrays into memory streams and, for contents, write generated
 * stream names into the object before it is serialized.
 */
using System;
using System.Collections.Generic;
using GartaTo.DataContracts.App;
using GartaTo.Models;
using System.Threading.Tasks;
using TeltadorCrs.WebService;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Net.Http;
using System.IO;
using TeltadorCrs.Logic;
using System.Diagnostics;
using GartaTo.Commons.Logic;
using System.Threading;
using static GartaTo.Models.User;
using TeltadorCrs.WebService.Models.Recognition;
using static GartaTo.Models.Trigger;

namespace GartaTo.Commons.Data
{
    /// <summary>
    /// Declares no fields of its own; every call reads the base URI afresh from
    /// CloudServiceListener, so a change of server takes effect on the next request.
    /// </summary>
    public class CloudService : ICloudService
    {
        /// <summary>
        /// The listener is handed to the base constructor, and
        /// CloudServiceListener.GetBaseRequestUri() is later called on it to prefix almost every
        /// URL built below.
        /// </summary>
        public CloudService(ICloudServiceListener cloudListener)
            : base(cloudListener)
        {
        }

        /// <summary>
        /// Fetches the whole media gallery with a plain GET and parses Data as a list; any
        /// unsuccessful result becomes an HttpRequestException instead of a null or empty list.
        /// </summary>
        public async Task<List<MediaElement>> GetMediaElementsGallery()
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/media", null, "GET");
            if (response.Result.Success)
                return JsonConvert.DeserializeObject<List<MediaElement>>(response.Data.ToString());
            throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Same pattern as the media gallery, against the scenes endpoint, returning the parsed
        /// scene list or throwing on failure.
        /// </summary>
        public async Task<List<Scene>> GetScenesGallery()
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/scenes", null, "GET");
            if (response.Result.Success)
                return JsonConvert.DeserializeObject<List<Scene>>(response.Data.ToString());
            throw new HttpRequestException(response.Result.Message);
        }

        #region content reviews

        /// <summary>
        /// Reads one review of one info content, addressed by both ids in the path, e.g. content 5
        /// and review 9 give "/api/infocontents/5/reviews/9".
        /// </summary>
        public async Task<ContentReview> GetContentReview(int contentId, int reviewId)
        {
            Response response = await Request.SendServerRequestAsync(String.Format("{0}/api/infocontents/{1}/reviews/{2}", CloudServiceListener.GetBaseRequestUri(), contentId, reviewId), null, "GET");
            if (response.Result.Success)
            {
                // A result that counts as successful but carries code 404 means the review does
                // not exist, so callers get null rather than a parse of an empty payload.
                if (response.Result.Code == 404)
                    return null;
                return JsonConvert.DeserializeObject<ContentReview>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Lists every review of a content; unlike the single-review call there is no 404 branch,
        /// so the payload is always parsed when the result is successful.
        /// </summary>
        public async Task<List<ContentReview>> GetContentReviews(int contentId)
        {
            Response response = await Request.SendServerRequestAsync(String.Format("{0}/api/infocontents/{1}/reviews", CloudServiceListener.GetBaseRequestUri(), contentId), null, "GET");
            if (response.Result.Success)
                return JsonConvert.DeserializeObject<List<ContentReview>>(response.Data.ToString());
            throw new HttpRequestException(response.Result.Message);
        }

        #endregion


        #region content

        /// <summary>
        /// Loads a single info content, optionally from a CMS other than the default; an empty or
        /// null cmsBaseUrl keeps the listener's base URI.
        /// </summary>
        public async Task<InfoContentData> GetInfoContentData(string cmsBaseUrl, int contentId)
        {
            string cmsUrl = CloudServiceListener.GetBaseRequestUri();
            if(!string.IsNullOrEmpty(cmsBaseUrl))
                cmsUrl = cmsBaseUrl;

            Response response = await Request.SendServerRequestAsync(cmsUrl + "/api/infocontents/" + contentId, null, "GET");
            if (response.Result.Success)
            {
                if (response.Result.Code == 404)
                    return null;
                // Only this call uses InfoContentContractResolver, so the mapping of JSON fields
                // onto InfoContentData here can differ from the list calls below that deserialize
                // with default settings.
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.ContractResolver = new InfoContentContractResolver();
                return JsonConvert.DeserializeObject<InfoContentData>(response.Data.ToString(), settings);                
            }
            throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Requests one page of contents matching the filters. The filter values go straight into
        /// the query, e.g. page 2 and pageSize 20 produce "&amp;page=2&amp;pageSize=20". The result
        /// is a PagedResponseData wrapper rather than a bare list.
        /// </summary>
        public async Task<PagedResponseData> GetInfoContentsDataPage(DataProvider.InfoContentsDataFilters filters, int ownerId, int page, int pageSize)
        {
            string cmsUrl = CloudServiceListener.GetBaseRequestUri();
            if (!string.IsNullOrEmpty(filters.CmsBaseUrl))
                cmsUrl = filters.CmsBaseUrl;

            // Values are formatted into the query without URL encoding, and a null filter property
            // is written as an empty value, e.g. "&c1=".
            Response response = await Request.SendServerRequestAsync(string.Format("{0}/api/infocontents?v={1}&a={2}&ow={3}&page={4}&pageSize={5}&c1={6}&c2={7}",
                cmsUrl, filters.ContentsView, filters.ContentsAuthorId, ownerId, page, pageSize, filters.CategoryId, filters.SubCategoryId), null, "GET");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<PagedResponseData>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Same query as the paged variant minus the page and pageSize parameters, returning the
        /// whole matching set as a plain list.
        /// </summary>
        public async Task<List<InfoContentData>> GetInfoContentsData(DataProvider.InfoContentsDataFilters filters, int ownerId)
        {
            string cmsUrl = CloudServiceListener.GetBaseRequestUri();
            if (!string.IsNullOrEmpty(filters.CmsBaseUrl))
                cmsUrl = filters.CmsBaseUrl;

            Response response = await Request.SendServerRequestAsync(string.Format("{0}/api/infocontents?v={1}&a={2}&ow={3}&c1={4}&c2={5}", 
                cmsUrl, filters.ContentsView, filters.ContentsAuthorId, ownerId, filters.CategoryId, filters.SubCategoryId), null, "GET");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<List<InfoContentData>>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Location-based search: the category and author filters travel in the query string, while
        /// position, owner, radius and view are sent as a JSON NearRequest body, which is why this
        /// uses POST instead of GET.
        /// </summary>
        internal async Task<List<InfoContentData>> GetNearInfoContents(DataProvider.InfoContentsDataFilters filters, int ownerId)
        {
            string cmsUrl = CloudServiceListener.GetBaseRequestUri();
            if (!string.IsNullOrEmpty(filters.CmsBaseUrl))
                cmsUrl = filters.CmsBaseUrl;

            // The bare "near" key with no value selects the proximity search; the base URL and the
            // formatted query are concatenated separately because the near query never starts with
            // a base placeholder.
            Response response = await Request.SendServerRequestAsync(cmsUrl + 
                string.Format("/api/infocontents?near&a={0}&c1={1}&c2={2}", filters.ContentsAuthorId, filters.CategoryId, filters.SubCategoryId),
                JsonConvert.SerializeObject(new NearRequest(filters.UserLocation, ownerId, filters.Radius, filters.ContentsView)), "POST");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<List<InfoContentData>>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Paged form of the near search: page and pageSize are appended to the query, and the same
        /// NearRequest body carries location and radius.
        /// </summary>
        internal async Task<PagedResponseData> GetNearInfoContentsDataPage(DataProvider.InfoContentsDataFilters filters, int ownerId, int page, int pageSize)
        {
            string cmsUrl = CloudServiceListener.GetBaseRequestUri();
            if (!string.IsNullOrEmpty(filters.CmsBaseUrl))
                cmsUrl = filters.CmsBaseUrl;

            Response response = await Request.SendServerRequestAsync(cmsUrl + 
                string.Format("/api/infocontents?near&a={0}&c1={1}&c2={2}&page={3}&pageSize={4}", 
                filters.ContentsAuthorId, filters.CategoryId, filters.SubCategoryId, page, pageSize),
                JsonConvert.SerializeObject(new NearRequest(filters.UserLocation, ownerId, filters.Radius, filters.ContentsView)), "POST");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<PagedResponseData>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Creates or updates an info content together with up to four optional media files,
        /// reporting upload progress and honouring the cancel token. It returns the raw Response so
        /// callers inspect success themselves.
        /// </summary>
        public async Task<Response> SaveInfoContent(int userId, SaveInfoContent content, byte[] imageStream, byte[] audioStream, byte[] videoStream, byte[] attachmentStream, IProgress<double> progress, CancellationToken cancelToken)
        {
            // Names are numbered only for the streams actually present, so the index in a name
            // always matches that stream's position in files. For example, with no image but audio
            // and video, audio becomes "f-0" and video "f-1".
            int streamIndex = 0;
            List<Stream> files = new List<Stream>();
            if (imageStream != null)
            {
                files.Add(new MemoryStream(imageStream));
                // The name is stored on the content before it is serialized below, so these
                // assignments must stay ahead of the request or the JSON would not reference the
                // attached files.
                content.ImageStreamName = "f-" + streamIndex++;
            }
            if (audioStream != null)
            {
                files.Add(new MemoryStream(audioStream));
                content.AudioStreamName = "f-" + streamIndex++;
            }
            if (videoStream != null)
            {
                files.Add(new MemoryStream(videoStream));
                content.VideoStreamName = "f-" + streamIndex++;
            }
            if (attachmentStream != null)
            {
                files.Add(new MemoryStream(attachmentStream));
                content.AttachmentStreamName = "f-" + streamIndex++;
            }

            // An Id above zero targets "/api/infocontents/{Id}" (update); zero or negative posts
            // to the collection (create). The body wraps the content with the user id, and
            // download progress is not tracked (null).
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + 
                string.Format("/api/infocontents{0}", (content.Id > 0 ? "/" + content.Id : string.Empty)),
                JsonConvert.SerializeObject(new UserRequest<SaveInfoContent>(userId, content)),
                "POST", files, progress, null, cancelToken);
            return response;
        }
        #endregion

        #region fidelity transactions

        /// <summary>
        /// Returns the raw Response for the user's fidelity transactions; callers must check Result
        /// and parse Data themselves.
        /// </summary>
        public async Task<Response> GetUserFidelityTransactions(int userId)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + 
                string.Format("/api/users/{0}?fidelityTrans", userId),
                null, "GET");
            return response;
        }

        /// <summary>
        /// Uses the same "?points" URL as GetUserFidelityPoints, and the verb decides the action:
        /// PUT here sends the serialized transaction, GET there reads the balance.
        /// </summary>
        public async Task<Response> SaveUserFidelityPoints(FidelityTransaction transaction, int userId)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() +
                string.Format("/api/users/{0}?points", userId), 
                JsonConvert.SerializeObject(transaction), "PUT");
            return response;
        }

        /// <summary>
        /// GET on the points URL; the raw Response is returned without checking success.
        /// </summary>
        public async Task<Response> GetUserFidelityPoints(int userId)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() +
                string.Format("/api/users/{0}?points", userId),
                null, "GET");
            return response;
        }

        #endregion

        #region User info
        /// <summary>
        /// Authentication goes out as a PUT to "/api/users?auth" with account and user info bundled
        /// into one AuthenticationRequest body.
        /// </summary>
        public async Task<Response> AuthenticateUser(Account account, User userInfo)
        {
            AuthenticationRequest reqData = new AuthenticationRequest(account, userInfo);
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/users?auth", JsonConvert.SerializeObject(reqData), "PUT");
            return response;
        }

        /// <summary>
        /// Registration is a PUT to the users collection, whereas UpdateUser below is a POST to
        /// "/api/users/{Id}"; the two are told apart by verb and path.
        /// </summary>
        public async Task<Response> RegisterNewUser(string username, User userInfo)
        {
            RegistrationRequest reqData = new RegistrationRequest(username, userInfo);
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/users", JsonConvert.SerializeObject(reqData), "PUT");
            return response;
        }

        /// <summary>
        /// The path comes from userInfo.Id and the whole User object is serialized as the body.
        /// </summary>
        public async Task<Response> UpdateUser(User userInfo)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + string.Format("/api/users/{0}", userInfo.Id),
                JsonConvert.SerializeObject(userInfo), "POST");
            return response;
        }

        /// <summary>
        /// The username string is passed as the body as it is, not run through JsonConvert like the
        /// other payloads.
        /// </summary>
        public async Task<Response> ResetUserPassword(string username)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/users?pw",
                username, "POST");
            return response;
        }

        /// <summary>
        /// Adds contents to a user with PUT; RemoveUserContents hits the same URL with DELETE and
        /// the same ContentRequest shape.
        /// </summary>
        public async Task<Response> SaveUserContents(ContentRequest request)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/users?contents",
                JsonConvert.SerializeObject(request), "PUT");
            return response;
        }

        /// <summary>
        /// DELETE with a JSON body on the shared "?contents" URL; the raw Response is returned.
        /// </summary>
        public async Task<Response> RemoveUserContents(ContentRequest request)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/users?contents",
                JsonConvert.SerializeObject(request), "DELETE");
            return response;
        }

        #endregion

        #region push notifications
        /// <summary>
        /// Registers the device for push notifications; there is no return value, so success is
        /// signalled only by not throwing.
        /// </summary>
        public async Task RegisterDeviceToPushNotifications(DeviceRegistration deviceRegistration)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/push", JsonConvert.SerializeObject(deviceRegistration), "PUT");
            // Only a failed result raises; the response data on success is ignored.
            if (!response.Result.Success)
                throw new HttpRequestException(response.Result.Message);
        }
        #endregion

        #region users
        /// <summary>
        /// Pages through users filtered by role key and name. As with content queries, a non-empty
        /// CmsBaseUrl in the filters overrides the default base URI.
        /// </summary>
        public async Task<PagedResponseData> GetUsersDataPage(DataProvider.UsersDataFilters filters, int page, int pageSize)
        {
            string cmsUrl = CloudServiceListener.GetBaseRequestUri();
            if (!string.IsNullOrEmpty(filters.CmsBaseUrl))
                cmsUrl = filters.CmsBaseUrl;

            Response response = await Request.SendServerRequestAsync(string.Format("{0}/api/users?r={1}&n={2}&page={3}&pageSize={4}",
                cmsUrl, filters.RoleKey, filters.CompleteName, page, pageSize), null, "GET");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<PagedResponseData>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }
        #endregion

        #region markers & scenes

        /// <summary>
        /// Uploads a marker file together with its scene in one multipart POST, tracking both
        /// upload and download progress. It returns the marker info parsed from the reply.
        /// </summary>
        public async Task<GetMarkerInfo> SendMarkerScene(int userId, SaveMarker marker, Stream fileStream, Scene scene, IProgress<double> uploadProgress, IProgress<double> downloadProgress, CancellationToken cancelToken)
        {
            // A null marker is rejected before any request; fileStream is not checked and is
            // placed in the upload list as given.
            if (marker == null)
                throw new Exception("cannot send marker because is null");
            
            SaveMarkerScene reqData = new SaveMarkerScene(userId, marker, scene);
            // The single stream is wrapped in a one-item list because the request helper takes a
            // list of streams; the JSON body is a SaveMarkerScene combining user, marker and
            // scene.
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/markerscenes", 
                JsonConvert.SerializeObject(reqData), "POST", new List<Stream>(1){fileStream}, uploadProgress, downloadProgress, cancelToken);
	        if (response.Result.Success)
	        {
                return JsonConvert.DeserializeObject<GetMarkerInfo>(response.Data.ToString());
	        }
	        throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Posts to the same "/api/markerscenes" endpoint as SendMarkerScene but with a single
        /// media element in place of a scene; the attribute marks it obsolete.
        /// </summary>
        [Obsolete("Nonutilizzare questo metodo, il webservice non risponde")]
        public async Task<GetMarkerInfo> SendMarkerSceneWithSingleMediaElement(int userId, Marker marker, Stream fileStream, MediaElement media, IProgress<double> uploadProgress, IProgress<double> downloadProgress, CancellationToken cancelToken)
        {
            if (marker == null)
                throw new Exception("cannot send marker because is null");
            
            MarkerSceneWithSingleMediaElement reqData = new MarkerSceneWithSingleMediaElement(userId, marker, media);
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + "/api/markerscenes", 
                JsonConvert.SerializeObject(reqData), "POST", new List<Stream>(1) { fileStream }, uploadProgress, downloadProgress, cancelToken);
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<GetMarkerInfo>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Shortcut for the overload below with owner 0, which takes the GET branch and lists
        /// markers without an owner filter.
        /// </summary>
        public async Task<List<MarkerUpdateInfo>> GetCloudMarkersList()
        {
            return await GetCloudMarkersList(0);
        }

        /// <summary>
        /// Chooses between two endpoints by owner. A positive ownerId posts a UserMarkerSyncRequest
        /// to "/api/users?markerSync", while 0 or any negative value falls back to GET
        /// "/api/markers". Both replies are parsed the same way.
        /// </summary>
        public async Task<List<MarkerUpdateInfo>> GetCloudMarkersList(int ownerId)
        {
            Response response;
            if (ownerId > 0)
            {
                UserMarkerSyncRequest syncRequest = new UserMarkerSyncRequest(ownerId);
                response = await Request.SendServerRequestAsync(String.Format("{0}/api/users?markerSync", CloudServiceListener.GetBaseRequestUri()), 
                    JsonConvert.SerializeObject(syncRequest), "POST");
            }
            else
            {
                response = await Request.SendServerRequestAsync(String.Format("{0}/api/markers", CloudServiceListener.GetBaseRequestUri()), null, "GET");
            }
            if (response.Result.Success)
            {
                // As in the other lookups, a successful result with code 404 yields null instead
                // of a list.
                if (response.Result.Code == 404)
                    return null;
                return JsonConvert.DeserializeObject<List<MarkerUpdateInfo>>(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        /// <summary>
        /// Looks up marker data by CRS marker id and pattern code; the id string is inserted into
        /// the query without encoding.
        /// </summary>
        public async Task<MarkerData> GetMarkerData(string crsMarkerId, int patternCode)
        {
            Response response = await Request.SendServerRequestAsync(String.Format("{0}/api/arlogo?crsId={1}&pCode={2}", CloudServiceListener.GetBaseRequestUri(), crsMarkerId, patternCode), null, "GET");
            if (response.Result.Success)
            {
                if (response.Result.Code == 404)
                    return null;
                // Parsing is delegated to MarkerData.LoadFromJson instead of JsonConvert, so that
                // method decides how the payload maps to the object.
                return MarkerData.LoadFromJson(response.Data.ToString());
            }
            throw new HttpRequestException(response.Result.Message);
        }

        #endregion

        #region Congress Live

        /// <summary>
        /// Joins a live congress by code, passing the already rated idea ids as one string in the
        /// query.
        /// </summary>
        public async Task<CongressLiveConnectResponse> GetCongressConnection(string congressCode, string ratedIdeasIds)
        {
            // Here the 404 branch is reached only when the result is not successful; a successful
            // reply is always parsed.
            Response response = await Request.SendServerRequestAsync(String.Format("{0}/api/lc/{1}?ids={2}", CloudServiceListener.GetBaseRequestUri(), congressCode, ratedIdeasIds), null, "GET");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<CongressLiveConnectResponse>(response.Data.ToString());
            }
            else if(response.Result.Code == 404)
            {
                // A 404 means no congress for that code, reported as null; other failures throw
                // below.
                return null;
            }
            throw new HttpRequestException(response.Result.Message);
        }


        /// <summary>
        /// Sends a single vote; the caller gets the raw Response and decides how to treat failure.
        /// </summary>
        public async Task<Response> SaveCongressVote(CongressLiveVote questionVote)
        {
            Response response = await Request.SendServerRequestAsync(String.Format("{0}/api/lc_votes", CloudServiceListener.GetBaseRequestUri()), JsonConvert.SerializeObject(questionVote), "POST");
            return response;
        }

        public async Task<Response> SaveCongressLiveFdIdea(CongressLiveFdIdea idea)
        {
            Response response = await Request.SendServerRequestAsync(String.Format("{0}/api/lc_ideas", CloudServiceListener.GetBaseRequestUri()), JsonConvert.SerializeObject(idea), "POST");
            return response;
        }

        /// <summary>
        /// Sends a list of ideas as a PUT body, with the same ratedIdeasIds string repeated in the
        /// query.
        /// </summary>
        public async Task<Response> SaveCongressLiveFdIdeasRating(List<CongressLiveFdIdea> ideas, string ratedIdeasIds)
        {
            Response response = await Request.SendServerRequestAsync(String.Format("{0}/api/lc_ideas?ids={1}", CloudServiceListener.GetBaseRequestUri(), ratedIdeasIds), JsonConvert.SerializeObject(ideas), "PUT");
            return response;
        }

        /// <summary>
        /// Fetches ideas still to rate for one argument, excluding nothing locally; the
        /// ratedIdeasIds string is only forwarded to the server in the query.
        /// </summary>
        public async Task<List<CongressLiveFdIdea>> GetCongressLiveFdIdeasToRate(int argumentId, string ratedIdeasIds)
        {
            Response response = await Request.SendServerRequestAsync(String.Format("{0}/api/lc_ideas?toRate&arg={1}&ids={2}", CloudServiceListener.GetBaseRequestUri(), argumentId, ratedIdeasIds), null, "GET");
            if (response.Result.Success)
            {
                return JsonConvert.DeserializeObject<List<CongressLiveFdIdea>>(response.Data.ToString());
            }
            else if(response.Result.Code == 404)
            {
                // When the result is not successful and has code 404, callers receive an empty
                // list rather than null, so they can iterate without a null check.
                return new List<CongressLiveFdIdea>();
            }
            throw new HttpRequestException(response.Result.Message);
        }

        #endregion

        #region discover

        /// <summary>
        /// Same file-naming and create-or-update scheme as SaveInfoContent, but against discover
        /// models keyed by modelId rather than content.Id. It passes CancellationToken.None, so the
        /// upload cannot be cancelled from outside.
        /// </summary>
        public async Task<Response> SaveDiscoverModel(int userId, int modelId, SaveInfoContent content, byte[] imageStream, byte[] audioStream, byte[] videoStream, byte[] attachmentStream, IProgress<double> progress)
        {
            int streamIndex = 0;
            List<Stream> files = new List<Stream>();
            if (imageStream != null)
            {
                files.Add(new MemoryStream(imageStream));
                content.ImageStreamName = "f-" + streamIndex++;
            }
            if (audioStream != null)
            {
                files.Add(new MemoryStream(audioStream));
                content.AudioStreamName = "f-" + streamIndex++;
            }
            if (videoStream != null)
            {
                files.Add(new MemoryStream(videoStream));
                content.VideoStreamName = "f-" + streamIndex++;
            }
            if (attachmentStream != null)
            {
                files.Add(new MemoryStream(attachmentStream));
                content.AttachmentStreamName = "f-" + streamIndex++;
            }

            // modelId above zero posts to "/api/discover/models/{modelId}", otherwise to the
            // collection; the content object already carries the stream names set above.
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + 
                string.Format("/api/discover/models{0}", (modelId > 0 ? "/" + modelId : string.Empty)), 
                JsonConvert.SerializeObject(new UserRequest<SaveInfoContent>(userId, content)), "POST", files, progress, null, System.Threading.CancellationToken.None);

            return response;
        }

        /// <summary>
        /// Unlike GetInfoContentsData this ignores filters.CmsBaseUrl and ContentsView, always uses
        /// the listener's base URI, and returns the raw Response.
        /// </summary>
        public async Task<Response> GetDiscoverModelsData(DataProvider.InfoContentsDataFilters filters, int ownerId)
        {
            Response response = await Request.SendServerRequestAsync(string.Format("{0}/api/discover/models?a={1}&ow={2}&c1={3}&c2={4}", CloudServiceListener.GetBaseRequestUri(),
                filters.ContentsAuthorId, ownerId, filters.CategoryId, filters.SubCategoryId), null, "GET");
            return response;
        }

        /// <summary>
        /// Deletes one discover model by id and returns the raw Response.
        /// </summary>
        public async Task<Response> DeleteDiscoverModel(int modelId)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() + 
                string.Format("/api/discover/models/{0}", modelId), null, "DELETE");
            return response;
        }

        public async Task<Response> GetDiscoverModelData(int modelId)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() +
                string.Format("/api/discover/models/{0}", modelId), null, "GET");
            return response;
        }

        /// <summary>
        /// The "?process" flag on a GET asks the server to start processing the model; the reply is
        /// returned unparsed.
        /// </summary>
        public async Task<Response> StartProcessDiscoverModel(int modelId)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() +
                string.Format("/api/discover/models/{0}?process", modelId), null, "GET");
            return response;
        }

        /// <summary>
        /// Downloads the model file as a byte array through Request.DownloadFileAsync, reporting
        /// progress and observing the cancel token.
        /// </summary>
        public async Task<byte[]> DownloadDiscoverModelFile(int modelId, IProgress<double> progress, CancellationToken cancelToken)
        {
            byte[] b = await Request.DownloadFileAsync(CloudServiceListener.GetBaseRequestUri() +
                string.Format("/api/discover/models/{0}?download", modelId), null, "GET", progress, cancelToken);
            return b;
        }

        /// <summary>
        /// Only view.Id is used; the "getImage" flag selects the view image, while the layer
        /// download below uses "getLayer" on the same path.
        /// </summary>
        public async Task<byte[]> DownloadDiscoverModelViewImageFile(DiscoverModelView view, IProgress<double> progress, CancellationToken cancelToken)
        {
            byte[] b = await Request.DownloadFileAsync(CloudServiceListener.GetBaseRequestUri() +
                string.Format("/api/discover/modelviews/{0}?getImage", view.Id), null, "GET", progress, cancelToken);
            return b;
        }

        public async Task<byte[]> DownloadDiscoverModelViewLayerFile(DiscoverModelView view, IProgress<double> progress, CancellationToken cancelToken)
        {
            byte[] b = await Request.DownloadFileAsync(CloudServiceListener.GetBaseRequestUri() +
                string.Format("/api/discover/modelviews/{0}?getLayer", view.Id), null, "GET", progress, cancelToken);
            return b;
        }

        /// <summary>
        /// Saves a model view with up to two image files; an Id above zero selects update,
        /// otherwise create, and cancellation is not supported.
        /// </summary>
        public async Task<Response> SaveDiscoverModelView(int userId, DiscoverModelView modelView, byte[] viewImageFile, byte[] layerImageFile, IProgress<double> progress)
        {
            // No stream names are recorded here, so the meaning of each file depends on position
            // alone. With both present the view image is first; with only the layer present, the
            // layer is the sole and first stream.
            List<Stream> files = new List<Stream>();
            if(viewImageFile != null)
                files.Add(new MemoryStream(viewImageFile));
            if (layerImageFile != null)
                files.Add(new MemoryStream(layerImageFile));

            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() +
                string.Format("/api/discover/modelviews{0}", (modelView.Id > 0 ? "/" + modelView.Id : string.Empty)), 
                JsonConvert.SerializeObject(new UserRequest<DiscoverModelView>(userId, modelView)), "POST", files, progress, null, System.Threading.CancellationToken.None);

            return response;
        }

        /// <summary>
        /// Lists the views of one model through the "m" query parameter and returns the raw
        /// Response.
        /// </summary>
        public async Task<Response> GetDiscoverModelViews(int modelId)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() +
                string.Format("/api/discover/modelviews?m={0}", modelId), null, "GET");

            // Writes the response text to the debug output only; it does not change what is
            // returned.
            Debug.WriteLine(response.ToString());

            return response;
        }

        public async Task<Response> DeleteDiscoverModelView(int modelViewId)
        {
            Response response = await Request.SendServerRequestAsync(CloudServiceListener.GetBaseRequestUri() +
                string.Format("/api/discover/modelViews/{0}", modelViewId), null, "DELETE");

            return response;
        }

        #endregion

        #region Trigger

        /// <summary>
        /// The trigger source type enum is sent as its integer value in the "sType" parameter,
        /// alongside the source id string.
        /// </summary>
        public async Task<Response> GetTriggerData(string sourceId, TriggerSourceType sourceTye)
        {
            Response response = await Request.SendServerRequestAsync(String.Format("{0}/api/triggers?sId={1}&sType={2}", CloudServiceListener.GetBaseRequestUri(), sourceId, (int)sourceTye), null, "GET");
            return response;
        }

        #endregion

    }
}
