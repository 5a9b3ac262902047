using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Details for a file being uploaded to an Azure Blob Storage
    /// </summary>
    [DataContract]
    public class CreatedDocumentDto : BaseDto
    {
        /// <summary>
        /// Full URI for the file being uploaded e.g. your-azure-storage-account-name.blob.core.windows.net/documents/password.txt to upload password.txt to documents container.
        /// </summary>
        [DataMember]
        public string UploadUri { get; set; }

        /// <summary>
        /// Shared Access Signature token. Makeup of string suggests this is a URI encoded JWT
        /// </summary>
        [DataMember]
        public string SasToken { get; set; }

        /// <summary>
        /// The document that was requested to be created.
        /// </summary>
        [DataMember]
        public DocumentDto Document { get; set; }
    }
}
