namespace Mimerex.Monitoring.Protocol
{
    /// <summary>
    /// How the monitoring agent authenticates to the server (tProperty Monitoring.AuthenticationMethod).
    /// </summary>
    public enum AuthenticationMethods
    {
        None = 0,
        SharedSecret = 1
    }
}
