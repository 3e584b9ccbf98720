/*
 * A plain holder of connection settings as strings, with no parsing or checks.
 */
namespace XRV
{
    class SerialSettings
    {
        public string ComType;
        public string SerialComs;
        public string baud;
        public string dataBits;
        public string parity;
        public string stopBits;
        public string Portname;
        public string IPAddress;
    }
}
