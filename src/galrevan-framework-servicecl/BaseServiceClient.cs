/*
 * Builds one HttpClient per instance and sets default headers from the settings, so every request
 * a derived client sends carries the application id and at most one Authorization value.
 */
using GALREVAN.Framework.ServiceClient.Configs;

namespace GALREVAN.Framework.ServiceClient;

public class BaseServiceClient
{
    protected readonly HttpClient Client;

    public BaseServiceClient(BaseServiceSettings settings)
    {
        Client = new HttpClient();
        Client.DefaultRequestHeaders.Add("X-ApplicationId", settings.ApplicationId);
        
        // APIKey wins, then BasicAuthKey, then PublicKey; with APIKey and PublicKey both set, only
        // the API key is sent and no X-PublicKey header is added.
        if (!string.IsNullOrEmpty(settings.APIKey))
            Client.DefaultRequestHeaders.Add("Authorization", settings.APIKey);
        else if (!string.IsNullOrEmpty(settings.BasicAuthKey))
            Client.DefaultRequestHeaders.Add("Authorization", settings.BasicAuthKey);
        else if (!string.IsNullOrEmpty(settings.PublicKey))
        {
            Client.DefaultRequestHeaders.Add("X-PublicKey", settings.PublicKey);
            Client.DefaultRequestHeaders.Add("Authorization", $"Bearer {settings.PublicKey}");
        }
    }
}
