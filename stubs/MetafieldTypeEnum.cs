// Stands in for the framework library: the kinds of value a meta field holds.
namespace GALREVAN.Framework.Entities.Metadata.Enums
{
    public enum MetafieldTypeEnum
    {
        Text,
        Number,
        Date,
        Boolean,
        List
    }
}
