using GALREVAN.Metadata.Apis.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Text.Json;
using System.Xml.Serialization;

// Binds a meta class request as the API receives it, validates it, and writes it back as the
// MetaClass XML reply.
var request = JsonSerializer.Deserialize<MetaClassResquestModel>(File.ReadAllText(args[0]), JsonSerializerOptions.Web);
var results = new List<ValidationResult>();
if (!Validator.TryValidateObject(request, new ValidationContext(request), results, true))
{
    foreach (var result in results)
    {
        Console.WriteLine(result.ErrorMessage);
    }
    return 1;
}
var response = new GALREVAN.Metadata.Models.MetaClassResponseModel
{
    Code = request.Code,
    Type = request.Type,
    FriendlyName = request.FriendlyName,
    Description = request.Description,
    MetaFields = request.MetaFields,
    MetadataProvider = request.MetadataProvider,
    IsActive = request.IsActive
};
new XmlSerializer(typeof(GALREVAN.Metadata.Models.MetaClassResponseModel)).Serialize(Console.Out, response);
Console.WriteLine();
return 0;
