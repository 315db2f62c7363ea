/*
 * Describes changes to one metafield. The value-type properties are nullable, so a request can
 * leave them unset and absence stays distinct from false or zero.
 */
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Framework.Entities.Metadata.Enums;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.Metadata.Models
{
    public class MetaFieldResquestModel
    {
        /// <summary>
        /// With no length argument, MaxLength enforces no length limit.
        /// </summary>
        [MaxLength]
        public string FieldName { get; set; }


        public string DisplayName { get; set; }

        public MetafieldTypeEnum? FieldType { get; set; }


        public string DefaultValue { get; set; }

        public List<MetaKeyValue> FieldValues { get; set; }

        public bool? AllowNulls { get; set; }

        public int? SortOrder { get; set; }

    }
}
