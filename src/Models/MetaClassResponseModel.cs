/*
 * Defines a metaclass in two shapes, one returned and one received. The response carries an
 * optional Id and serializes to XML under a MetaClass root element. The request has no Id and puts
 * length limits on its strings for model validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GALREVAN.Framework.Entities.Metadata;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;


namespace GALREVAN.Metadata.Models
{
    [XmlRoot("MetaClass")]
    public class MetaClassResponseModel
    {
        public Guid? Id { get; set; }
        [Required]
        [MaxLength(100)]
        public string Code { get; set; }
        /// <summary>
        /// Maps Type to a varchar(50) column when the class is used with a database, which matches
        /// the 50-character limit on the request's Type.
        /// </summary>
        [Column(TypeName ="varchar(50)")]
        public string Type { get; set; }

        public string FriendlyName { get; set; }

        public string Description { get; set; }
        public List<MetaField> MetaFields { get ; set; }

        public string MetadataProvider { get; set; }

        public bool IsActive { get; set; }
    }

    public class MetaClassResquestModel
    {

        [MaxLength(50)]
        public string Type { get; set; }
        [Required]
        [MaxLength(100)]
        public string Code { get; set; }

        [MaxLength(250)]
        public string FriendlyName { get; set; }

        [MaxLength(500)]
        public string Description { get; set; }

        public List<MetaField> MetaFields { get; set; }
        
        [MaxLength(100)]
        public string MetadataProvider { get; set; }

        public bool IsActive { get; set; }
    }
}
