/*
 * Holds a single uploaded file from an ASP.NET Core form request, bound through IFormFile.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace GALREVAN.Metadata.Models.ExcelFlow
{
    public class MetaFieldIExcelFlowRequestModel
    {
        public IFormFile File { get; set; }
    }
}
