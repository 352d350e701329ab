/*
 * Checks which default headers each client base derives from the settings. In every tested case it
 * expects X-ApplicationId plus one authorization header, chosen from the first non-empty key.
 */
using GALREVAN.Framework.ServiceClient.Configs;
using Xunit;

namespace GALREVAN.Framework.ServiceClient.Tests;

public class ServiceClientTests
{
    class HttpTestClient(string[] keys) : BaseServiceClient(Settings(keys))
    {
        /// <summary>
        /// Single() expects each header to carry exactly one value.
        /// </summary>
        public string Headers => string.Join("; ", Client.DefaultRequestHeaders.Select(h => $"{h.Key}: {h.Value.Single()}"));
    }

    /// <summary>
    /// With all three keys set, this client sends the PublicKey as a Bearer token, while the HTTP
    /// client sends the APIKey.
    /// </summary>
    class RestTestClient(string[] keys) : RestsharpBaseServiceClient(Settings(keys))
    {
        public string Headers => string.Join("; ", Client.DefaultParameters.Select(p => $"{p.Name}: {p.Value}"));
    }

    static BaseServiceSettings Settings(string[] keys) =>
        new() { ApplicationId = "app", APIKey = keys[0], BasicAuthKey = keys[1], PublicKey = keys[2] };

    /// <summary>
    /// HTTP order is APIKey, then BasicAuthKey, then PublicKey, which also adds X-PublicKey; an
    /// empty string counts as unset.
    /// </summary>
    [Theory]
    [InlineData("Authorization: a", "a", "b", "p")]
    [InlineData("Authorization: b", "", "b", "p")]
    [InlineData("X-PublicKey: p; Authorization: Bearer p", null, null, "p")]
    public void HttpClientSendsFirstKey(string expected, params string[] keys) =>
        Assert.Equal("X-ApplicationId: app; " + expected, new HttpTestClient(keys).Headers);

    // RestSharp's own User-Agent comes first.
    [Theory]
    [InlineData("X-PublicKey: p; Authorization: Bearer p", "a", "b", "p")]
    [InlineData("Authorization: a", "a", "b", "")]
    [InlineData("Authorization: b", null, "b", null)]
    public void RestClientSendsFirstKey(string expected, params string[] keys) =>
        Assert.EndsWith("; X-ApplicationId: app; " + expected, new RestTestClient(keys).Headers);
}
