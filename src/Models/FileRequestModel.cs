/*
 * Carries one uploaded form file, which validation marks as required.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace GALREVAN.Metadata.Models
{
    public class FileRequestModel
    {
        [Required]
        public IFormFile File { get; set; }

    }
}
