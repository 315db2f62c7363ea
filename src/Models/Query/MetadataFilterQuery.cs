/*
 * Default implementation of the filter query, with every member virtual so subclasses can override
 * it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.Metadata.Models.Query
{
    /// <summary>
    /// CombineOperators defaults to AND, and its three-character limit fits both AND and OR.
    /// </summary>
    public class MetadataFilterQuery : IMetadataFilterQuery
    {
        /// <summary>
        /// Can be AND or OR
        /// </summary>
        [MaxLength(3)]
        public virtual string CombineOperators { get; set; } = "AND";

        public virtual string LinkCombineOperators { get; set; }

        public virtual List<MetadataFilterObject> Filters { get; set; }
    }
}
