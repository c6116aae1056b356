/*
 * Newtonsoft.Json converters that pick a concrete class from a JSON object's contents and then let
 * the serializer fill it. The base converter loads the whole object, asks a subclass's Create for
 * the instance, and populates that instance from the same JSON. The job converters branch on the
 * "type" field, and the error converter builds its object from the nested "error" part.
 */
using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SqtaApi.Models.Jobs;
using SqtaApi.Services;

namespace SqtaApi.Helpers 
{
    public abstract class JsonCreationConverter<T> : JsonConverter 
    {
        protected abstract T Create(Type objectType, JObject jsonObject);

        public override bool CanConvert(Type objectType)
        {
            // Accepts T and any type derived from it.
            return typeof(T).GetTypeInfo().IsAssignableFrom(objectType.GetTypeInfo());
        }

        public override object ReadJson(
            JsonReader reader,
            Type objectType,
            object existingValue,
            JsonSerializer serializer)
        {
            // A JSON null becomes a null result without calling Create.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            JObject jsonObject = JObject.Load(reader);
            T target = Create(objectType, jsonObject);
            // Populate gets a fresh reader over the loaded object, because the original reader has
            // already moved past it.
            serializer.Populate(jsonObject.CreateReader(), target);
            return target;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Only reading is handled; serializing through this converter throws.
            throw new NotSupportedException();
        }
    }

    public class JsonJobModelConverter : JsonCreationConverter<JobModel> 
    {
        protected override JobModel Create(Type objectType, JObject jsonObject)
        {
            // For example "type": "job3D" gives a JobModel3D; any other value gives null.
            string type = jsonObject["type"].ToString();
            switch (type)
            {
                case "job2D":
                    return new JobModel2D();
                case "job3D":
                    return new JobModel3D();
                default:
                    return null;
            }
        }
    }

    public class JsonJobDetailModelConverter : JsonCreationConverter<JobDetailModel>
    {
        protected override JobDetailModel Create(Type objectType, JObject jsonObject)
        {
            string type = jsonObject["type"].ToString();
            switch (type)
            {
                case "job2D":
                    return new JobDetailModel2D();
                case "job3D":
                    return new JobDetailModel3D();
                default:
                    return null;
            }
        }
    }

    internal class JsonErrorConverter<ErrorType> : JsonCreationConverter<Error<ErrorType>>
    {
        protected override Error<ErrorType> Create(Type objectType, JObject jsonObject)
        {
            var errorJson = jsonObject["error"];
            // The numeric code is cast straight to HttpStatusCode, so 404 becomes NotFound.
            var code = (System.Net.HttpStatusCode)errorJson["code"].Value<int>();
            var reason = errorJson["reason"].ToObject<ErrorType>();
            return new Error<ErrorType>(code, reason);
        }
    }
}
