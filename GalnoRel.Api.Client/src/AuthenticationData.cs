using System;

namespace GalnoRel.Api.Client
{
    public class AuthenticationData
    {
        public string AccessToken { get; set; }
        public string IdentityToken { get; set; }
        public string RefreshToken { get; set; }
        public DateTimeOffset AccessTokenExpiration { get; set; }
        public int Id { get; set; }
        public string FullName { get; set; }
        public string LanguageCode { get; set; }
        public int? OrganizationId { get; set; }
        public int? ProjectId { get; set; }
    }
}
