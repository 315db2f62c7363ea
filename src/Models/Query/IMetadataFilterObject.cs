using System.Collections.Generic;

namespace GALREVAN.Metadata.Models.Query
{
    public interface IMetadataFilterObject
    {
        string FieldName { get; set; }

        /// <summary>
        /// Will be layout combine between multiple filter
        /// </summary>
        string LinkCombineOperators { get; set; }

        /// <summary>
        /// Uses the concrete CompareModel, so implementations cannot swap comparison types.
        /// </summary>
        List<CompareModel> Compare { get; set; }
    }
}
