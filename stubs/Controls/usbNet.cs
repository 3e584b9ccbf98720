// Stand-in for the usbNet USB HID COM component's interface, which no package registry serves.
// Written from UsbPort, its one caller. Mono has no COM, so activating the component fails there.
namespace usbNet
{
    public interface usbDll
    {
        void FindTheHid();
        void WriteReport(ref string report);
        string ReadReport();
    }
}
