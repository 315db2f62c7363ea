/*
 * Adds type and name filters to the paging fields inherited from PaginationRequest.
 */
using GALREVAN.Framework.Common;
using System;

namespace GALREVAN.Metadata.Models
{
    public class MetaClassQueryModel : PaginationRequest
    {
        public string Type { get; set; }
        public string Name { get; set; }
    }
}
