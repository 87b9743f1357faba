/*
 * Keeps the app's model objects in a local SQLite database through sqlite-net. The constructor
 * hands a fixed DbInfo to the base class. OnCreate builds every table for a new database and
 * writes that DbInfo row. OnUpdate runs a chain of version steps that add the tables and columns
 * each later version needs. The rest are per-type save, fetch and delete wrappers around the
 * inherited Connection, each taking one static lock shared by all instances, so their database
 * calls never overlap. GetNearGeoContents adds a distance filter computed in memory with a
 * great-circle formula.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using GartaTo.Models;
using static GartaTo.Commons.Logic.DataProvider;

namespace GartaTo.Commons.Data
{
	public class LocalStorage : ILocalStorage
	{
		/// <summary>
		/// Built from a name string and the number 18, and passed to the base constructor. OnCreate
		/// and the version-1 upgrade step also insert it as a DbInfo row. It is static, so every
		/// instance uses the same object.
		/// </summary>
		private static ILocalStorage.DbInfo CURRENT_DBINFO = new ILocalStorage.DbInfo("gartato.db", 18);
		/// <summary>
		/// Static, so every instance locks the same object. C# lock is reentrant, which lets
		/// SetItem, DeleteItem, GetAccount and GetNearGeoContents call other locked methods here
		/// without deadlocking.
		/// </summary>
		private static object locker = new object();

		/// <summary>
		/// Every method below works through the inherited Connection set up from this sqlite
		/// instance.
		/// </summary>
		public LocalStorage(ISQLite sqlite) : base(sqlite, CURRENT_DBINFO)
		{ }

		/// <summary>
		/// Builds the whole current schema at once: first the DbInfo table and its row, then one
		/// table per model class from that class's current mapping. That is why a new database
		/// needs none of the ALTER steps in OnUpdate.
		/// </summary>
		protected override void OnCreate(SQLiteConnection connection)
		{
			Connection.CreateTable<ILocalStorage.DbInfo>();
			Connection.Insert(CURRENT_DBINFO);

			Connection.CreateTable<User>();
			Connection.CreateTable<User.Account>();
			Connection.CreateTable<FavoriteContent>();
			Connection.CreateTable<LikedContent>();
			Connection.CreateTable<GeoContent>();
			Connection.CreateTable<InfoContent>();
			Connection.CreateTable<AppSkin>();
			Connection.CreateTable<ContentGroup>();
			Connection.CreateTable<ContentReview>();
			Connection.CreateTable<Marker>();
			Connection.CreateTable<MarkerPattern>();
			Connection.CreateTable<Brand>();
			Connection.CreateTable<DeviceRegistration>();
			Connection.CreateTable<FidelityTransaction>();
			Connection.CreateTable<Item>();
			Connection.CreateTable<DiscoverModel>();
			Connection.CreateTable<DiscoverModelView>();
			Connection.CreateTable<DiscoverModelViewContent>();
			Connection.CreateTable<Trigger>();
			Connection.CreateTable<PushMessage>();

		}

		/// <summary>
		/// The steps are cumulative and run in order. A database at version 4 skips the blocks for
		/// below 1 through below 4 and runs every block from below 5 on. So each block may assume
		/// only the schema that the earlier blocks leave behind.
		/// </summary>
		protected override void OnUpdate(SQLiteConnection connection, int oldVersion, int newVersion)
		{
			// A database below version 1 gets these tables created from the current model classes.
			// That is why the later ALTER TABLE steps on these tables are guarded by
			// oldVersion >= 1. Adding a column that CreateTable already made fails as a duplicate
			// column.
			if (oldVersion < 1) {
				Connection.CreateTable<ILocalStorage.DbInfo>();
				Connection.CreateTable<FavoriteContent>();
				Connection.CreateTable<LikedContent>();
				Connection.CreateTable<GeoContent>();
				Connection.CreateTable<InfoContent>();
				Connection.CreateTable<User>();
				Connection.Insert(CURRENT_DBINFO);
			}

			if (oldVersion < 2) {
				Connection.CreateTable<AppSkin>();
				if (oldVersion >= 1) {
					// Each new AdminId column is filled with one fixed value for every existing
					// row, so older rows don't keep a NULL AdminId.
					Connection.Execute("ALTER TABLE InfoContent ADD COLUMN AdminId INTEGER");
					Connection.Execute("UPDATE InfoContent SET AdminId=86");
					Connection.Execute("ALTER TABLE GeoContent ADD COLUMN AdminId INTEGER");
					Connection.Execute("UPDATE GeoContent SET AdminId=86");
				}
			}

			if (oldVersion < 3) {
				// These tables are made from the current classes, so later ALTER steps on Marker
				// must skip databases that got Marker here.
				Connection.CreateTable<ContentGroup>();
				Connection.CreateTable<ContentReview>();
				Connection.CreateTable<Marker>();
				if (oldVersion >= 1) {
					Connection.Execute("ALTER TABLE InfoContent ADD COLUMN ReviewsCount INTEGER");
					Connection.Execute("ALTER TABLE InfoContent ADD COLUMN ReviewsRating NUMERIC");
				}
			}
				
			if (oldVersion < 4) {
				if (oldVersion >= 1) {
					// No type is given. SQLite accepts a column without a declared type, and the
					// same holds for the other untyped ADD COLUMN statements below.
					Connection.Execute ("ALTER TABLE InfoContent ADD COLUMN AuthorName");
				}
			}

			if (oldVersion < 5) {
				if (oldVersion >= 1) {
					Connection.Execute ("ALTER TABLE InfoContent ADD COLUMN AuthorId INTEGER");
					Connection.Execute ("ALTER TABLE InfoContent ADD COLUMN GenresList");
					Connection.Execute ("ALTER TABLE InfoContent ADD COLUMN GroupId INTEGER");
					Connection.Execute ("ALTER TABLE InfoContent ADD COLUMN SkinId INTEGER");
					Connection.Execute ("ALTER TABLE InfoContent ADD COLUMN ContentView INTEGER");
				}					
				// FavoriteContent created in the version 1 step already has this column, so like
				// InfoContent, it is added only to older tables.
				if (oldVersion >= 1)
					Connection.Execute ("ALTER TABLE FavoriteContent ADD COLUMN Price NUMERIC");
			}

			if (oldVersion < 6) {
				Connection.CreateTable<MarkerPattern>();
				Connection.CreateTable<Brand>();
				// Marker exists before this step only when the database reached version 3 on an
				// earlier run. For oldVersion 1 or 2, the version-3 block above has just created
				// Marker from its current class, and adding these columns again would fail as a
				// duplicate column.
				if (oldVersion >= 3) {
					Connection.Execute ("ALTER TABLE Marker ADD COLUMN ArLogoEnabled INTEGER");
					Connection.Execute ("ALTER TABLE Marker ADD COLUMN UpdateDate Date");
				}

				// InfoContent has existed since the version-1 step, so the usual oldVersion >= 1
				// guard applies here rather than >= 3.
				if (oldVersion >= 1) {
					Connection.Execute ("ALTER TABLE InfoContent ADD COLUMN VideoUrl");
					Connection.Execute ("ALTER TABLE InfoContent ADD COLUMN AudioUrl");
				}	
			}

			if (oldVersion < 7) {
				Connection.CreateTable<DeviceRegistration> ();
			}

			if (oldVersion < 8) {
				// User is one of the tables the version-1 step creates from its current class,
				// hence the same guard as InfoContent.
				if (oldVersion >= 1)
					Connection.Execute("ALTER TABLE User ADD COLUMN Username");
			}

			// The guard is folded into one condition instead of being nested. For oldVersion 0 the
			// whole block is skipped, because InfoContent and User were just built from their
			// current classes.
			if (oldVersion < 9 && oldVersion >= 1) {
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN Date");
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN CategoryId");
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN SubCategoryId");
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN ViewPoints");
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN SharePoints");
				Connection.Execute("ALTER TABLE User ADD COLUMN Phone");
				Connection.Execute("ALTER TABLE User ADD COLUMN CAP");
				Connection.Execute("ALTER TABLE User ADD COLUMN Check1");
			}

			if (oldVersion < 10) {
				Connection.CreateTable<FidelityTransaction>();
				// FidelityPoints goes only onto a User table that predates this upgrade run.
				if (oldVersion >= 1)
					Connection.Execute("ALTER TABLE User ADD COLUMN FidelityPoints");
			}

			if (oldVersion < 11) {
				Connection.CreateTable<Item>();
			}

			// Same pattern as the version 9 step: from version 12 on, the blocks add only columns
			// to InfoContent, so the whole block is guarded.
			if (oldVersion < 12 && oldVersion >= 1) {
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN ImageSizeRatio");
			}

			if (oldVersion < 13 && oldVersion >= 1) {
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN FacebookUrl");
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN TwitterUrl");
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN PinterestUrl");
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN GoogleUrl");
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN InstagramUrl");
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN LinkedinUrl");
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN SkypeAccount");
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN Fax");
			}

			if (oldVersion < 14) {
				// The three discover tables are new here, so none of them needs ALTER steps in
				// this chain.
				Connection.CreateTable<DiscoverModel>();
				Connection.CreateTable<DiscoverModelView>();
				Connection.CreateTable<DiscoverModelViewContent>();

				if (oldVersion >= 1)
					Connection.Execute("ALTER TABLE InfoContent ADD COLUMN ExternalId");
			}

			if (oldVersion < 15 && oldVersion >= 1) {
				Connection.Execute("ALTER TABLE InfoContent ADD COLUMN DiscoverViewPointColor");
			}

			if (oldVersion < 16) {
				// Trigger is the last table with its own version step. User.Account and
				// PushMessage below depend instead on CreateTable running on every upgrade.
				Connection.CreateTable<Trigger>();
			}

			// CreateTable leaves an existing table in place, so these run on every upgrade.
			Connection.CreateTable<User.Account>();
			Connection.CreateTable<PushMessage>();
		}

		#region GenericItem

		/// <summary>
		/// Upserts by Key rather than by primary key. An existing row with the same Key keeps its
		/// identity and takes only obj.Value. obj itself is inserted only when no row has that Key.
		/// A null or empty obj.Key makes GetItem throw before anything is written.
		/// </summary>
		internal void SetItem(Item obj)
		{
			lock (locker){
				var item = GetItem (obj.Key);
				if (item != null) {
					item.Value = obj.Value;
					Connection.Update (item);
				} else
					Connection.Insert(obj);
			}
		}

		/// <summary>
		/// Returns null when no row has the key, and the first match when several share it. The key
		/// check runs inside the lock, and the exception releases the lock as it leaves the block.
		/// </summary>
		internal Item GetItem(string key)
		{
			lock (locker) {
				if (String.IsNullOrEmpty(key))
					throw new ArgumentNullException("key");

				return Connection.Table<Item>().Where(v => v.Key == key).FirstOrDefault();
			}
		}

		/// <summary>
		/// An absent key is a no-op, but an empty key still throws from GetItem.
		/// </summary>
		internal void DeleteItem(string key)
		{
			lock (locker){
				var item = GetItem(key);
				if (item != null)
				{ Connection.Delete<Item> (item); }
			}
		}

		#endregion

		#region User

		/// <summary>
		/// InsertOrReplace overwrites any row with the same primary key, so saving the user again
		/// replaces it in place.
		/// </summary>
		internal void SetUser(User user)
		{
			lock (locker){
				Connection.InsertOrReplace(user);
			}
		}

		/// <summary>
		/// Reads every User row and returns the first, or null when the table is empty.
		/// </summary>
		internal User GetUser()
		{
			lock (locker){
				List<User> user = Connection.Table<User>().ToList();
				return (user.Count>0) ? user[0] : null;
			}
		}

		/// <summary>
		/// Accounts are cleared before users. Both deletes run under one lock, so no other locked
		/// call here can run between them.
		/// </summary>
		internal void DeleteUser()
		{
			lock (locker){
				Connection.DeleteAll<User.Account>();
				Connection.DeleteAll<User>();
			}
		}

		internal void SetAccount(User.Account account)
		{
			lock (locker){
				Connection.InsertOrReplace(account);
			}
		}

		/// <summary>
		/// Loads all accounts and filters them in memory by Id. Returns null when none matches.
		/// </summary>
		internal User.Account GetAccount(string accountId)
		{
			lock (locker){
				List<User.Account> accounts = GetAccounts();
				return accounts.FirstOrDefault(v => (v.Id == accountId));
			}
		}

		internal List<User.Account> GetAccounts()
		{
			lock (locker){
				return Connection.Table<User.Account>().ToList();
			}
		}

		/// <summary>
		/// Deletes by primary key. A key with no row changes nothing.
		/// </summary>
		internal void DeleteAccount(int accountId)
		{
			lock (locker){
				Connection.Delete<User.Account>(accountId);
			}
		}
		#endregion


		#region PushNotifications
		internal void SetPushMessage(PushMessage msg)
		{

			lock (locker)
			{
				Connection.InsertOrReplace(msg);
			}
		}

		internal PushMessage GetPushMessage(int msgId)
		{
			lock (locker)
			{
				return Connection.Table<PushMessage>().FirstOrDefault(v => (v.Id == msgId));
			}
		}

		internal List<PushMessage> GetPushMessages()
		{
			lock (locker)
			{
				// Newest first by Date.
				return Connection.Table<PushMessage>().OrderByDescending(c => c.Date).ToList();
			}
		}

		internal void DeletePushMessage(int msgId)
		{
			lock (locker)
			{
				Connection.Delete<PushMessage>(msgId);
			}
		}
		#endregion


		#region FidelityTransaction

		internal void SetFidelityTransaction(FidelityTransaction obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		/// <summary>
		/// A value of zero or less turns that filter off. For example, (0, 5) returns every
		/// transaction for element 5 whatever its operation type, and (0, 0) returns the whole
		/// table. The Where calls only build the query, and ToList runs it inside the lock.
		/// </summary>
		internal List<FidelityTransaction> GetFidelityTransactions(int operationTypeCode, int elementId)
		{
			lock (locker){
				var fTr = Connection.Table<FidelityTransaction>();
				if (operationTypeCode > 0)
					fTr = fTr.Where(v => v.OperationTypeCode == operationTypeCode);			
				if (elementId > 0)
					fTr = fTr.Where(v => v.ElementId == elementId);
				return fTr.ToList();
			}
		}

		internal void DeleteFidelityTransaction(int objId)
		{
			lock (locker){
				Connection.Delete<FidelityTransaction>(objId);
			}
		}

		internal void DeleteFidelityTransactions()
		{
			lock (locker){
				// Clears the whole table, unlike DeleteFidelityTransaction, which removes one row
				// by key.
				Connection.DeleteAll<FidelityTransaction>();
			}
		}

		#endregion

		#region InfoContent

		internal void SetInfoContent(InfoContent obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		internal InfoContent GetInfoContent(int objId)
		{
			lock (locker){
				return Connection.Table<InfoContent>().FirstOrDefault(v => v.Id == objId);
			}
		}

		/// <summary>
		/// Each filter applies only when it is set: a positive id, or the flag for owner. All set
		/// filters combine with AND. userId matters only when OnlyLoggedUserContents is true. For
		/// example, CategoryId 3 with that flag returns category-3 rows whose OwnerId equals
		/// userId.
		/// </summary>
		internal List<InfoContent> GetInfoContents(InfoContentsDataFilters filters, int userId)
		{
			lock (locker){
				var ret = Connection.Table<InfoContent>();
				if (filters.ContentsView > 0)
					ret = ret.Where(v => v.ContentView == filters.ContentsView);
				if (filters.ContentsAuthorId > 0)
					ret = ret.Where(v => v.AuthorId == filters.ContentsAuthorId);
				if (filters.CategoryId > 0)
					ret = ret.Where(v => v.CategoryId == filters.CategoryId);
				if (filters.SubCategoryId > 0)
					ret = ret.Where(v => v.SubCategoryId == filters.SubCategoryId);
				if (filters.OnlyLoggedUserContents)
					ret = ret.Where(v => v.OwnerId == userId);
				return ret.ToList();
			}
		}

		internal void DeleteInfoContent(int objId)
		{
			lock (locker){
				Connection.Delete<InfoContent>(objId);
			}
		}

		#endregion

		#region ContentReview

		internal void SetContentReview(ContentReview obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		internal ContentReview GetContentReview(int objId)
		{
			lock (locker){
				return Connection.Table<ContentReview>().FirstOrDefault(v => (v.Id == objId));
			}
		}

		internal List<ContentReview> GetContentReviews(int contentId)
		{
			lock (locker){
				// Returns every review for the content, an empty list when there are none.
				return Connection.Table<ContentReview>().Where(v => (v.ContentId == contentId)).ToList();
			}
		}

		internal void DeleteContentReview(int objId)
		{
			lock (locker){
				Connection.Delete<ContentReview>(objId);
			}
		}

		#endregion

		#region AppSkin

		internal void SetAppSkin(AppSkin obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		internal AppSkin GetAppSkin(int objId)
		{
			lock (locker){
				return Connection.Table<AppSkin>().FirstOrDefault(v => v.Id == objId);
			}
		}

		internal List<AppSkin> GetAppSkins()
		{
			lock (locker){
				return Connection.Table<AppSkin>().ToList();
			}
		}

		internal void DeleteAppSkin(int objId)
		{
			lock (locker){
				Connection.Delete<AppSkin>(objId);
			}
		}

		#endregion

		#region Brand

		internal void SetBrand(Brand obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		internal Brand GetBrand(int objId)
		{
			lock (locker){
				return Connection.Table<Brand>().FirstOrDefault(v => (v.Id == objId));
			}
		}
	
		#endregion

		#region Marker

		internal void SetMarker(Marker obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		internal Marker GetMarker(int objId)
		{
			lock (locker){
				return Connection.Table<Marker>().FirstOrDefault(v => v.Id == objId);
			}
		}

		/// <summary>
		/// Looks up a marker by CrsId instead of primary key, and returns the first match or null.
		/// </summary>
		internal Marker GetMarker(string crsId)
		{
			lock (locker){
				return Connection.Table<Marker>().FirstOrDefault(v => v.CrsId == crsId);
			}
		}

		internal void DeleteMarker(int objId)
		{
			lock (locker){
				Connection.Delete<Marker>(objId);
			}
		}

		/// <summary>
		/// Collects every marker linked to contentId and returns the first, or null when none is
		/// linked.
		/// </summary>
		internal Marker GetMarkerFromContentId(int contentId)
		{
			lock (locker){
				var markers = Connection.Table<Marker>().Where(v => v.LinkedContentId == contentId).ToList();
				return (markers.Count > 0) ? markers[0] : null;
			}
		}

		internal List<Marker> GetMarkers()
		{
			lock (locker){
				return Connection.Table<Marker>().ToList();
			}
		}

		#endregion

		#region MarkerPattern

		internal void SetMarkerPattern(MarkerPattern obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		/// <summary>
		/// Picks a pattern by the pair of marker and pattern code, and returns the first match or
		/// null.
		/// </summary>
		internal MarkerPattern GetMarkerPattern(int markerId,int patternCode)
		{
			lock (locker){
				return Connection.Table<MarkerPattern>().FirstOrDefault(v => (v.MarkerId == markerId && v.PatternCode == patternCode));
			}
		}
		#endregion

		#region ContentGroup

		internal void SetContentGroup(ContentGroup obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		internal ContentGroup GetContentGroup(int objId)
		{
			lock (locker){
				return Connection.Table<ContentGroup>().FirstOrDefault(v => (v.Id == objId));
			}
		}

		internal void DeleteContentGroup(int objId)
		{
			lock (locker){
				Connection.Delete<ContentGroup>(objId);
			}
		}

		#endregion 

		#region FavoriteContent

		internal void SetFavoriteContent(FavoriteContent obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		/// <summary>
		/// UpdateAll rewrites only rows already present by primary key. Unlike SetFavoriteContent,
		/// it adds no new rows.
		/// </summary>
		internal void SetFavoriteContents(List<FavoriteContent> obj)
		{
			lock (locker){
				Connection.UpdateAll(obj);
			}
		}

		internal FavoriteContent GetFavoriteContent(int objId)
		{
			lock (locker){
				return Connection.Table<FavoriteContent>().FirstOrDefault(v => (v.Id == objId));
			}
		}

		/// <summary>
		/// Rows flagged ToDelete stay in the table but are left out here.
		/// GetFavoriteContentsToDelete returns exactly the flagged ones.
		/// </summary>
		internal List<FavoriteContent> GetFavoriteContents()
		{
			lock (locker){
				return Connection.Table<FavoriteContent>().Where(v => (v.ToDelete == false)).ToList();
			}
		}

		internal List<FavoriteContent> GetFavoriteContentsToDelete()
		{
			lock (locker){
				return Connection.Table<FavoriteContent>().Where(v => (v.ToDelete == true)).ToList();
			}
		}

		/// <summary>
		/// ToUpdate is checked on its own, so a row can appear here and also in either of the other
		/// two lists.
		/// </summary>
		internal List<FavoriteContent> GetFavoriteContentsToUpdate()
		{
			lock (locker){
				return Connection.Table<FavoriteContent>().Where(v => (v.ToUpdate == true)).ToList();
			}
		}

		internal void DeleteFavoriteContent(int objId)
		{
			lock (locker){
				Connection.Delete<FavoriteContent>(objId);
			}
		}

		#endregion

		#region LikedContent

		internal void SetLikedContent(LikedContent obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		/// <summary>
		/// Same UpdateAll rule as SetFavoriteContents: rows missing from the table are not
		/// inserted.
		/// </summary>
		internal void SetLikedContents(List<LikedContent> obj)
		{
			lock (locker){
				Connection.UpdateAll(obj);
			}
		}

		internal LikedContent GetLikedContent(int objId)
		{
			lock (locker){
				return Connection.Table<LikedContent>().FirstOrDefault(v => (v.Id == objId));
			}
		}

		internal List<LikedContent> GetLikedContents()
		{
			lock (locker){
				// Uses the same ToDelete and ToUpdate split as the favorite lists above.
				return Connection.Table<LikedContent>().Where(v => (v.ToDelete == false)).ToList();
			}
		}

		internal List<LikedContent> GetLikedContentsToDelete()
		{
			lock (locker){
				return Connection.Table<LikedContent>().Where(v => (v.ToDelete == true)).ToList();
			}
		}

		internal List<LikedContent> GetLikedContentsToUpdate()
		{
			lock (locker){
				return Connection.Table<LikedContent>().Where(v => (v.ToUpdate == true)).ToList();
			}
		}

		internal void DeleteLikedContent(int objId)
		{
			lock (locker){
				Connection.Delete<LikedContent>(objId);
			}
		}

		#endregion

		#region GeoContent

		internal void SetGeoContent(GeoContent obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		internal GeoContent GetGeoContent(int objId)
		{
			lock (locker){
				return Connection.Table<GeoContent>().FirstOrDefault(v => (v.Id == objId));
			}
		}

		/// <summary>
		/// A contentsView of zero or less returns every GeoContent.
		/// </summary>
		internal List<GeoContent> GetGeoContents(int contentsView)
		{
			lock (locker){
				var ret = Connection.Table<GeoContent>();
				if (contentsView > 0)
					ret = ret.Where(v => v.ContentView == contentsView);
				return ret.ToList();
			}
		}

		/// <summary>
		/// Keeps the candidates, already narrowed by contentsView, that lie within radiusMeters.
		/// The radius is converted to kilometres to match GetDistance's 'K' unit, so a 1500 m
		/// radius keeps contents up to 1.5 km away. The distance test runs in memory over every
		/// candidate row, not in SQL.
		/// </summary>
		internal List<GeoContent> GetNearGeoContents(GeoLocation userLocation, double radiusMeters, int contentsView)
		{
			lock (locker){
				List<GeoContent> nearContents = new List<GeoContent>();
				List<GeoContent> geoContents = GetGeoContents(contentsView);
				foreach(GeoContent content in geoContents){				
					double distance = GetDistance(content.Latitude, content.Longitude, userLocation.Latitude, userLocation.Longitude, 'K');
					if (distance <= (radiusMeters / 1000))	
						nearContents.Add(content);
				}
				return nearContents;
			}
		}

		/// <summary>
		/// Spherical law of cosines. Acos gives the central angle, which is turned into degrees;
		/// times 60 gives nautical miles and times 1.1515 statute miles. 'K' converts to
		/// kilometres, 'N' to nautical miles, and any other char leaves miles. Example: two points
		/// one degree of latitude apart on one meridian give 1 degree, 69.09 miles, about 111.2 km.
		/// It touches no shared state, so it takes no lock.
		/// </summary>
		private double GetDistance(double lat1, double lon1, double lat2, double lon2, char unit) {

			double theta = lon1 - lon2;
			double dist = Math.Sin(Deg2rad(lat1)) * Math.Sin(Deg2rad(lat2)) + Math.Cos(Deg2rad(lat1)) * Math.Cos(Deg2rad(lat2)) * Math.Cos(Deg2rad(theta));
			dist = Math.Acos(dist);
			dist = Rad2deg(dist);
			dist = dist * 60 * 1.1515;

			if (unit == 'K') {
				dist = dist * 1.609344;
			}
			else if (unit == 'N') {
				dist = dist * 0.8684;
			}
				
			return (dist);
		}

		private double Deg2rad(double deg) {
			return (deg * Math.PI / 180.0);
		}

		private double Rad2deg(double rad) {
			return (rad / Math.PI * 180.0);
		}

		internal void DeleteGeoContent(int objId)
		{
			lock (locker){
				Connection.Delete<GeoContent>(objId);
			}
		}	

		#endregion

		#region DeviceRegistration

		internal void SetDeviceRegistration(DeviceRegistration obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		/// <summary>
		/// Returns the first stored registration, or null when the table is empty.
		/// </summary>
		internal DeviceRegistration GetDeviceRegistration()
		{
			lock (locker){
				return Connection.Table<DeviceRegistration>().FirstOrDefault();
			}
		}

		/// <summary>
		/// Clears every registration row, not only the one GetDeviceRegistration returns.
		/// </summary>
		internal void DeleteDeviceRegistration()
		{
			lock (locker){
				Connection.DeleteAll<DeviceRegistration>();
			}
		}
		#endregion

		#region Trigger

		internal void SetTrigger(Trigger obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		internal Trigger GetTrigger(int objId)
		{
			lock (locker){
				return Connection.Table<Trigger>().FirstOrDefault(v => (v.Id == objId));
			}
		}

		/// <summary>
		/// Matches SourceId ignoring case, and only while today falls inside the validity window,
		/// both ends inclusive. DateTime.Today is local midnight. So a ContentValidTo of today at
		/// midnight or later still matches today, while a ContentValidFrom later today does not.
		/// Returns the first match or null.
		/// </summary>
		internal Trigger GetTrigger(string sourceId)
		{
			lock (locker){
				return Connection.Table<Trigger>().FirstOrDefault(v => (v.SourceId.Equals(sourceId, StringComparison.OrdinalIgnoreCase)) && (v.ContentValidFrom <= DateTime.Today) && (DateTime.Today <= v.ContentValidTo));
			}
		}

		internal void DeleteTrigger(int id)
		{
			lock (locker){
				Connection.Delete<Trigger>(id);
			}
		}

		#endregion

		#region DiscoverModel

		internal void SetDiscoverModel(DiscoverModel obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		internal DiscoverModel GetDiscoverModel(int objId)
		{
			lock (locker){
				return Connection.Table<DiscoverModel>().FirstOrDefault(v => (v.Id == objId));
			}
		}

		/// <summary>
		/// Returns the first model with this ContentId, or null.
		/// </summary>
		internal DiscoverModel GetDiscoverModeFromContentId(int contentId)
		{
			lock (locker){
				return Connection.Table<DiscoverModel>().FirstOrDefault(v => (v.ContentId == contentId));
			}
		}

		internal List<DiscoverModel> GetDiscoverModels()
		{
			lock (locker){
				return Connection.Table<DiscoverModel>().ToList();
			}
		}

		internal void DeleteDiscoverModel(int objId)
		{
			lock (locker){
				Connection.Delete<DiscoverModel>(objId);
			}
		}

		#endregion

		#region DiscoverModelView

		internal void SetDiscoverModelView(DiscoverModelView obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		internal DiscoverModelView GetDiscoverModelView(int objId)
		{
			lock (locker){
				return Connection.Table<DiscoverModelView>().FirstOrDefault(v => (v.Id == objId));
			}
		}

		internal List<DiscoverModelView> GetDiscoverModelViews(int modelId)
		{
			lock (locker){
				// Returns every view of the model, an empty list when it has none.
				return Connection.Table<DiscoverModelView>().Where(v => (v.ModelId == modelId)).ToList();
			}
		}

		internal void DeleteDiscoverModelView(int objId)
		{
			lock (locker){
				Connection.Delete<DiscoverModelView>(objId);
			}
		}

		#endregion

		#region DiscoverModelViewContent

		internal void SetDiscoverModelViewContent(DiscoverModelViewContent obj)
		{
			lock (locker){
				Connection.InsertOrReplace(obj);
			}
		}

		internal DiscoverModelViewContent GetDiscoverModelViewContent(int modelViewId, int contentId)
		{
			lock (locker){
				// Looks up a row by the pair of view and content, and returns the first match or
				// null.
				return Connection.Table<DiscoverModelViewContent>().FirstOrDefault(v => (v.ModelViewId == modelViewId && v.ContentId == contentId));
			}
		}

		internal List<DiscoverModelViewContent> GetDiscoverModelViewContents(int modelViewId)
		{
			lock (locker){
				return Connection.Table<DiscoverModelViewContent>().Where(v => (v.ModelViewId == modelViewId)).ToList();
			}
		}

		/// <summary>
		/// Takes the primary key as a string, unlike the int keys the other delete methods pass.
		/// </summary>
		internal void DeleteDiscoverModelViewContent(string objId)
		{
			lock (locker){
				Connection.Delete<DiscoverModelViewContent>(objId);
			}
		}

		#endregion

		#region Private Methods

		string SqlPow(string sql)
		{
			return string.Format("(({0}) * ({0}))", sql);
		}

		string SqlSqrt(string sql)
		{
			return string.Format("(({0}) / ({0}))", sql);
		}

		string SqlFloat(float num)
		{
			return num.ToString().Replace(",", ".");
		}

		string SqlDouble(double num)
		{
			return num.ToString().Replace(",", ".");
		}

		#endregion
	}
}
