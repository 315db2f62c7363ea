/*
 * Describes a metadata filter as a query with a combine operator and a list of filter objects.
 * Each filter names a field and holds a list of comparisons, and each comparison carries a value,
 * a data type and an operator.
 */
using System;
using System.Collections.Generic;

namespace GALREVAN.Metadata.Models
{
    public class CompareModel
    {
        [System.ComponentModel.DataAnnotations.Required]
        public virtual string FieldValues { get; set; }
        public string DataType { get; set; }
        /// <summary>
        /// The operator is "eq" unless the request sets another.
        /// </summary>
        public virtual string FieldOperator { get; set; } = "eq";
    }
    public class MetadataFilterObject
    {
        [System.ComponentModel.DataAnnotations.Required]
        public virtual string FieldName { get; set; }
        public virtual string LinkCombineOperators { get; set; }
        public virtual List<CompareModel> Compare { get; set; }
        /// <summary>
        /// These single-comparison members sit beside the Compare list and are marked obsolete.
        /// They keep the same "eq" default.
        /// </summary>
        [Obsolete]
        public virtual string FieldValues { get; set; }
        [Obsolete]
        public string DataType { get; set; }
        [Obsolete]
        public virtual string FieldOperator { get; set; } = "eq";
    }
    public class MetadataFilterQuery
    {
        /// <summary>
        /// The limit of 3 fits the default "AND", and a longer value fails validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        public virtual string CombineOperators { get; set; } = "AND";
        public virtual string LinkCombineOperators { get; set; }
        public virtual List<MetadataFilterObject> Filters { get; set; }
    }
}
