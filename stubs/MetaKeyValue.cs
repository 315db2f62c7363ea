// Stands in for the framework library: one choice of a field's FieldValues.
namespace GALREVAN.Framework.Entities.Metadata
{
    public class MetaKeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
