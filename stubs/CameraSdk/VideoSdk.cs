// Stand-in for the camera maker's video SDK (COM interop namespaces Bosch.VideoSDK.*), which no registry here serves.
// Only the types and members the program names; they do nothing.
namespace Bosch.VideoSDK
{
    public interface Core
    {
    }

    public class CoreClass : Core, GCALib.ICore, GCALib.ISecurityProperties
    {
        public int SecurityProperties { get; set; }

        public void Startup()
        {
        }

        public void Shutdown(bool wait)
        {
        }
    }

    public class DataStream
    {
    }

    public class VcaConfigData
    {
    }
}

namespace Bosch.VideoSDK.GCALib
{
    public interface ICore
    {
        void Startup();
        void Shutdown(bool wait);
    }

    public interface ISecurityProperties
    {
        int SecurityProperties { get; set; }
    }
}

namespace Bosch.VideoSDK.CameoLib
{
    // the camera control's COM class, wrapped by AxCameoLib.AxCameo; the program only imports its namespace
    public interface Cameo
    {
    }
}

namespace Bosch.VideoSDK.AxCameoLib
{
    public class AxCameo : System.Windows.Forms.Control
    {
    }
}

namespace Bosch.VideoSDK.Live
{
    public class VcaConfig
    {
        public void UploadConfiguration()
        {
        }

        public void DownloadConfiguration()
        {
        }
    }
}

namespace Bosch.VideoSDK.Device
{
    public enum IP_DEVICE
    {
    }

    public enum ALARM_STATE
    {
    }
}

namespace Bosch.VideoSDK.Device.Configuration
{
    public class Message
    {
    }
}
