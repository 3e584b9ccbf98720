using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Xunit;

namespace XRV.Tests
{
    public class FrameTests
    {
        private readonly Communications coms = new Communications(null, null, null, null);

        private static char[] Chars(byte[] frame)
        {
            return Encoding.ASCII.GetChars(frame);
        }

        [Fact]
        public void SerialFrameRoundTrip()
        {
            byte[] frame = new CommandBuilder("").BuildCommand("72,", "1,5,");
            int end = coms.LocateEndOfCommand(frame);

            Assert.Equal(PowerSupply.ProtocolType.OutBufferSize, frame.Length);
            Assert.Equal(10, end);
            Assert.True(coms.MessageIntegrity(Chars(frame), end - 2));
            Assert.Equal("72,1,5,", coms.StripCommand(Chars(frame), "SERIAL"));
            Assert.Equal("28", coms.StripCommand(Chars(new CommandBuilder("").BuildCommand("28")), "USB"));
        }

        [Fact]
        public void EthernetReplyHasNoChecksum()
        {
            byte[] reply = new byte[PowerSupply.ProtocolType.InBufferSize];
            byte[] text = Encoding.ASCII.GetBytes("\u000226,1,\u0003");
            text.CopyTo(reply, 0);

            Assert.Equal("26,1,", coms.StripCommand(Chars(reply), "ETHERNET"));
        }

        [Fact]
        public void BadChecksumIsRefused()
        {
            byte[] frame = new CommandBuilder("").BuildCommand("10,", "2048,");
            int end = coms.LocateEndOfCommand(frame);
            frame[end - 2] ^= 0x01;

            Assert.False(coms.MessageIntegrity(Chars(frame), end - 2));
            frame[0] = 0x41;
            Assert.False(coms.MessageIntegrity(Chars(frame), end - 2));
        }

        [Fact]
        public void EthernetBufferSplitsAndJoinsFrames()
        {
            Buffer buffer = new Buffer();
            byte[] two = Encoding.ASCII.GetBytes("\u000222,1,\u0003\u000219,5,\u0003\u000268,");

            buffer.add(two, 6);
            Assert.Null(buffer.remove());
            buffer.add(new byte[] { 0x03 }, 1);
            Assert.Equal("\u000222,1,\u0003", Encoding.ASCII.GetString(buffer.remove()).TrimEnd('\0'));

            buffer.add(two, two.Length);
            buffer.remove();
            Assert.Equal("\u000219,5,\u0003", Encoding.ASCII.GetString(buffer.remove()).TrimEnd('\0'));
            Assert.Null(buffer.remove());
            buffer.add(new byte[] { 0x03 }, 1);
            Assert.Equal("\u000268,\u0003", Encoding.ASCII.GetString(buffer.remove()).TrimEnd('\0'));

            // A frame too long to hand on is dropped, and the one after it still comes out.
            byte[] tooLong = Enumerable.Repeat((byte)'1', PowerSupply.ProtocolType.InBufferSize + 10).ToArray();
            tooLong[0] = 0x02;
            tooLong[tooLong.Length - 1] = 0x03;
            buffer.add(tooLong, tooLong.Length);
            buffer.add(two, 7);
            using (new Ui.Dialogs())
                Assert.Equal("\u000222,1,\u0003", Encoding.ASCII.GetString(buffer.remove()).TrimEnd('\0'));

            Assert.True(buffer.testData(Encoding.ASCII.GetBytes("\u00021,\u0003\u00022,")));
            Assert.False(buffer.testData(Encoding.ASCII.GetBytes("\u00021,\u00022,\u0003")));
        }
    }

    public class UsbPortTests
    {
        private class Device : usbNet.usbDll
        {
            public string Sent;
            public bool Unplugged;

            public void FindTheHid() { }
            public string ReadReport() { return ""; }

            public void WriteReport(ref string report)
            {
                if (Unplugged)
                    throw new IOException("unplugged");
                Sent = report;
            }
        }

        [Fact]
        public void WriteSendsTheRangeAndTellsOfAFailure()
        {
            // Made without its constructor, which activates the COM object that Mono lacks.
            UsbPort port = (UsbPort)FormatterServices.GetUninitializedObject(typeof(UsbPort));
            Device device = new Device();
            port.Set("usb", device);
            byte[] frame = Encoding.ASCII.GetBytes("xx\u000228V\u0003");

            port.Write(frame, 2, 5);
            Assert.Equal("\u000228V\u0003", device.Sent);

            device.Unplugged = true;
            using (var dialogs = new Ui.Dialogs())
            {
                port.Write(frame, 2, 5);
                Assert.Single(dialogs.Captions);
            }
        }
    }

    public class TubeDataTests
    {
        [Fact]
        public void FolderIsParsedPerFile()
        {
            string dir = Path.Combine(Path.GetTempPath(), "xrv_tubes");
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "[T1]\nMAXKV = 50\nbipolar=yes\nsmallMax=400\n[T2]\nmaxMA=\t2\n");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "[T1]\nlargemax=100\nlargePreheat=10\n");
            File.WriteAllText(Path.Combine(dir, "c.txt"), "[T3]\nmaxKV=high\nmaxMA=1\n");
            File.WriteAllText(Path.Combine(dir, "d.txt"), "[T4]\nmaxMA=2\n");

            TubeData tubes;
            using (var dialogs = new Ui.Dialogs("OK"))
            {
                tubes = new TubeData(dir);
                Assert.Equal(new[] { "Error reading tube data!" }, dialogs.Captions);
            }

            Assert.Equal(new[] { "T1", "T2", "T3", "T4" }, tubes.GetTubes().OrderBy(t => t));
            Assert.Equal(0, tubes.GetTube("T3").maxMA);
            Assert.Equal(2, tubes.GetTube("T4").maxMA);
            Tube t1 = tubes.GetTube("T1");
            Assert.Equal(50, t1.maxKV);
            Assert.True(t1.bipolar);
            Assert.Equal(200, t1.smallPreheat);
            Assert.Equal(100, t1.largeMax);
            Assert.Equal(10, t1.largePreheat);
            Assert.Equal(2, tubes.GetTube("T2").maxMA);
        }
    }
}
