/*
 * Adds no members to the inherited JobResponse and only gives this response its own type.
 */
using GALREVAN.Framework.Hangfire;

namespace GALREVAN.Metadata.Models
{
    public class MetaClassCsvImportExportResponse : JobResponse
    {
    }
}
