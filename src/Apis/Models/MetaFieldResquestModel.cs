/*
 * Holds the settings a client sends for one metadata field. The type, nullability and sort order
 * are nullable, so an unset value stays distinct from false or zero.
 */
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Framework.Entities.Metadata.Enums;
using System.Collections.Generic;
using System.ComponentModel;

namespace GALREVAN.Metadata.Apis.Models
{
    public class MetaFieldResquestModel
    {
        /// <summary>
        /// MaxLength with no argument sets no fixed count and allows the largest length the data
        /// store permits.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength]
        public string FieldName { get; set; }
        public string DisplayName { get; set; }
        public MetafieldTypeEnum? FieldType { get; set; }
        public string DefaultValue { get; set; }
        public List<MetaKeyValue> FieldValues { get; set; }
        public bool? AllowNulls { get; set; }
        public int? SortOrder { get; set; }
    }
}
