/*
 * Four confirmation states, numbered implicitly from New = 0 to Error = 3.
 */
namespace Think.Renmedor.WCS.API.Enums
{
    public enum ConfirmState
    {
        New,
        Confirming,
        Confirmad,
        Error
    }
}
