/*
 * Stores two static folder paths shared by the form: machine-wide application data and the
 * executable's directory.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Connections
{
    public partial class Connections : System.Windows.Forms.Form
    {
        
        static string direc = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        /// <summary>
        /// Computed once per process; keeps only the directory, dropping the executable's file
        /// name.
        /// </summary>
        static String appPath = Path.GetDirectoryName(Application.ExecutablePath);
    }
}
