/*
 * Plain data for a proxy choice. Every string starts empty and the type starts as the system
 * proxy, so an unfilled instance means system proxy settings.
 */
namespace MSIAssistant
{
    public enum WebProxyType
    {
        CustomProxy = 0,
        NoProxy = 1,
        SystemWebProxy = 2
    }

    public class Proxy
    {        
        public bool Expect100Continue { get; set; }

        public string Host { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;

        public string Port { get; set; } = string.Empty;

        public WebProxyType Type { get; set; } = WebProxyType.SystemWebProxy;

        public string Username { get; set; } = string.Empty;
                
    }
}
