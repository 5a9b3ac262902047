/*
 * Carries one error report: where it arose (file path, line number, member name), the message,
 * extra details and the stack trace, plus client credentials.
 */
using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    [DataContract]
    public class ErrorLogDto
    {
        [DataMember]
        public string SourceFilePath { get; set; }

        [DataMember]
        public int SourceLineNumber { get; set; }

        [DataMember]
        public string SourceMemberName { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string AdditionalDetails { get; set; }

        [DataMember]
        public string StackTrace { get; set; }

        /// <summary>
        /// Client id and secret travel in the same payload as the error data.
        /// </summary>
        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public string ClientSecret { get; set; }
    }
}
