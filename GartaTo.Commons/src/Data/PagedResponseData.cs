/*
 * Wraps one page of items, of any shape, with paging metadata serialized under the JSON names
 * given in the attributes. The nested PagingInfo works out the page count and this page's record
 * count from the totals.
 */
using Newtonsoft.Json;
namespace GartaTo.Commons.Data
{
    /// <summary>
    /// Parameter class for paged response management
    /// </summary>
    public class PagedResponseData
    {
        [JsonProperty(PropertyName = "paging")]
        public PagingInfo Paging { get; set; }

        [JsonProperty(PropertyName = "items")]
        public object Items { get; set; }

        public PagedResponseData(object items, PagingInfo paging)
        {
            Paging = paging;
            Items = items;
        }

        public class PagingInfo 
        {
            [JsonProperty (PropertyName = "page")]
            public int Page { get; set; }

            [JsonProperty (PropertyName = "pageSize")]
            public int PageSize { get; set; }

            [JsonProperty (PropertyName = "pageRecords")]
            public int PageRecordsCount { get; set; }

            [JsonProperty (PropertyName = "recordsCount")]
            public int RecordsCount { get; set; } 

            [JsonProperty (PropertyName = "pagesCount")]
            public int PagesCount { get; set; }

            /// <summary>
            /// Defaults describe a first page of 20 records out of one page, with both record
            /// counts left at zero.
            /// </summary>
            public PagingInfo()
            {
                PageSize = 20;
                Page = 1;
                PagesCount = 1;
            }

            public PagingInfo(int page, int pageSize, int recordsCount)
            {
                Page = page;
                PageSize = pageSize;
                RecordsCount = recordsCount;
                // Ceiling division: 45 records at size 20 gives 45/20+1 = 3. For 40 records the
                // exact-multiple check lowers 3 to 2. A zero pageSize makes the integer division
                // throw.
                PagesCount = RecordsCount / PageSize + 1;
                if(RecordsCount % PageSize == 0)
                    PagesCount--;
                // Counts the records from this page on, capped at pageSize. With 45 records at
                // size 20, page 3 gives 5 and page 2 gives 25, capped to 20.
                PageRecordsCount = recordsCount - (page - 1) * pageSize;
                if (PageRecordsCount > pageSize)
                    PageRecordsCount = pageSize;
            }
        }
    }
}
