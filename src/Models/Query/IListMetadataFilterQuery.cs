/*
 * Groups several metadata filter queries into one list.
 */
using System.Collections.Generic;

namespace GALREVAN.Metadata.Models.Query
{
    public interface IListMetadataFilterQuery
    {
        List<MetadataFilterQuery> MetaDataQueries { get; set; }
    }
}
