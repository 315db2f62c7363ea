// Stands in for the framework library: the paging of a list request.
namespace GALREVAN.Framework.Common
{
    public class PaginationRequest
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }
}
