// Stand-in for the device: plays one networked device on a UDP port of 127.0.0.1 for DevControl.
// It answers the gets and sets of WIRELESS_GET_SURVEY_ID and FILE_OPR_STREAM and nothing else.
// Its drives are the top folders of a storage folder; its survey reads the access points from a
// text file, one a line ("SSID,MAC,Signal,Channel,Security"), at start and at each survey.
//   mono DeviceStandIn.exe <port> <storage folder> <access point file>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DeviceStandIn
{
    public class Device
    {
        private const long CapacityKB = 8192;
        private readonly string storage;
        private readonly string apFile;
        private string survey;

        public Device(string storage, string apFile)
        {
            this.storage = storage;
            this.apFile = apFile;
            Directory.CreateDirectory(Path.Combine(storage, "C", "system"));
            Directory.CreateDirectory(Path.Combine(storage, "C", "crerts"));
            Directory.CreateDirectory(Path.Combine(storage, "D"));
            survey = File.ReadAllText(apFile);
        }

        public static void Main(string[] args)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(args[0])));
            Console.WriteLine("device stand-in on 127.0.0.1:" + args[0]);
            new Device(args[1], args[2]).Serve(udp);
        }

        /// <summary>Answers each request datagram until the socket is closed.</summary>
        public void Serve(UdpClient udp)
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] reply;
                try
                {
                    reply = Encoding.UTF8.GetBytes(Answer(Encoding.UTF8.GetString(udp.Receive(ref from))));
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (SocketException)
                {
                    continue;
                }
                udp.Send(reply, reply.Length, from);
            }
        }

        private string Answer(string request)
        {
            string[] part = request.Split(new char[] { '|' }, 4);
            try
            {
                switch (part[0] + " " + part[1])
                {
                    case "GET WIRELESS_GET_SURVEY_ID":
                        return "OK|" + survey;
                    case "SET WIRELESS_GET_SURVEY_ID" when part[3] == "1":
                        survey = File.ReadAllText(apFile);
                        return "OK|";
                    case "GET FILE_OPR_STREAM":
                        return "OK|" + Listing();
                    case "SET FILE_OPR_STREAM":
                        Operate(part[3]);
                        return "OK|";
                }
                return "ERR|unknown request " + request;
            }
            catch (Exception ex)
            {
                return "ERR|" + ex.Message;
            }
        }

        /// <summary>"X: total/used," for each drive (KB), then "X:/path/folder/," and "X:/path/name(size)[date],".</summary>
        private string Listing()
        {
            StringBuilder drives = new StringBuilder();
            StringBuilder entries = new StringBuilder();
            foreach (string drive in Directory.GetDirectories(storage).OrderBy(d => d))
            {
                string name = Path.GetFileName(drive) + ":";
                long used = 0;
                foreach (string dir in Directory.GetDirectories(drive, "*", SearchOption.AllDirectories).OrderBy(d => d))
                {
                    entries.Append(DevicePath(name, drive, dir) + "/,");
                }
                foreach (string file in Directory.GetFiles(drive, "*", SearchOption.AllDirectories).OrderBy(f => f))
                {
                    FileInfo info = new FileInfo(file);
                    used += (info.Length + 1023) / 1024;
                    entries.Append(DevicePath(name, drive, file) + "(" + info.Length + ")[" + info.LastWriteTime.ToString("yyyy-MM-dd HH:mm") + "],");
                }
                drives.Append(name + " " + Math.Max(CapacityKB, used) + "/" + used + ",");
            }
            return drives.ToString() + entries;
        }

        private static string DevicePath(string name, string drive, string path)
        {
            return name + path.Substring(drive.Length).Replace('\\', '/');
        }

        /// <summary>"manager_host:0,local path,device folder" uploads; "[delete],null,device path" deletes.</summary>
        private void Operate(string command)
        {
            const string upload = "manager_host:0,";
            string devicePath = command.Substring(command.LastIndexOf(',') + 1);
            string local = Path.Combine(storage, devicePath.Substring(0, devicePath.IndexOf(":/")), devicePath.Substring(devicePath.IndexOf(":/") + 2));
            if (command.StartsWith(upload))
            {
                string source = command.Substring(upload.Length, command.LastIndexOf(',') - upload.Length);
                File.Copy(source, Path.Combine(local, Path.GetFileName(source)), true);
            }
            else if (!command.StartsWith("[delete],null,"))
            {
                throw new ArgumentException("unknown operation " + command);
            }
            else if (devicePath.EndsWith("/"))
            {
                Directory.Delete(local, true);
            }
            else
            {
                File.Delete(local);
            }
        }
    }
}
