/*
 * Describes permissions requested from one organization for a requestee, whose kind is given by
 * the ContactTypes value in RequesteeType. Seven boolean flags cover custom content, playlists,
 * creating, updating, viewing and deleting users, and viewing reports. RequestDate records when
 * the request was made.
 */
using System;
using System.Runtime.Serialization;
using GalnoRel.Dto.Enums;

namespace GalnoRel.Dto
{
    [DataContract]
    public class OrganizationPermissionsDto
    {
        [DataMember]
        public int FromOrganizationId
        {
            get;
            set;
        }

        [DataMember]
        public string FromOrganization
        {
            get;
            set;
        }

        /// <summary>
        /// Read RequesteeId together with RequesteeType, since the id alone does not say which kind
        /// of record it names.
        /// </summary>
        [DataMember]
        public int RequesteeId
        {
            get;
            set;
        }

        [DataMember]
        public ContactTypes RequesteeType
        {
            get;
            set;
        }

        [DataMember]
        public bool CustomContent
        {
            get;
            set;
        }

        [DataMember]
        public bool PlayLists
        {
            get;
            set;
        }

        [DataMember]
        public bool CreateUsers
        {
            get;
            set;
        }

        [DataMember]
        public bool UpdateUsers
        {
            get;
            set;
        }

        [DataMember]
        public bool ViewUsers
        {
            get;
            set;
        }

        [DataMember]
        public bool DeleteUsers
        {
            get;
            set;
        }

        [DataMember]
        public bool ViewReports
        {
            get;
            set;
        }

        [DataMember]
        public DateTimeOffset RequestDate
        {
            get;
            set;
        }
    }
}
