using System;
using System.Text;

namespace XRV
{
    /// <summary>
    /// Builds the frame sent to the supply: STX, command text, argument text, checksum, ETX, at
    /// the start of a zero-filled OutBufferSize array.
    /// </summary>
    class CommandBuilder
    {
        private ASCIIEncoding encoder = new ASCIIEncoding();

        public CommandBuilder(string prefix)
        {
        }

        public byte[] BuildCommand(string cmd)
        {
            return BuildCommand(cmd, "");
        }

        public byte[] BuildCommand(string cmd, string args)
        {
            byte[] frame = new byte[PowerSupply.ProtocolType.OutBufferSize];
            byte[] text = encoder.GetBytes(cmd + args);
            int CheckSum = 0;

            frame[0] = PowerSupply.ProtocolType.StartChar;
            Array.Copy(text, 0, frame, 1, text.Length);
            foreach (byte b in text)
                CheckSum += b;
            // The same rule Communications.MessageIntegrity checks on a reply.
            frame[text.Length + 1] = (byte)((0x100 - CheckSum) & 0x3F | 0x40);
            frame[text.Length + 2] = PowerSupply.ProtocolType.EndChar;
            return frame;
        }
    }
}
