using GALREVAN.Framework.Entities;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.Metadata.Models.Query
{
    /// <summary>
    /// The virtual members can be overridden for module-specific filters.
    /// </summary>
    public class MetadataFilterObject : IMetadataFilterObject
    {
        /// <summary>
        /// Can be specific for another modules (TOR_,CFI_,...etc)
        /// </summary>
        [Required]
        public virtual string FieldName { get; set; }

        /// <summary>
        /// Will be layout combine between multiple filter
        /// </summary>
        public virtual string LinkCombineOperators { get; set; }

        /// <summary>
        /// The comparision list
        /// </summary>
        public virtual List<CompareModel> Compare { get; set; }
    }
}
