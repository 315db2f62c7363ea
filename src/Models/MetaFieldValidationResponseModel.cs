/*
 * Pairs a validity flag with the related metafields. IsInvalid starts as true, so a new result
 * reads as invalid until it is set false.
 */
using GALREVAN.Framework.Entities.Metadata;
using System.Collections.Generic;

namespace GALREVAN.Metadata.Models
{
    public class MetaFieldValidationResponseModel
    {
        public bool IsInvalid { get; set; } = true;
        public IEnumerable<MetaField> MetaFields { get; set; }
    }
}
