// Stands in for the framework library: the stored settings of one meta field.
using GALREVAN.Framework.Entities.Metadata.Enums;
using System.Collections.Generic;

namespace GALREVAN.Framework.Entities.Metadata
{
    /// <summary>
    /// The settings of one field, as a meta class request or response carries them.
    /// </summary>
    public class MetaField
    {
        public string FieldName { get; set; }
        public string DisplayName { get; set; }
        public MetafieldTypeEnum FieldType { get; set; }
        public string DefaultValue { get; set; }
        public List<MetaKeyValue> FieldValues { get; set; }
        public bool AllowNulls { get; set; }
        public int SortOrder { get; set; }
    }
}
