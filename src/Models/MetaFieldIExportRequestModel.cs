/*
 * Upload request that reuses the required File from its base and adds a Force flag.
 */
namespace GALREVAN.Metadata.Models
{
    public class MetaFieldIExportRequestModel : FileRequestModel
    {
        public bool Force { get; set; }
    }
}
