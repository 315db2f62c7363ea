namespace GALREVAN.Metadata.Models.Query
{
    public interface ICompareModel
    {
        /// <summary>
        /// Can be {definition: 1, fieldValue: 'code'}
        /// </summary>
        string FieldValues { get; set; }
        /// <summary>
        /// Use constants declared at FilterOperator constant class
        /// </summary>
        string FieldOperator { get; set; }

        /// <summary>
        /// The interface gives no default; CompareModel sets FieldOperator to "eq".
        /// </summary>
        string DataType { get; set; }
    }
}
