using System.Text.Json;

namespace GalnoRel.Dto.JsonConfiguration
{
    /// <summary>
    /// Pascal case, the casing of the .NET names: the first letter upper-case, the rest as it is.
    /// </summary>
    public class StandardCaseNamingPolicy : JsonNamingPolicy
    {
        public override string ConvertName(string name) =>
            string.IsNullOrEmpty(name) ? name : char.ToUpperInvariant(name[0]) + name.Substring(1);
    }
}
