// Stand-in for the IdentityModel.OidcClient.IdentityTokenValidator package (not served): checks an identity token's
// signature against the discovery keys, its issuer, audience and lifetime with Microsoft.IdentityModel.JsonWebTokens.
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using IdentityModel.OidcClient.Results;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace IdentityModel.OidcClient
{
    public class JwtHandlerIdentityTokenValidator : IIdentityTokenValidator
    {
        public async Task<IdentityTokenValidationResult> ValidateAsync(string identityToken, OidcClientOptions options, CancellationToken cancellationToken = default)
        {
            var parameters = new TokenValidationParameters
            {
                ValidIssuer = options.ProviderInformation.IssuerName,
                ValidateIssuer = options.Policy.ValidateTokenIssuerName,
                ValidAudience = options.ClientId,
                RequireSignedTokens = options.Policy.RequireIdentityTokenSignature,
                ValidAlgorithms = options.Policy.ValidSignatureAlgorithms,
                ClockSkew = options.ClockSkew,
                NameClaimType = JwtClaimTypes.Name,
                RoleClaimType = JwtClaimTypes.Role,
                IssuerSigningKeys = options.ProviderInformation.KeySet?.Keys.Select(k => new JsonWebKey
                {
                    Kty = k.Kty, Kid = k.Kid, Alg = k.Alg, Use = k.Use, N = k.N, E = k.E, Crv = k.Crv, X = k.X, Y = k.Y
                })
            };
            var result = await new JsonWebTokenHandler().ValidateTokenAsync(identityToken, parameters);
            if (result.IsValid)
                return new IdentityTokenValidationResult { User = new ClaimsPrincipal(result.ClaimsIdentity), SignatureAlgorithm = ((JsonWebToken)result.SecurityToken).Alg };
            var error = result.Exception is SecurityTokenSignatureKeyNotFoundException ? "invalid_signature" : result.Exception?.Message;
            return new IdentityTokenValidationResult { Error = error };
        }
    }
}
