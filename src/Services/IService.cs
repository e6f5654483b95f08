namespace Think.Renmedor.WCS.API.Services
{
    /// <summary>
    /// Marker carried by every service that the server resolves; it has no members.
    /// </summary>
    public interface IService
    {
    }
}
