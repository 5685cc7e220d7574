/*
 * Tells whether an upgrade targets the client side or the server side.
 */
namespace Rennoria.Interfaces
{
    public enum UpgradeType
    {
        Client,
        Server
    }
}
