/*
 * Immutable scan workflow parameter. Its setters are private, so changing one means creating a
 * copy.
 */
using System.Runtime.Serialization;

namespace SqtaApi.Models.Scans
{
    [DataContract]
    public class ScanParameter
    {
        /// <summary>
        /// Sets every field from its arguments. This is the only way to give the fields values from
        /// outside the class.
        /// </summary>
        public ScanParameter(
            long id,
            string name,
            string label,
            bool required,
            string defaultValue,
            bool isUser,
            ScanParameterDataType type)
        {
            IsUser = isUser;
            DefaultValue = defaultValue;
            Required = required;
            Label = label;
            Name = name;
            Id = id;
            Type = type;
        }

        [DataMember]
        public long Id { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public string Label { get; private set; }

        [DataMember]
        public bool Required { get; private set; }

        [DataMember]
        public string DefaultValue { get; private set; }

        [DataMember]
        public bool IsUser { get; private set; }

        [DataMember]
        public ScanParameterDataType Type { get; private set; }

        /// <summary>
        /// Returns a copy in which value replaces DefaultValue and every other field is kept. For
        /// example, WithValue("42") on a parameter whose default is "" gives an identical parameter
        /// with DefaultValue "42".
        /// </summary>
        public ScanParameter WithValue(string value)
        {
            return new ScanParameter(Id, Name, Label, Required, value, IsUser, Type);
        }
    }
}
