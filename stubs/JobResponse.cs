// Stands in for the framework library: the reply of a request that starts a background job.
namespace GALREVAN.Framework.Hangfire
{
    public class JobResponse
    {
        public string JobId { get; set; }
    }
}
