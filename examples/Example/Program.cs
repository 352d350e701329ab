/*
 * Builds service settings from command-line arguments. It then fetches the base URL once through
 * the HttpClient-based client and once through the RestSharp-based client, printing each response
 * body.
 */
#:project ../../src/galrevan-framework-servicecl
using GALREVAN.Framework.ServiceClient;
using GALREVAN.Framework.ServiceClient.Configs;
using RestSharp;

// The first two arguments are required and throw if absent; the three keys fall back to null
// through ElementAtOrDefault.
var settings = new BaseServiceSettings { ServiceBaseUrl = args[0], ApplicationId = args[1], APIKey = args.ElementAtOrDefault(2), BasicAuthKey = args.ElementAtOrDefault(3), PublicKey = args.ElementAtOrDefault(4) };
Console.WriteLine(await new HttpExampleClient(settings).Get(settings.ServiceBaseUrl));
Console.WriteLine(await new RestExampleClient(settings).Get(settings.ServiceBaseUrl));

class HttpExampleClient(BaseServiceSettings settings) : BaseServiceClient(settings)
{
    public Task<string> Get(string url) => Client.GetStringAsync(url);
}

class RestExampleClient(BaseServiceSettings settings) : RestsharpBaseServiceClient(settings)
{
    public async Task<string> Get(string url) => (await Client.GetAsync(new RestRequest(url))).Content;
}
