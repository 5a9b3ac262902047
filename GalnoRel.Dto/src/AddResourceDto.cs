using System.Runtime.Serialization;

namespace GalnoRel.Dto
{
    /// <summary>
    /// Request to create a resource
    /// </summary>
    [DataContract]
    public class AddResourceDto
    {
        /// <summary>
        /// The parentId optionally provided to associate the resource with a folder other than the default folder created for the customer.
        /// </summary>
        [DataMember]
        public int ParentId { get; set; }

        /// <summary>
        /// The resource data
        /// </summary>
        [DataMember]
        public ResourceDto Resource { get; set; }
    }
}
