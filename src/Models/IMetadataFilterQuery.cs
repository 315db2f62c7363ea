/*
 * Lets any query model carry a metadata filter through one shared property.
 */
namespace GALREVAN.Metadata.Models
{
    public interface IMetadataFilterQuery
    {
        MetadataFilterQuery MetadataFilter { get; set; }
    }
}
