/*
 * Acts as the app's whole data layer by extending the SQLite connection, and keeps three kinds of
 * local state in the personal folder: the user and shipping choice as XML files, a JSON list of
 * farm names for each account, and the ForageApp.db3 SQLite file holding reference tables and
 * submissions. Static helpers open a new connection through GetDatabase for each use and dispose
 * it. Most instance queries load a whole table with ToList and then filter in memory. SyncFarms
 * merges the farm list and the CC email rows with one cloud record per account over the Parse REST
 * API. LoadData refreshes the reference tables from a bundled copy of the database. The last three
 * methods build ordered, categorised choices for a submission from hard-coded code lists filtered
 * against those tables.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SQLite;
using Newtonsoft.Json;
using System.Net;
using System.Threading.Tasks;

namespace Forage_App
{
	/// <summary>
	/// Subclassing SQLiteConnection lets the instance helpers call Table, Execute, Insert and
	/// Update directly. The constructor has no access modifier and so is private, which means
	/// connections are created only inside this class, through GetDatabase or inside LoadData.
	/// </summary>
	class Database : SQLiteConnection
	{
		/// <summary>
		/// The Parse REST API's base URL: the FORAGE_PARSE_URL setting (an environment variable), else
		/// Parse's own.
		/// </summary>
		static string ParseUrl { get { return Environment.GetEnvironmentVariable ("FORAGE_PARSE_URL") ?? "https://api.parse.com/1/"; } }

		/// <summary>
		/// Returns true once SaveUser has written User.xml. GetUser opens that file without
		/// checking for it, so callers test this first, as FarmNamePath and SyncFarms do.
		/// </summary>
		public static bool UserExists()
		{
			var path = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "User.xml");
			return File.Exists (path);
		}
		
		/// <summary>
		/// StreamWriter truncates an existing User.xml, so only the latest user is kept. The writer
		/// is closed explicitly so the XML is flushed to disk before anything reads it back.
		/// </summary>
		public static void SaveUser(User user)
		{
			var path = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "User.xml");
			
			var serializer = new XmlSerializer (typeof(User));
			TextWriter textWriter = new StreamWriter(path);
			serializer.Serialize(textWriter, user);
			textWriter.Close();
		}
		
		/// <summary>
		/// Reads and deserialises User.xml again on every call, with no caching. That is why
		/// FarmNamePath and SyncFarms each reread the file. Throws if no user has been saved.
		/// </summary>
		public static User GetUser()
		{
			var path = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "User.xml");
			var serializer = new XmlSerializer (typeof(User));
			TextReader textReader = new StreamReader(path);
			User user = (User)serializer.Deserialize(textReader);
			textReader.Close();
			return user;
		}

		/// <summary>
		/// Same pattern as SaveUser, but for Shipping.xml, and any previous shipping choice is
		/// overwritten.
		/// </summary>
		public static void SaveShipping(ShippingOption so)
		{
			var path = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "Shipping.xml");
			
			var serializer = new XmlSerializer (typeof(ShippingOption));
			TextWriter textWriter = new StreamWriter(path);
			serializer.Serialize(textWriter, so);
			textWriter.Close();
		}

		/// <summary>
		/// File.Delete does not throw when the file is already absent, so calling this with nothing
		/// saved is harmless.
		/// </summary>
		public static void ClearShipping()
		{
			var path = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "Shipping.xml");
		    File.Delete(path);
		}
		
		/// <summary>
		/// Has no existence check, so it throws when nothing was saved or after ClearShipping has
		/// run.
		/// </summary>
		public static ShippingOption GetShipping()
		{
			var path = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "Shipping.xml");
			var serializer = new XmlSerializer (typeof(ShippingOption));
			TextReader textReader = new StreamReader(path);
			ShippingOption shipping = (ShippingOption)serializer.Deserialize(textReader);
			textReader.Close();
			return shipping;
		}

		/// <summary>
		/// Keeps a separate farm list per account. An account user with number 12345 gets
		/// FarmNames-12345.json, while a cash user, or no saved user at all, gets
		/// FarmNames-Cash.json. The path is recomputed on every call, so changing the saved user
		/// changes which list FarmNames, SaveFarm and SyncFarms read and write.
		/// </summary>
		static String FarmNamePath()
		{
			var fileName = "FarmNames-";
			// UserExists is tested first so GetUser is never called while User.xml is missing.
			if (UserExists() && GetUser().HasAccount)
			{
				fileName += GetUser().AccountNumber;
			}
			else
			{
				fileName += "Cash";
			}
			fileName += ".json";

		    return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);
		}

        /// <summary>
        /// Farms flagged Deleted stay in the file but are filtered out here. SaveFarm and SyncFarms
        /// still read the full list, so the Deleted flag takes part in the merge with the cloud
        /// copy. A missing file gives an empty list.
        /// </summary>
        public static IEnumerable<FarmName> FarmNames()
        {
            var path = FarmNamePath ();
            if (File.Exists(path))
            {
                return JsonConvert.DeserializeObject<List<FarmName>>(File.ReadAllText(path)).Where(fn=>!fn.Deleted);
            }
            return new List<FarmName>();
        }

        /// <summary>
        /// Searches only non-deleted farms, so the ID of a deleted farm returns null.
        /// </summary>
        public static FarmName GetFarmName(int id)
        {
            return FarmNames ().FirstOrDefault (fn => fn.ID == id);
        }

        /// <summary>
        /// The match is exact and case-sensitive, unlike the prefix filter in SelectFarm. If names
        /// repeat, the first in file order wins.
        /// </summary>
        public static FarmName GetFarmName(string name)
        {
            return FarmNames ().FirstOrDefault (fn => fn.Name == name);
        }
       
        /// <summary>
        /// Reads the whole JSON list including deleted entries, inserts or updates this one farm,
        /// writes the list back, then syncs. Everything before the await runs synchronously, so a
        /// new farm's ID is already set when a caller gets control back. For cash users the sync
        /// does nothing.
        /// </summary>
        public static async Task SaveFarm(FarmName farm)
        {
            var path = FarmNamePath ();
            List<FarmName> farms = new List<FarmName>();
            if (File.Exists(path))
            {
                farms = JsonConvert.DeserializeObject<List<FarmName>>(File.ReadAllText(path));
            }
            // A farm with an ID of zero or below gets one more than the highest ID in the file,
            // deleted entries included, so IDs are not reused. IDs 1, 2 and a deleted 5 give a new
            // ID of 6, and an empty or missing file gives 1.
            if (farm.ID <= 0)
            {
                farm.ID = farms.Select(fn => fn.ID).DefaultIfEmpty(0).Max() + 1;
            }

            // A farm whose ID is not in the file, including one numbered just above, is appended.
            // An existing ID has its editable fields copied onto the stored entry instead, so that
            // entry keeps its position in the file.
            var local = farms.FirstOrDefault (fn => fn.ID == farm.ID);
            if (local == null)
            {
                farm.Modified = DateTime.Now;
                farms.Add(farm);
            }
            else
            {
                local.Deleted = farm.Deleted;
                local.Name = farm.Name;
                local.SampleIDs = farm.SampleIDs;
                // Modified is stamped with local time. SyncFarms converts both sides with
                // ToUniversalTime before comparing, and the newer side wins.
                local.Modified = DateTime.Now;
            }

            // The file is rewritten before the sync, so the local change is kept even if the
            // network step fails.
            File.WriteAllText(path, JsonConvert.SerializeObject(farms));
            
            // Passing null turns off the progress messages.
            await SyncFarms(null);
        }

        /// <summary>
        /// Runs only for account users; for cash users, or when no user is saved, it returns at
        /// once. It then makes two independent passes, first for farms and then for CC emails. Each
        /// pass downloads the account's single cloud record, merges it into local data, and uploads
        /// the merged set when local data has something the cloud lacks. A failure in the farm pass
        /// is reported and does not stop the email pass. notify may be null.
        /// </summary>
        public static async Task SyncFarms(Action<String> notify)
        {
            if (UserExists() && GetUser().HasAccount)
            {
                var accountNumber = GetUser().AccountNumber;

                // Loads the full local list, deleted entries included, so deletions are merged
                // too.
                var path = FarmNamePath();
                List<FarmName> farms = new List<FarmName>();
                if (File.Exists(path))
                {
                    farms = JsonConvert.DeserializeObject<List<FarmName>>(File.ReadAllText(path));
                }
                if (notify != null)
                {
                    notify("Synchronizing Farms");
                }
                try
                {
                    // oldBlobId stays empty when the account has no cloud record. It later decides
                    // between a POST that creates the record and a PUT that updates it.
                    var oldBlobId = "";
                    var oldFarms = new List<FarmName>();
                    // The query string is a URL-encoded JSON where-filter on AccountNumber, with
                    // the account number inserted as it is.
                    var oldRequest = WebRequest.Create(ParseUrl + "classes/FarmName?where=%7B%22AccountNumber%22%3A%22" + accountNumber + "%22%7D");
                    oldRequest.Method = "GET";
                    oldRequest.ContentType = "application/json";
                    oldRequest.Headers.Add("X-Parse-Application-Id", "YOUR_PARSE_APPLICATION_ID");
                    oldRequest.Headers.Add("X-Parse-REST-API-Key", "YOUR_PARSE_REST_API_KEY");
                    var response = await oldRequest.GetResponseAsync ();
                    using (var httpResponse = response as HttpWebResponse)
                    {
                        using (StreamReader sr = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var answer = await sr.ReadToEndAsync();
                            var typedAnswer = JsonConvert.DeserializeObject<ParseQueryResponse>(answer);

                            // Only the first result is used, so one record per account is assumed.
                            // Its FarmJson field holds the whole serialised farm list as a single
                            // string.
                            if (typedAnswer.results.Length > 0)
                            {
                                oldBlobId = typedAnswer.results[0].ObjectID;
                                oldFarms = JsonConvert.DeserializeObject<List<FarmName>>(typedAnswer.results[0].FarmJson);
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(oldBlobId))
                    {
                        if (notify != null)
                        {
                            notify("Download Successful");
                        }
                        // Merges by ID. A farm that exists only remotely is added. A remote farm
                        // newer than the local one overwrites name, deleted flag, time and
                        // samples. An equal or older remote farm leaves the local one alone, and
                        // local-only farms are kept.
                        foreach (var remote in oldFarms)
                        {
                            // Remote times are converted to UTC here, so any farm added or copied
                            // from the cloud carries a UTC time into the local file.
                            remote.Modified = remote.Modified.ToUniversalTime();
                            var local = farms.FirstOrDefault(fn => fn.ID == remote.ID);
                            if (local == null)
                            {
                                farms.Add(remote);
                            }
                            else if (remote.Modified.ToUniversalTime() > local.Modified.ToUniversalTime())
                            {
                                local.Name = remote.Name;
                                local.Deleted = remote.Deleted;
                                local.Modified = remote.Modified;
                                local.SampleIDs = remote.SampleIDs;
                            }
                        }
                        // The merged list is saved before the upload check and before any network
                        // failure in the upload can occur.
                        File.WriteAllText(path, JsonConvert.SerializeObject(farms));
                    }
                    else
                    {
                        if (notify != null)
                        {
                            notify("No cloud data found");
                        }
                    }

                    // An upload is needed when any local farm is missing from the downloaded list
                    // or is newer than its remote copy. Farms that existed only remotely were
                    // merged in above, so they never trigger one. With no cloud record, oldFarms
                    // is empty and any local farm forces an upload, while an empty local list does
                    // not.
                    var needsUpload = false;
                    foreach (var local in farms)
                    {
                        var remote = oldFarms.FirstOrDefault(fn => fn.ID == local.ID);
                        if (remote == null)
                        {
                            needsUpload = true;
                            break;
                        }
                        else if (local.Modified.ToUniversalTime() > remote.Modified.ToUniversalTime())
                        {
                            needsUpload = true;
                            break;
                        }
                    }

                    
                    if (needsUpload)
                    {
                        // The whole merged list goes up as one JSON string in FarmJson and
                        // replaces the cloud record's contents.
                        var blob = new ParseBlob
                        {
                            AccountNumber = accountNumber,
                            FarmJson = JsonConvert.SerializeObject(farms)
                        };
                        HttpWebRequest farmRequest;
                        // Creates a record when none was found, and otherwise updates the found
                        // record by its object ID.
                        if (string.IsNullOrEmpty (oldBlobId))
                        {
                            farmRequest = (HttpWebRequest)WebRequest.Create (ParseUrl + "classes/FarmName");
                            farmRequest.Method = "POST";
                        }
                        else
                        {
                            farmRequest = (HttpWebRequest)WebRequest.Create (ParseUrl + "classes/FarmName/" + oldBlobId);
                            farmRequest.Method = "PUT";
                        }
                        
                        farmRequest.Headers.Add ("X-Parse-Application-Id", "YOUR_PARSE_APPLICATION_ID");
                        farmRequest.Headers.Add ("X-Parse-REST-API-Key", "YOUR_PARSE_REST_API_KEY");
                        // The body is written and the writer closed before GetResponseAsync sends
                        // the request. The response is disposed unread, so only an exception from
                        // the request marks a failed upload.
                        using (StreamWriter writer = new StreamWriter (farmRequest.GetRequestStream ())) {
                            String json = JsonConvert.SerializeObject (blob);
                            writer.Write (json);
                            writer.Flush ();
                            writer.Close ();
                            var farmResponse = await farmRequest.GetResponseAsync ();
                            using (var farmHttpResponse = farmResponse as HttpWebResponse) {
                            }
                        }
                        if (notify != null)
                        {
                            notify("Upload Successful");
                        }
                    }
                    else
                    {
                        if (notify != null)
                        {
                            notify("No Upload Required");
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception in the farm pass, whether from the network or from JSON, ends
                    // up here. Local writes made before the failure stay in place.
                    if (notify != null)
                    {
                        notify("Sync Error");
                    }
                }
                // CC emails live in the SQLite table, not in a JSON file. AllCCEmails includes
                // deleted rows so their flags take part in the merge, and the connection is closed
                // before the network calls.
                var ccEmails = new List<CCEmails>();
                using (var db = Database.GetDatabase())
                    ccEmails = db.AllCCEmails().ToList();
                if (notify != null)
                {
                    notify("Synchronizing CCEmails");
                }
                try
                {
                    var oldBlobId = "";
                    var oldEmails = new List<CCEmails>();
                    // Same query pattern as for farms, but on the CCEmails class. The email list
                    // is still carried in the field named FarmJson.
                    var oldRequest = WebRequest.Create(ParseUrl + "classes/CCEmails?where=%7B%22AccountNumber%22%3A%22" + accountNumber + "%22%7D");
                    oldRequest.Method = "GET";
                    oldRequest.ContentType = "application/json";
                    oldRequest.Headers.Add("X-Parse-Application-Id", "YOUR_PARSE_APPLICATION_ID");
                    oldRequest.Headers.Add("X-Parse-REST-API-Key", "YOUR_PARSE_REST_API_KEY");
                    var response = await oldRequest.GetResponseAsync ();
                    using (var httpResponse = response as HttpWebResponse)
                    {
                        using (StreamReader sr = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            var answer = await sr.ReadToEndAsync();
                            var typedAnswer = JsonConvert.DeserializeObject<ParseQueryResponse>(answer);
                            
                            if (typedAnswer.results.Length > 0)
                            {
                                oldBlobId = typedAnswer.results[0].ObjectID;
                                oldEmails = JsonConvert.DeserializeObject<List<CCEmails>>(typedAnswer.results[0].FarmJson);
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(oldBlobId))
                    {
                        if (notify != null)
                        {
                            notify("Download Successful");
                        }
                        foreach (var remote in oldEmails)
                        {
                            // Emails have no timestamps and are matched by ID only. A remote row
                            // with an unknown ID is added as it is.
                            var local = ccEmails.FirstOrDefault(fn => fn.ID == remote.ID);
                            if (local == null)
                            {
                                ccEmails.Add(remote);
                            }
                            else 
                            {
                                //Never undelete CC Emails
                                if (!local.Deleted)
                                {
                                    // A live local row takes the remote address and deleted flag,
                                    // so a deletion made remotely applies here. A row already
                                    // deleted locally is not touched.
                                    local.Email = remote.Email;
                                    local.Deleted = remote.Deleted;
                                }
                            }
                        }
                        // Every row of the merged list, changed or not, is written back with
                        // InsertOrReplace on a new short-lived connection.
                        using (var db = Database.GetDatabase())
                        {
                            foreach (var cc in ccEmails)
                            {
                                db.InsertOrReplace(cc);
                            }
                        }
                    }
                    else
                    {
                        if (notify != null)
                        {
                            notify("No cloud data found");
                        }
                    }

                    // The upload rule differs from farms. Only a local row missing from the cloud,
                    // or a row deleted locally but live remotely, triggers an upload. An edited
                    // address on its own does not.
                    var needsUpload = false;
                    foreach (var local in ccEmails)
                    {
                        var remote = oldEmails.FirstOrDefault(fn => fn.ID == local.ID);
                        if (remote == null)
                        {
                            needsUpload = true;
                            break;
                        }
                        else if (local.Deleted && !remote.Deleted)
                        {
                            needsUpload = true;
                            break;
                        }
                    }
                    
                    if (needsUpload)
                    {
                        var blob = new ParseBlob
                        {
                            AccountNumber = accountNumber,
                            FarmJson = JsonConvert.SerializeObject(ccEmails)
                        };
                        HttpWebRequest emailRequest;
                        if (string.IsNullOrEmpty (oldBlobId))
                        {
                            emailRequest = (HttpWebRequest)WebRequest.Create (ParseUrl + "classes/CCEmails");
                            emailRequest.Method = "POST";
                        }
                        else
                        {
                            // Updates the existing CCEmails record found by the query, in the same
                            // way as the farm upload.
                            emailRequest = (HttpWebRequest)WebRequest.Create (ParseUrl + "classes/CCEmails/" + oldBlobId);
                            emailRequest.Method = "PUT";
                        }
                        
                        emailRequest.Headers.Add ("X-Parse-Application-Id", "YOUR_PARSE_APPLICATION_ID");
                        emailRequest.Headers.Add ("X-Parse-REST-API-Key", "YOUR_PARSE_REST_API_KEY");
                        using (StreamWriter writer = new StreamWriter (emailRequest.GetRequestStream ())) {
                            String json = JsonConvert.SerializeObject (blob);
                            writer.Write (json);
                            writer.Flush ();
                            writer.Close ();
                            var emailResponse = await emailRequest.GetResponseAsync ();
                            using (var emailHttpResponse = emailResponse as HttpWebResponse) {
                            }
                        }
                        if (notify != null)
                        {
                            notify("Upload Successful");
                        }
                    }
                    else
                    {
                        if (notify != null)
                        {
                            notify("No Upload Required");
                        }
                    }
                }
                catch (Exception)
                {
                    // A failure in the email pass is reported the same way. Rows already written
                    // by InsertOrReplace stay.
                    if (notify != null)
                    {
                        notify("Sync Error");
                    }
                }
            }
        }

		/// <summary>
		/// Opens a new connection on ForageApp.db3 on every call, and callers wrap it in using.
		/// Each open runs the table setup in the constructor.
		/// </summary>
		public static Database GetDatabase()
		{
			var path = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "ForageApp.db3");
			return new Database(path);
		}
		
		/// <summary>
		/// The second base argument tells sqlite-net to store DateTime values as ticks. CreateTable
		/// creates missing tables and adds missing columns to existing ones, so opening an older
		/// file brings its schema up to date. Trace is switched on only while this setup runs.
		/// </summary>
		Database(string path) : base(path, true)
		{
			Trace = true;
			CreateTable<RecentFeeds> ();
			CreateTable<FeedType> ();
			CreateTable<FeedCategory> ();
			CreateTable<FeedCategoryContents> ();
			CreateTable<FeedServices> ();
			CreateTable<Service> ();
			CreateTable<PackageContents> ();
			CreateTable<ExcludedServices> ();
			CreateTable<Submission> ();
			CreateTable<SubmissionServices> ();
			CreateTable<SubmissionCCEmails> ();
			CreateTable<CCEmails> ();
			CreateTable<KindGroup> ();
			CreateTable<KindGroupContents> ();
			CreateTable<KindGroupPackageMods>();
			CreateTable<AccountGroup> ();
		    CreateTable<ValidService>();
			Trace = false;
		}
		
		/// <summary>
		/// Lists submissions that are neither submitted nor deleted. MainMenu uses this to show or
		/// hide its review button.
		/// </summary>
		public IEnumerable<Submission> OrdersToSubmit()
		{
			var submissions = Table<Submission> ().ToList();
			return submissions.Where(sub => !sub.Submitted && !sub.Deleted).ToList();
		}
		
		public IEnumerable<Service> Services()
		{
			return Table<Service> ().ToList();
		}

        /// <summary>
        /// Starts from the package's fixed service codes, then applies the package's
        /// KindGroupPackageMods whose kind group contains the feed's code. An Include mod adds its
        /// code if absent, and any other mod removes it. For example, a package listing A and B,
        /// with matching mods that exclude B and include C, gives A and C. Mods whose kind group
        /// does not contain the feed are ignored.
        /// </summary>
        public IEnumerable<String> PackageContents(String packageCode, FeedType ft)
        {
            var packageCodes = Table<PackageContents>().ToList().Where(o => o.PackageCode == packageCode).Select(o=> o.ServiceCode).ToList();
            var mods = Table<KindGroupPackageMods>().ToList().Where(mod => mod.PackageCode == packageCode);

            // kindGroupIds is a lazy query over a list already loaded into memory, and it is
            // enumerated again for each mod.
            var kindGroupIds = Table<KindGroupContents>().ToList().Where(kgc => kgc.FeedCode == ft.Code)
                .Select(kgc => kgc.KindGroupID);

            foreach (var mod in mods)
            {
                if (kindGroupIds.Contains(mod.KindGroupID))
                {
                    if (mod.Include && !packageCodes.Contains(mod.ServiceCode))
                    {
                        packageCodes.Add(mod.ServiceCode);
                    }
                    if (!mod.Include && packageCodes.Contains(mod.ServiceCode))
                    {
                        packageCodes.Remove(mod.ServiceCode);
                    }
                }
            }
            return packageCodes;
        }

		public IEnumerable<ExcludedServices> ExcludedServices()
		{
			return Table<ExcludedServices> ().ToList();
		}
		
		/// <summary>
		/// Matches ExcludedServices rows on the service's Code and returns the codes it cannot be
		/// combined with. GetExclusions calls this several times per service.
		/// </summary>
		public IEnumerable<String> Exclusions(Service service)
		{
			return ExcludedServices ().ToList().Where (ex => ex.ServiceCode == service.Code).Select (ex => ex.ExcludedServiceCode);
		}

        /// <summary>
        /// Lists the restricted services that GetValidServices may still offer alongside this
        /// package.
        /// </summary>
        public IEnumerable<String> AllowedRestrictions(string packageCode)
        {
            return Table<ValidService>().ToList().Where(ar => ar.PackageCode == packageCode).Select(ar => ar.ValidServiceCode);
        }

		/// <summary>
		/// The inner join on ServiceID drops links whose service row no longer exists.
		/// </summary>
		public IEnumerable<Service> GetSubmissionServices(int submissionID)
		{
			return Table<SubmissionServices> ().ToList().Join(Services(), ss => ss.ServiceID, s => s.ID, (ss, s) => new {
				ss, s
			}).Where(a=>a.ss.SubmissionID == submissionID).Select(a=>a.s);
		}
		
		/// <summary>
		/// Joins against CCEmails(), which leaves out deleted rows, so an address deleted after
		/// being attached is not returned.
		/// </summary>
		public IEnumerable<String> GetSubmissionEmails(int submissionID)
		{
			return Table<SubmissionCCEmails> ().ToList().Where(cce => cce.SubmissionID == submissionID).Join (CCEmails(),
			                           cce => cce.EmailID,
			                           email => email.ID,
			                           (cce, email) => email.Email);
		}
		
		/// <summary>
		/// A parameterised DELETE of every service link for the submission, leaving the Submission
		/// row itself in place.
		/// </summary>
		public void ClearSubmissionServices(int submissionID)
		{
			Execute ("DELETE FROM SubmissionServices WHERE SubmissionID=?", submissionID);
		}

        /// <summary>
        /// Same as ClearSubmissionServices, but for the CC email links.
        /// </summary>
        public void ClearSubmissionCCEmails(int submissionID)
        {
            Execute("DELETE FROM SubmissionCCEmails WHERE SubmissionID=?", submissionID);
        }

        public IEnumerable<FeedServices> FeedServices()
        {
            return Table<FeedServices>().ToList();
        }

        /// <summary>
        /// Returns the feed-service rows for one feed code, from which GetValidServices takes the
        /// service codes that apply to a feed type.
        /// </summary>
        public IEnumerable<FeedServices> FeedServices(string feedCode)
        {
            return Table<FeedServices>().ToList().Where(o => o.FeedCode == feedCode);
        }

        /// <summary>
        /// Returns null when no submission has this ID.
        /// </summary>
        public Submission GetSubmission(int id)
        {
            return Table<Submission>().ToList().Where(s => s.ID == id).FirstOrDefault();
        }

		/// <summary>
		/// Needs User.xml to exist, because GetUser reads it without checking. Cash users get an
		/// empty list, which makes GetValidPackages drop every package tied to an account group.
		/// </summary>
		public List<String> GetAccountGroup()
		{
			if (!GetUser().HasAccount)
			{
				return new List<String>();
			}
			var accountNumber = GetUser ().AccountNumber;
            return Table<AccountGroup>().ToList().Where(s => s.AccountNo == accountNumber).Select(s=>s.Name).ToList();
        }

        public FeedType GetFeedType(int id)
        {
            return Table<FeedType>().ToList().Where(s => s.ID == id).FirstOrDefault();
        }

        public Service GetService(string code)
        {
            return Table<Service>().ToList().Where(s => s.Code == code).FirstOrDefault();
        }

        /// <summary>
        /// Returns -1 when no group has this name. With duplicate names, the first row's ID is
        /// returned.
        /// </summary>
        public int GetKindGroupID(string name)
        {
            if (KindGroupExists(name))
            {
                return Table<KindGroup>().ToList().Where(kg => kg.Name == name).First().ID;
            }
            else
            {
                return -1;
            }
        }

        public bool KindGroupExists(string name)
        {
            return Table<KindGroup>().ToList().Where(kg => kg.Name == name).Any();
        }
	
		
		public IEnumerable<FeedType> FeedTypes()
		{
			return Table<FeedType> ().ToList();
		}
		
		/// <summary>
		/// Sorted by ascending Priority.
		/// </summary>
		public IEnumerable<FeedCategory> FeedCategories()
		{
			return Table<FeedCategory> ().ToList().OrderBy(o => o.Priority);
		}
		
		public IEnumerable<FeedCategoryContents> CategoryContents()
		{
			return Table<FeedCategoryContents> ().ToList();
		}

	
		public IEnumerable<RecentFeeds> RecentFeeds()
		{
			return Table<RecentFeeds> ().ToList();
		}

		/// <summary>
		/// Returns live addresses only, most recently used first. AllCCEmails below also includes
		/// deleted rows, for syncing.
		/// </summary>
		public IEnumerable<CCEmails> CCEmails()
		{
			return Table<CCEmails> ().ToList().Where(o => !o.Deleted).OrderByDescending(o => o.LastUsed);
		}

		public IEnumerable<CCEmails> AllCCEmails()
		{
			return Table<CCEmails> ().ToList();
		}

        /// <summary>
        /// The inner join on Code keeps only feed types that have a RecentFeeds row, newest first.
        /// UpdateFeedType maintains those rows.
        /// </summary>
        public IEnumerable<FeedType> GetRecentFeedTypes()
		{
			return FeedTypes().Join (RecentFeeds(), ft => ft.Code, rft => rft.Code, (ft, rft) => new {
				ft, rft
			})
			.OrderByDescending (a => a.rft.Time).Select(a=>a.ft);
		}

        public FeedCategory GetFeedCategory(int id)
        {
            return Table<FeedCategory>().ToList().Where(fc => fc.ID == id).FirstOrDefault();
        }

        public int FindCategoryIDByName(String name)
        {
            // DefaultIfEmpty(-1) makes a missing name return -1 rather than 0.
            return Table<FeedCategory>().ToList().Where(i => i.Name == name).Select(i => i.ID).DefaultIfEmpty(-1).FirstOrDefault();
        }
        
        /// <summary>
        /// Takes a function that opens a bundled file by name; SplashActivity passes asset opening.
        /// On first run the bundled ForageApp.db3 is copied into place whole. Otherwise it is
        /// copied to temp.db3, and each table named below is replaced from it. Tables not named
        /// there, such as Submission, CCEmails and RecentFeeds, keep their local rows. A null
        /// function does nothing.
        /// </summary>
        public static void LoadData(Func<string,Stream> getFile)
        {
            if (getFile == null)
            {
                return;
            }
            var path = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.Personal), "ForageApp.db3");
            if (File.Exists(path))
            {
                //We have to copy the file to do the cloning database thing
                var tempFile = Path.Combine(Environment.GetFolderPath (Environment.SpecialFolder.Personal), "temp.db3");
                // The bundled stream is copied in 1024-byte chunks until Read returns 0.
                using (var source = getFile("ForageApp.db3"))
                {
                    using (Stream dest = File.OpenWrite(tempFile))
                    {
                        byte[] buffer = new byte[1024];
                        int bytesRead = 0;
                        while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            dest.Write(buffer, 0, bytesRead);
                        }
                    }
                }
                
                // Clone the dbs
                using (var newDB = new Database(tempFile))
                {
                    // The temp copy is opened through the constructor, so its CreateTable calls
                    // run as well. Every cloned table therefore exists in it, even if the bundled
                    // file lacked it.
                    using (var oldDB = Forage_App.Database.GetDatabase())
                    {
                        // Both connections stay open while the tables are cloned one after
                        // another, each one replaced in the live database.
                        CloneTable<FeedType>(newDB, oldDB);
                        CloneTable<FeedCategory>(newDB, oldDB);
                        CloneTable<FeedCategoryContents>(newDB, oldDB);
                        CloneTable<Service>(newDB, oldDB);
                        CloneTable<FeedServices>(newDB, oldDB);
                        CloneTable<PackageContents>(newDB, oldDB);
                        CloneTable<ExcludedServices>(newDB, oldDB);
                        CloneTable<KindGroup>(newDB, oldDB);
                        CloneTable<KindGroupContents>(newDB, oldDB);
                        CloneTable<AccountGroup>(newDB, oldDB);
                        CloneTable<ValidService>(newDB, oldDB);
                    }
                }
                //delete the temp file
                File.Delete(tempFile);
            }
            else // First time running
            {
                // On first run there is no live file yet, so the bundled database becomes it
                // directly.
                using (var source = getFile("ForageApp.db3"))
                {
                    using (Stream dest = File.OpenWrite(path))
                    {
                        byte[] buffer = new byte[1024];
                        int bytesRead = 0;
                        while ((bytesRead = source.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            dest.Write(buffer, 0, bytesRead);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Dropping and recreating the table gives the live table the current class schema. All
        /// rows of the source table are then inserted.
        /// </summary>
        private static void CloneTable<T>(Database newDB,Database oldDB) where T : new()
        {
            oldDB.DropTable<T>();
            oldDB.CreateTable<T>();
            oldDB.InsertAll(newDB.Table<T>().ToList());
        }
		
		/// <summary>
		/// Keeps one RecentFeeds row per feed code. An existing row gets a new time, otherwise a
		/// row is inserted. Only the first matching row is touched.
		/// </summary>
		internal void UpdateFeedType (FeedType feedType)
		{
			var tableQuery = Table<RecentFeeds>().ToList().Where(rf => rf.Code == feedType.Code);
			if (tableQuery.Any())
            {
				var record = tableQuery.First();
				record.Time = DateTime.Now;
                Update(record);
			}
			else
			{
				var record = new RecentFeeds ();
				record.Code = feedType.Code;
				record.Time = DateTime.Now;
				Insert (record);
			}
		}
		
		/// <summary>
		/// Maps each service code to the codes that cannot be ordered with it. A package maps to
		/// its contents for the submission's feed type, and its ExcludedServices codes are
		/// appended. A package P holding A and B, with exclusion C, gives P → A, B, C. A plain
		/// service S with exclusion D gives S → D, and a service with neither gets no key.
		/// </summary>
		public static Dictionary<String, List<String>> GetExclusions(int submissionID, List<OrderedCategoryService> allValidServices)
        {
            using (var db = Forage_App.Database.GetDatabase())
            {
                Submission sub = db.GetSubmission(submissionID);
                var ft = db.GetFeedType(sub.FeedTypeID);
                Dictionary<String, List<String>> exclusions = new Dictionary<String, List<String>>();
                for (int i = 0; i < allValidServices.Count; i++)
                {
                    var ovs = allValidServices[i];
                    if (ovs.Service.IsPackage)
                    {
                        exclusions.Add(ovs.Service.Code, db.PackageContents(ovs.Service.Code, ft).ToList());
                    }
                    // Exclusions queries the table again on each call.
                    if(db.Exclusions(ovs.Service).Any())
                    {
                        if (exclusions.ContainsKey(ovs.Service.Code))
                        {
                            exclusions[ovs.Service.Code].AddRange(db.Exclusions(ovs.Service));
                        }
                        else
                        {
                            exclusions.Add(ovs.Service.Code, db.Exclusions(ovs.Service).ToList());
                        }
                    }
                 
                }
                return exclusions;
            }
        }

        /// <summary>
        /// Returns the optional services that can be offered with the chosen package, in a fixed
        /// order grouped into categories 0 to 3 by the hard-coded list. A service is kept only if
        /// it applies to the submission's feed type, is not already in the package for that feed,
        /// and is not the package itself. It must also not appear in additionalServiceIDs, and must
        /// be either unrestricted or allowed for this package.
        /// </summary>
        public static List<OrderedCategoryService> GetValidServices(int submissionID, string packageCode, int[] additionalServiceIDs)
        {
            using (var db = Forage_App.Database.GetDatabase())
            {
                var categoryProperties = new List<OrderedCategoryService>
                    {
                        new OrderedCategoryService("0",21),
                        new OrderedCategoryService("0",22),
                        new OrderedCategoryService("0",23),
                        new OrderedCategoryService("0",24),
                        new OrderedCategoryService("0",25),
                        new OrderedCategoryService("0",26),
                        new OrderedCategoryService("0",28),
                        new OrderedCategoryService("0",129),
                        new OrderedCategoryService("0",30),
                        new OrderedCategoryService("0",31),
                        new OrderedCategoryService("0",32),
                        new OrderedCategoryService("0",34),
                        new OrderedCategoryService("0",254),
                        new OrderedCategoryService("0",154),
                        new OrderedCategoryService("0",161),
                        new OrderedCategoryService("0",64),
                        new OrderedCategoryService("0",65),
                        new OrderedCategoryService("0",67),
                        new OrderedCategoryService("0",585),
                        new OrderedCategoryService("0",586),
                        new OrderedCategoryService("1",329),
                        new OrderedCategoryService("1",331),
                        new OrderedCategoryService("1",41),
                        new OrderedCategoryService("1",42),
                        new OrderedCategoryService("1",43),
                        new OrderedCategoryService("1",44),
                        new OrderedCategoryService("1",45),
                        new OrderedCategoryService("1",46),
                        new OrderedCategoryService("1",47),
                        new OrderedCategoryService("1",48),
                        new OrderedCategoryService("1",49),
                        new OrderedCategoryService("1",50),
                        new OrderedCategoryService("2",59),
                        new OrderedCategoryService("2",66),
                        new OrderedCategoryService("2",203),
                        new OrderedCategoryService("2",105),
                        new OrderedCategoryService("2",450),
                        new OrderedCategoryService("2",443),
                        new OrderedCategoryService("2",207),
                        new OrderedCategoryService("2",123)
                    };

                // The first set of category 3 codes is used only for package codes "321" and
                // "325". Every other value, null included, gets the second set.
                if (packageCode == "321" || packageCode == "325")
                {
                    categoryProperties = categoryProperties.Concat(new List<OrderedCategoryService>{
                        new OrderedCategoryService("3", 524),
                        new OrderedCategoryService("3", 530),
                        new OrderedCategoryService("3", 548)
                    }).ToList();
                }
                else
                {
                    categoryProperties = categoryProperties.Concat(new List<OrderedCategoryService>{
                        new OrderedCategoryService("3", 525),
                        new OrderedCategoryService("3", 531),
                        new OrderedCategoryService("3", 549)
                    }).ToList();
                }

                // Order is the position after the concat and is set before filtering. Categories 0
                // to 2 hold 40 entries, so category 3 gets Order 40 to 42, and gaps stay where
                // entries are later filtered out.
                for(int i = 0; i < categoryProperties.Count();  i++)
                {
                    categoryProperties[i].Order = i;
                    // ServiceCode is numeric, and ToString("000") pads it to three digits, so 21
                    // becomes "021" while 129 stays "129".
                    categoryProperties[i].Service = db.GetService(categoryProperties[i].ServiceCode.ToString("000"));
                }

                var sub = db.GetSubmission(submissionID);

                var ft = db.GetFeedType(sub.FeedTypeID);

                var applicableCodes = db.FeedServices(ft.Code).Select(s => s.ServiceCode).ToList();

                var includedCodes = db.PackageContents(packageCode, ft);

                var allowedRestrictions = db.AllowedRestrictions(packageCode).ToList();
                
                // A null additionalServiceIDs skips the check on already-chosen IDs.
                return categoryProperties.Where(cp => (applicableCodes.Contains(cp.Service.Code) &&
                                                    !includedCodes.Contains(cp.Service.Code) &&
                                                    cp.Service.Code != packageCode) && 

                                                    ((additionalServiceIDs == null ||
                                                    !additionalServiceIDs.Contains(cp.Service.ID)) &&
                                                        (!cp.Service.Restricted ||
                                                        allowedRestrictions.Contains(cp.Service.Code))))
                                                .ToList();
            }   
        }


        /// <summary>
        /// Applies the same feed and package filtering as GetValidServices, but only to the first
        /// set of three category 3 codes, and without the restriction, package-itself or
        /// additional-ID checks. The category number is replaced by its heading, and only the first
        /// surviving item keeps that heading. If 524 and 548 survive, 524 gets "NDFD Analyses" and
        /// 548 gets an empty string.
        /// </summary>
        public static List<CategoryService> GetDiscountedNDFDs(int submissionID, string packageCode)
        {
            using (var db = Forage_App.Database.GetDatabase())
            {
                var categoryProperties = new CategoryService[]
                {
                    new CategoryService("3", 524),
                    new CategoryService("3", 530),
                    new CategoryService("3", 548)
                };
                // Indexed by the numeric category string. Every item here is category 3, so
                // entries 0 to 2 go unused.
                String[] categories = new String[]{"Additional Services", "Minerals", "Other", "NDFD Analyses"};

                foreach (var cp in categoryProperties)
                {
                    cp.Service = db.GetService(cp.ServiceCode.ToString("000"));
                }

                var sub = db.GetSubmission(submissionID);

                var ft = db.GetFeedType(sub.FeedTypeID);

                var applicableCodes = db.FeedServices().Where(s => s.FeedCode == ft.Code).Select(s => s.ServiceCode).ToList();

                var includedCodes = db.PackageContents(packageCode, ft);

                var validNDFDs = categoryProperties.Where(cp => applicableCodes.Contains(cp.Service.Code) &&
                                                    !includedCodes.Contains(cp.Service.Code))
                                                .ToList();
                foreach (var item in validNDFDs)
                {
                    var index = int.Parse(item.Category);
                    item.Category = categories[index];
                    categories[index] = "";
                }

                return validNDFDs;
            }   
        }

        /// <summary>
        /// Keeps packages that apply to the submission's feed type and that either have no account
        /// group or have one listed for the user, in the hard-coded order. As in
        /// GetDiscountedNDFDs, only the first surviving package of each category gets the heading
        /// and later ones get an empty string. If 321 is filtered out, 325 carries "NIR Services"
        /// instead.
        /// </summary>
        public static List<CategoryPackage> GetValidPackages(int submissionID)
        {
            using (var db = Forage_App.Database.GetDatabase())
                {
                    var categoryProperties = new CategoryPackage[]
                    {
                        new CategoryPackage("0", 321),
                        new CategoryPackage("0", 325),
                        new CategoryPackage("0", 322),
                        new CategoryPackage("0", 326),
                        new CategoryPackage("0", 323),
                        new CategoryPackage("0", 327),
                        new CategoryPackage("1", 9),
                        new CategoryPackage("1", 10),
                        new CategoryPackage("1", 11),
                        new CategoryPackage("1", 311),
                        new CategoryPackage("1", 315),
                        new CategoryPackage("1", 13),
                        new CategoryPackage("1", 382),
                        new CategoryPackage("2", 16),
                        new CategoryPackage("2", 207),
                        new CategoryPackage("2", 443),
                        new CategoryPackage("2", 314),
                        new CategoryPackage("2", 19),
                        new CategoryPackage("2", 12),
                        new CategoryPackage("2", 17),
                        new CategoryPackage("2", 349),
                        new CategoryPackage("2", 430),
                        new CategoryPackage("2", 457),
                        new CategoryPackage("2", 458),
                        new CategoryPackage("2", 585),
                        new CategoryPackage("2", 586)
                    };

                String[] categories = new String[]{"NIR Services", "Wet Chemistry Services", "Specialty Services"};

                foreach (var cp in categoryProperties)
                {
                    cp.Service = db.GetService(cp.ServiceCode.ToString("000"));
                }

                var sub = db.GetSubmission(submissionID);

                var ft = db.GetFeedType(sub.FeedTypeID);

                var applicableCodes = db.FeedServices().Where(s => s.FeedCode == ft.Code).Select(s => s.ServiceCode).ToList();

                var accountGroups =  db.GetAccountGroup();

                var validPackages = categoryProperties.Where(cp => applicableCodes.Contains(cp.Service.Code) &&
                                                    (string.IsNullOrWhiteSpace(cp.Service.AccountGroup) || accountGroups.Contains(cp.Service.AccountGroup)))
                                                .ToList();
                for (int i = 0; i < validPackages.Count; i++)
                {
                    var index = int.Parse(validPackages[i].Category);
                    validPackages[i].Category = categories[index];
                    categories[index] = "";
                }

                return validPackages;
            }   
        }
	}
}
