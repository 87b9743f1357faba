/*
 * Groups numeric identifiers into classes of static int fields: action codes, page types,
 * categories and subcategories of page data, and page parameters. The fields are static but not
 * const, so they are read at run time and can be reassigned.
 */
using System;

namespace CalleRel
{	
	public class Actions
	{  
	    /// <summary>
	    /// Action codes sit in the 10000 range, apart from the 200000-range page ids below.
	    /// </summary>
	    public static int BeginLoadMarkers = 10001;
		public static int LoadMarkersFinished = 10002;
		public static int SendMail = 10003;
	}

    /// <summary>
    /// Type of app page
    /// </summary>
    public class Pages
    {
        //Teltador App Pages
        public static int PageHome = 200001;
        public static int PageLogin = 200002;
        public static int PageNews = 200010;
        public static int PageMedia = 200011;
        public static int PageTeam = 200012;
        public static int PageCondizioni = 200016;
        public static int PagePrivacy = 200017;
        public static int PageAudioPlayer = 200018;
        public static int PageFidelity = 200013;
        public static int PageVExperience = 200014;
        public static int PageDetail = 200050;
        public static int PageStore = 200051;
        public static int PageProfilo = 200052;

        //Template App Pages
		public static int PageAr = 200002;
		public static int PageMap = 200003;
		public static int PageInfo = 200004;
		public static int PageHowTo = 200005;
        public static int PageCredits = 200006;
        public static int PageSlideShow = 200099;
        public static int PageTutorial = 200100;
        public static int PageLogout = 200007;
        
        //Teltador AR Pages
        public static int ProfiloARTest = 999999;
    }
    
    /// <summary>
    /// Category of pages. Used in DataServicePage
    /// </summary>
    public class DataCategory
    {
        public static int News = 0;
        public static int Home = 7195;
        public static int Media = 6910;
        public static int Premi = 6966;
    }
    
    /// <summary>
    /// Sub category of pages. Used in DataServicePage
    /// </summary>
    public class DataSubCategory
    {
        /// <summary>
        /// Subcategory ids are kept apart from the category ids above, and both are named as used
        /// in DataServicePage.
        /// </summary>
        public static int HomeNews = 0;
        public static int MediaImmagini = 6912;
        public static int MediaVideo = 6911;
        public static int MediaAudio = 324;
    }
	
    public class PagesParameters
    {
        /// <summary>
        /// Parameter codes run from 101 to 106, a range separate from the page and category ids.
        /// </summary>
        public static int MediaVideo = 101;
        public static int MediaImmagini = 102;
        public static int MediaCori = 103;
        public static int Premi = 104;
        public static int Card = 105;
        public static int Profilo = 106;
    }
}
