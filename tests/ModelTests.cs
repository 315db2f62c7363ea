/*
 * Runs each request, query and response model through the steps the web framework applies to it.
 * JSON is bound with the web defaults (camelCase, case-insensitive names), every property is
 * validated with DataAnnotations, and the response is round-tripped through XmlSerializer.
 * AssertRejected combines Bind and Validate to check that a named member is reported. Most facts
 * apply the same rule to two same-named models, one from Apis.Models and one from Models or
 * Models.Query, so the pair must stay in step.
 */
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.Metadata.Models;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;
using ApiModels = GALREVAN.Metadata.Apis.Models;
using QueryModels = GALREVAN.Metadata.Models.Query;

namespace GALREVAN.Metadata.Tests
{
    /// <summary>
    /// Drives the models as the web framework does: JSON bodies with the web defaults, DataAnnotations
    /// validation of all properties, XML through XmlSerializer.
    /// </summary>
    public class ModelTests
    {
        private static T Bind<T>(string json) => JsonSerializer.Deserialize<T>(json, JsonSerializerOptions.Web);

        private static List<ValidationResult> Validate(object model)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every validation attribute, not only Required; without it, a
            // length failure such as the long FriendlyName would go unreported. The returned bool
            // is dropped because callers read the list, and an empty list means valid.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results;
        }

        private static void AssertRejected<T>(string json, string member)
        {
            // Only the member names of each result are searched, so an error on some other member
            // does not satisfy the check, while extra errors alongside it are allowed.
            Assert.Contains(member, Validate(Bind<T>(json)).SelectMany(result => result.MemberNames));
        }

        /// <summary>
        /// Wraps one byte at offset 0 with length 1 under form name "File", giving a non-null file
        /// that a Required rule on File accepts.
        /// </summary>
        private static IFormFile Upload() => new FormFile(new MemoryStream(new byte[] { 1 }), 0, 1, "File", "fields.csv");

        [Fact]
        public void MetaClassRequestNeedsCodeAndKeepsLengths()
        {
            // 251 characters is long enough that FriendlyName is reported, while a body with only
            // code passes.
            var longName = new string('x', 251);
            Assert.Empty(Validate(Bind<ApiModels.MetaClassResquestModel>("{\"code\":\"INVOICE\"}")));
            AssertRejected<ApiModels.MetaClassResquestModel>("{\"type\":\"Document\"}", "Code");
            AssertRejected<ApiModels.MetaClassResquestModel>($"{{\"code\":\"INVOICE\",\"friendlyName\":\"{longName}\"}}", "FriendlyName");
            Assert.Empty(Validate(Bind<MetaClassResquestModel>("{\"code\":\"INVOICE\"}")));
            AssertRejected<MetaClassResquestModel>("{\"type\":\"Document\"}", "Code");
            AssertRejected<MetaClassResquestModel>($"{{\"code\":\"INVOICE\",\"friendlyName\":\"{longName}\"}}", "FriendlyName");
        }

        [Fact]
        public void MetaFieldRequestLeavesOmittedSettingsNullAndFieldNameUnlimited()
        {
            // Omitted settings must bind to null rather than false or 0, so a request can tell
            // "not sent" apart from an explicit value.
            var apis = Bind<ApiModels.MetaFieldResquestModel>("{\"fieldName\":\"Number\"}");
            Assert.Null(apis.FieldType);
            Assert.Null(apis.AllowNulls);
            Assert.Null(apis.SortOrder);
            var models = Bind<MetaFieldResquestModel>("{\"fieldName\":\"Number\"}");
            Assert.Null(models.FieldType);
            Assert.Null(models.AllowNulls);
            Assert.Null(models.SortOrder);
            // 5000 characters pass validation on both models, which shows that FieldName carries
            // no length rule.
            var longName = new string('x', 5000);
            Assert.Empty(Validate(new ApiModels.MetaFieldResquestModel { FieldName = longName }));
            Assert.Empty(Validate(new MetaFieldResquestModel { FieldName = longName }));
        }

        [Fact]
        public void MetaClassResponseRoundTripsAsMetaClassXml()
        {
            var serializer = new XmlSerializer(typeof(MetaClassResponseModel));
            var writer = new StringWriter();
            serializer.Serialize(writer, new MetaClassResponseModel
            {
                Code = "INVOICE",
                MetaFields = new List<MetaField> { new MetaField { FieldName = "Number" }, new MetaField { FieldName = "Status" } }
            });

            // The root element must be MetaClass, not the class name, so replies keep the element
            // name that clients read.
            Assert.Equal("MetaClass", XDocument.Parse(writer.ToString()).Root.Name.LocalName);
            var read = (MetaClassResponseModel)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal("INVOICE", read.Code);
            Assert.Equal(new[] { "Number", "Status" }, read.MetaFields.Select(field => field.FieldName));
        }

        [Fact]
        public void FilterQueriesRejectLongOperatorsAndMissingNamesOrValues()
        {
            // A five-character operator is reported on CombineOperators.
            AssertRejected<MetadataFilterQuery>("{\"combineOperators\":\"ANDOR\"}", "CombineOperators");
            AssertRejected<MetadataFilterObject>("{\"linkCombineOperators\":\"OR\"}", "FieldName");
            AssertRejected<CompareModel>("{\"fieldOperator\":\"eq\"}", "FieldValues");
            AssertRejected<QueryModels.MetadataFilterQuery>("{\"combineOperators\":\"ANDOR\"}", "CombineOperators");
            AssertRejected<QueryModels.MetadataFilterObject>("{\"linkCombineOperators\":\"OR\"}", "FieldName");
            AssertRejected<QueryModels.CompareModel>("{\"fieldOperator\":\"eq\"}", "FieldValues");
        }

        [Fact]
        public void OmittedMembersTakeTheirDefaults()
        {
            // System.Text.Json sets only the members present in the body, so an empty object keeps
            // the initializer defaults "AND" and "eq".
            Assert.Equal("AND", Bind<MetadataFilterQuery>("{}").CombineOperators);
            Assert.Equal("AND", Bind<QueryModels.MetadataFilterQuery>("{}").CombineOperators);
            Assert.Equal("eq", Bind<CompareModel>("{}").FieldOperator);
            Assert.Equal("eq", Bind<QueryModels.CompareModel>("{}").FieldOperator);
            // A freshly built validation response starts out invalid until something marks it
            // otherwise.
            Assert.True(new MetaFieldValidationResponseModel().IsInvalid);
        }

        [Fact]
        public void UploadsNeedFileWhereRequired()
        {
            Assert.Contains("File", Validate(new FileRequestModel()).SelectMany(result => result.MemberNames));
            Assert.Empty(Validate(new FileRequestModel { File = Upload() }));
            // Setting Force does not waive the file: File is still reported until an upload is
            // given.
            Assert.Contains("File", Validate(new MetaFieldIExportRequestModel { Force = true }).SelectMany(result => result.MemberNames));
            Assert.Empty(Validate(new MetaFieldIExportRequestModel { Force = true, File = Upload() }));
            // The ExcelFlow request validates with nothing set, so it needs no file.
            Assert.Empty(Validate(new Models.ExcelFlow.MetaFieldIExcelFlowRequestModel()));
        }
    }
}
