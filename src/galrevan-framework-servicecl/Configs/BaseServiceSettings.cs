/*
 * Connection values read by both client base classes; APIKey, BasicAuthKey and PublicKey are
 * alternatives, and each client picks one by its own precedence.
 */
namespace GALREVAN.Framework.ServiceClient.Configs;

public class BaseServiceSettings
{
    public string ServiceBaseUrl { get; set; }
    public string ApplicationId { get; set; }
    public string PublicKey { get; set; }
    public string Version { get; set; }
    
    public string APIKey { get; set; }
    
    public string BasicAuthKey { get; set; }
}
