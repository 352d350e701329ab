/*
 * Sets up a RestSharp client with the same default headers as the HttpClient-based base, but
 * checks the credentials in a different order.
 */
using GALREVAN.Framework.ServiceClient.Configs;
using RestSharp;

namespace GALREVAN.Framework.ServiceClient;

public class RestsharpBaseServiceClient
{
    protected readonly RestClient Client;

    public RestsharpBaseServiceClient(BaseServiceSettings settings)
    {
        Client = new RestClient();
        Client.AddDefaultHeader("X-ApplicationId", settings.ApplicationId);
        
        // PublicKey wins here, ahead of APIKey and BasicAuthKey, which is the reverse of
        // BaseServiceClient; with PublicKey and APIKey both set, requests carry the Bearer token,
        // not the API key.
        if (!string.IsNullOrEmpty(settings.PublicKey))
        {
            Client.AddDefaultHeader("X-PublicKey", settings.PublicKey);
            // The public key goes out twice, raw in X-PublicKey and as a Bearer token.
            Client.AddDefaultHeader("Authorization", $"Bearer {settings.PublicKey}");
        }
        else if (!string.IsNullOrEmpty(settings.APIKey))
            Client.AddDefaultHeader("Authorization", settings.APIKey);
        else if (!string.IsNullOrEmpty(settings.BasicAuthKey))
            Client.AddDefaultHeader("Authorization", settings.BasicAuthKey);
    }
}
