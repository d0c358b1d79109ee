// Stand-in for the vendor's install-report web service (REG.Service). The vendor's server can't
// be reached here, so IntallInformation keeps what it was sent: it appends one line
// "<time>\t<ip>\t<mac>" to REG.Service.log beside the program, where a run can read it.
using System;
using System.IO;

namespace REG
{
    public class Service
    {
        public static string LogPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "REG.Service.log"); }
        }

        public void IntallInformation(string ip, string mac)
        {
            File.AppendAllText(LogPath, DateTime.Now.ToString("s") + "\t" + ip + "\t" + mac + Environment.NewLine);
        }
    }
}
