/*
 * Pairs an integer count of invalid entries with a sequence of MetaField objects; nothing here
 * computes the count from that sequence.
 */
using GALREVAN.Framework.Entities.Metadata;
using System.Collections.Generic;

namespace GALREVAN.Metadata.Models.ExcelFlow
{
    public class MetaFieldValidationResponseModel
    {
        public int TotalInvalid { get; set; }
        public IEnumerable<MetaField> metaFields { get; set; }
    }
}
