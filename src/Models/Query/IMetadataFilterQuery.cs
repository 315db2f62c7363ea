/*
 * Contract for one filter query: a list of filter objects plus operator strings that say how they
 * combine.
 */
using System.Collections.Generic;

namespace GALREVAN.Metadata.Models.Query
{
    public interface IMetadataFilterQuery
    {
        /// <summary>
        /// Can: AND, OR, ...
        /// </summary>
        string CombineOperators { get; set; }

        string LinkCombineOperators { get; set; }

        List<MetadataFilterObject> Filters { get; set; }
    }
}
