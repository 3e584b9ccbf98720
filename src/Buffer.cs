/*
 * Reassembles frames from bytes that arrive in pieces. Callers append received chunks with add,
 * then call remove to take out one complete frame ending in the protocol end marker, or null while
 * none is whole. Both methods share one fixed array whose unread bytes lie between start and end.
 * testData does not touch that state.
 */
using System;
using System.Windows.Forms;

namespace XRV
{
    class Buffer
    {
        /// <summary>
        /// Holds 300 bytes, because BUFFER_SIZE is const and so must come from a constant.
        /// </summary>
        private byte[] buffer = new byte[BUFFER_SIZE];
        private const Int16 BUFFER_SIZE = PowerSupply.ProtocolType.InBufferEthernetSize;

        private int start;
        private int end;

        public Buffer()
        {
            start = 0;
            end = 0;
        }

        /// <summary>
        /// Returns false as soon as a second start marker appears before an end marker closes the
        /// first, as in 02 02 03. A lone 03, or a trailing unclosed 02, still passes.
        /// </summary>
        public bool testData(byte[] data)
        {
            bool STXfound = false;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] == PowerSupply.ProtocolType.StartChar)
                {
                    if (STXfound)
                    {
                        return false;
                    }
                    STXfound = true;
                }
                if (data[i] == PowerSupply.ProtocolType.EndChar)
                {
                    STXfound = false;
                }
            }
            return true;
        }

        /// <summary>
        /// Appends size bytes at end. If they would run past the array, Array.Copy throws, the
        /// error is shown and end stays unchanged.
        /// </summary>
        public void add(byte[] data, int size)
        {
            try
            {
                Array.Copy(data, 0, buffer, end, size);
                end += size;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public byte[] remove()
        {
            byte[] dataOut = null;
            try
            {
                for (int i = start; i < end; i++)
                {
                    if (buffer[i] == PowerSupply.ProtocolType.EndChar)
                    {
                        // Each frame is copied into a fresh InBufferSize array, so bytes past the
                        // end marker are zero. A frame longer than InBufferSize is dropped and the
                        // search goes on after it.
                        if ((i - start) + 1 > PowerSupply.ProtocolType.InBufferSize)
                        {
                            start = i + 1;
                            continue;
                        }
                        dataOut = new byte[PowerSupply.ProtocolType.InBufferSize];
                        Array.Copy(buffer, start, dataOut, 0, (i - start) + 1);
                        start = i + 1;
                        if (start == end)
                        {
                            start = 0;
                            end = 0;
                            Array.Clear(buffer, 0, buffer.Length);
                        }
                        break;
                    }
                }

                // When no frame was found, the partial bytes move to the front so later add calls
                // have room. For example, start 3 and end 5 become start 0 and end 2.
                if ((dataOut == null) && (start != 0))
                {
                    Array.Copy(buffer, start, buffer, 0, end - start);
                    end = end - start;
                    start = 0;
                    Array.Clear(buffer, end, buffer.Length - end);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return dataOut;
        }
    }
}
