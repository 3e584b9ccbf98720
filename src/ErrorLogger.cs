/*
 * Logs error messages to a text file opened for appending and to a list box, then switches a tab
 * control to one page. The constructor appends a timestamped header. Each write reopens the file,
 * appends and closes it again, so no file handle stays open between calls. Calls from other
 * threads are re-posted to the list box's UI thread.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace XRV
{
    public class ErrorLogger
    {

        public delegate void WriteInfoToFileDelegate(string ErrorMessage);
        
        
        private StreamWriter LoggingFile;
        private ListBox errorlistboxform;
        private TabControl tabcontroler;

        public ErrorLogger(ListBox i_errorlistboxform, TabControl i_tabcontrol)
        {


            LoggingFile = new StreamWriter("data_log.txt", true);
            LoggingFile.WriteLine(DateTime.Now.ToString());
            LoggingFile.WriteLine(" Renlarix High Voltage Error Logging File ");
            LoggingFile.WriteLine("--------------------------------------------------------------");
            LoggingFile.Close();
            errorlistboxform = i_errorlistboxform;
            tabcontroler = i_tabcontrol;
        }


        public void WriteInfoToFile(string ErrorMessage)
        {
            try
            {
                if (errorlistboxform.InvokeRequired)
                {
                    object[] tmp = new object[1];

                    tmp[0] = ErrorMessage;
                    // BeginInvoke does not wait, so the caller returns before the message is
                    // logged. The re-posted call then runs on the UI thread and takes the else
                    // branch.
                    errorlistboxform.BeginInvoke(new WriteInfoToFileDelegate(WriteInfoToFile), tmp);
                }
                else
                {
                    LoggingFile = new StreamWriter("data_log.txt", true);
                    LoggingFile.WriteLine(ErrorMessage + " " + DateTime.Now.ToString());
                    errorlistboxform.Items.Add(ErrorMessage + " " + DateTime.Now.ToString());
                    LoggingFile.Close();
                    // SelectTab takes a zero-based index, so this shows the third page; any
                    // exception from it is shown by the message box below.
                    tabcontroler.SelectTab(2);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


    }
}
