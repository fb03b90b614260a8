using System;
using System.Windows.Forms;
using System.IO;

namespace TimeLog
{
    public partial class frmTime : Form
    {
        //Globally define and instantitae the variables necessary for time log to function;
        string filename;
        StreamWriter sw = null;

        /// <summary>
        /// Settings for the form initiation
        /// </summary>
        public frmTime()
        {
            try
            {
                InitializeComponent();
                // A relative name, resolved against the working directory on every tick.
                filename = "timelog.log";
                WindowState = FormWindowState.Minimized;

            }
            catch
            {
                
            }

        }

        /// <summary>
        /// Recording the time and closing the file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmLog_Tick(object sender, EventArgs e)
        {
            // Append mode creates the file if missing. The file is opened and closed each tick, so
            // it is never held open between ticks.
            try
            {
                //opening the stream
                sw = new StreamWriter(filename, true);

                //Add the current time in the timelog.log file, close the file and then add it to the listbox
                string now = DateTime.Now.ToString();
                sw.WriteLine(now);
                // Closing flushes the line, so a failed write (a full disk) skips the list entry.
                sw.Close();
                lstTimeLog.Items.Add(now);
            }
            catch
            {

            }
            finally
            {
                if (sw != null)
                {
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Starting the tmLog timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTime_Load(object sender, EventArgs e)
        {
            // The first entry appears one 10000 ms interval after load, not at startup.
            tmLog.Enabled = true;
        }

        /// <summary>
        /// Making sure that the streamwriter object is clear before that
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmTime_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (sw != null)
            {
                sw = null;
            }
        }
    }
}
