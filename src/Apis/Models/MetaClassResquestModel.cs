/*
 * Holds the values a client sends for a metadata class: type, code, names, description, field
 * list, provider and active flag. The data-annotation length limits are checked during model
 * validation.
 */
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;

namespace GALREVAN.Metadata.Apis.Models
{
    public class MetaClassResquestModel
    {
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string Type { get; set; }
        /// <summary>
        /// Code is the only required member, so every other string and the field list may be
        /// omitted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public string Code { get; set; }
        [System.ComponentModel.DataAnnotations.MaxLength(250)]
        public string FriendlyName { get; set; }
        [System.ComponentModel.DataAnnotations.MaxLength(500)]
        public string Description { get; set; }
        public List<MetaField> MetaFields { get; set; }
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public string MetadataProvider { get; set; }
        /// <summary>
        /// A plain bool, so a request that leaves it out reads as false.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
