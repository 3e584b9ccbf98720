/*
 * Exposes a USB HID device, reached through a COM object, as a byte port with Write and Read. The
 * constructor creates that object from a fixed class ID and shows any failure in a message box,
 * leaving usb null. Each byte maps to one character in both directions.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;


public class UsbPort
{
    usbNet.usbDll usb;


    public UsbPort()
    {
        try
        {
            Type USBPort = Type.GetTypeFromCLSID(new Guid("FC471A92-E619-4E93-B933-A0ECD2FD07D5"));
            usb = (usbNet.usbDll)Activator.CreateInstance(USBPort);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString());
        }
    }

    public void usbConnect()
    {

        usb.FindTheHid();
    }

    public void Write(byte[] buffer, int offset, int count)
    {
        string strout = null;

        for (int i = offset; i < offset + count; i++)
        {
            strout = strout + Convert.ToChar(buffer[i]);
        }


        try
        {
            usb.WriteReport(ref strout);

        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.ToString());
        }
    }
    public int Read(byte[] buffer)
    {

        String usbin = "";
        int length = 0;


        try
        {
            do
            {
                // At most two reports are read; the loop stops after the first one if the text
                // already ends with the protocol end character.
                usbin += usb.ReadReport();
                length++;
            } while (!usbin.EndsWith(Convert.ToString((char)XRV.PowerSupply.ProtocolType.EndChar)) && length < 2);

            length = 0;

            for (int i = 0; i < usbin.Length; i++)
            {
                // Each char keeps only its low byte. If the buffer is shorter than the text, the
                // exception goes to the catch below.
                buffer[i] = (byte)usbin[i];
                length++;
            }
        }

        catch
        {

           // On a failed read the device is searched for again and 0 is returned.
           length = 0;
           usbConnect();
        }

        return length;

    }
}
