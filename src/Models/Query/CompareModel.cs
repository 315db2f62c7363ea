using System.ComponentModel.DataAnnotations;

namespace GALREVAN.Metadata.Models.Query
{
    public class CompareModel : ICompareModel
    {

        /// <summary>
        /// Can be {definition, fieldValue}
        /// </summary>
        [Required]
        public string FieldValues { get; set; }
        /// <summary>
        /// Use constants declared at FilterOperator constant class
        /// </summary>
        public string FieldOperator { get; set; } = "eq";

        /// <summary>
        /// Left null unless the caller supplies it.
        /// </summary>
        public string DataType { get; set; }
    }

}
