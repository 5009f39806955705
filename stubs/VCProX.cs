// Stand-in for the VCProX components' type library, which can't be had here: only the event
// interfaces and the enum that AxInterop.VCProX uses. The real interop assembly replaces it.
namespace VCProX
{
    public enum unaIPTransExCmd
    {
    }

    /// <summary>
    /// These interfaces carry no Guid, InterfaceType or DispId attributes, unlike type-library
    /// interop interfaces, so each gets a runtime-generated GUID. ConnectionPointCookie finds a
    /// connection point by that GUID, and a real control's interface would not match it.
    /// </summary>
    public interface IvcproBaseEvents
    {
        void OnDataAvailable();
    }

    public interface IvcproIpClientEvents
    {
        void OnDataAvailable();
        void OnReceiveText(int connId, string text);
        void OnConnect();
        void OnDisconnect();
    }

    public interface IvcproIpServerEvents
    {
        void OnDataAvailable();
        void OnReceiveText(int connId, string text);
        void OnClientConnect(int connId);
        void OnClientDisconnect(int connId);
        void OnAcceptClient(int connId, ref bool accept);
    }

    public interface IvcproConferenceServerEvents
    {
        void OnReceiveText(int connId, string text);
        void OnClientConnect(int connId);
        void OnClientDisconnect(int connId);
        void OnAcceptClient(int connId, ref bool accept);
    }

    public interface IvcproMediaGateEvents
    {
        void OnReceiveText(int connId, string text);
        void OnClientConnect(int connId);
        void OnClientDisconnect(int connId);
        void OnAcceptClient(int connId, ref bool accept);
    }

    public interface IvcproRTPConfServerEvents
    {
        void onUserConnect(int userID, int roomID, string ip, string port, bool isConnected);
        void onUserVerify(int userID, int roomID, string ip, string port, ref bool accept);
        void onRoomAddRemove(int roomID, bool isAdded);
    }

    public interface IvcproSTUNClientEvents
    {
        void OnResponse(int error, string mip, string mport, string bport);
    }

    public interface IvcproIPTransmitterEvents
    {
        void OnTransExCmd(unaIPTransExCmd cmd, int udata, ref string data);
        void OnDataAvailable();
    }

    public interface IvcproWaveRiffEvents
    {
        void OnDataAvailable();
        void OnStreamIsDone();
    }

    public interface IvcproIPReceiverEvents
    {
        void onText(string text);
        void onRTPPacket(int len, object data);
        void OnDataAvailable();
    }
}
