/*
 * A generic response envelope that serializes a typed Result next to an array of ResponseError
 * entries. It has one helper that turns those errors into text.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [ClientEntityIgnore]
    [DataContract]
    public class BaseResponse<T>
    {
        [DataMember]
        public ResponseError[] Errors { get; set; }
        /// <summary>
        /// Writes one line per error. For example, ErrorNumber 42, Description "Missing" and
        /// ErrorType "Auth" give "42: Missing; Type: Auth". The number prefix is added only when
        /// ErrorNumber has a value, and the type suffix only when ErrorType is not blank. A null or
        /// empty Errors array gives an empty string.
        /// </summary>
        public string ReturnErrorsAsString()
        {
            StringBuilder errors = new StringBuilder();
            if (Errors == null) return errors.ToString();
            foreach (var err in Errors)
            {
                string errorMessage = err.Description;
                if (err.ErrorNumber != null) errorMessage = err.ErrorNumber + ": " + errorMessage;
                if (!string.IsNullOrWhiteSpace(err.ErrorType)) errorMessage += "; Type: " + err.ErrorType;
                errors.AppendLine(errorMessage);
            }
            return errors.ToString();
        }
        [DataMember]
        public T Result { get; set; }

    }
}
