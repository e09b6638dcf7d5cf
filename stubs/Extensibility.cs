// Stand-in for the Extensibility assembly (IDTExtensibility2), which no package registry serves:
// only the members and values that the MapPoint stand-in calls the add-in with.
namespace Extensibility
{
    public enum ext_ConnectMode
    {
        ext_cm_Startup = 1
    }

    public enum ext_DisconnectMode
    {
        ext_dm_HostShutdown = 0
    }

    /// <summary>
    /// The interface that a COM add-in implements; the host calls it when it loads and unloads it.
    /// </summary>
    public interface IDTExtensibility2
    {
        void OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst, ref System.Array custom);

        void OnDisconnection(ext_DisconnectMode RemoveMode, ref System.Array custom);
    }
}
