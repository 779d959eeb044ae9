namespace Mimerex.Admin
{
    /// <summary>
    /// A background worker's result when it stopped without doing its job (disabled, no login,
    /// interrupted); its last progress message tells why.
    /// </summary>
    public class BackgroundWorkerNotCompleted
    {
    }
}
