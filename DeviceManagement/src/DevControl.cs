/*
 * Sends one request per call to a device over a new UDP socket and maps its single reply datagram
 * to a RESULT_TYPES value. Get and Set only build the pipe-separated text, with the enum name and
 * a decimal index, and both go through Send. Set throws the reply text away.
 */
using System;
using System.Net.Sockets;
using System.Text;

namespace DeviceManagement
{
    /// <summary>
    /// 与一台设备的连接：以UDP向设备地址发送参数的读取或设置，返回设备的应答。
    /// Request: "GET|para|index" or "SET|para|index|value"; reply: "OK|value" or "ERR|message".
    /// </summary>
    public class DevControl
    {
        /// <summary>
        /// 设备参数类型。
        /// </summary>
        public enum PARA_TYPES
        {
            /// <summary>
            /// 无线AP扫描结果；设置为"1"时启动新的扫描。
            /// </summary>
            WIRELESS_GET_SURVEY_ID,
            /// <summary>
            /// 设备文件系统。
            /// </summary>
            FILE_OPR_STREAM,
        }

        /// <summary>
        /// 命令结果，0为成功。
        /// </summary>
        public enum RESULT_TYPES
        {
            SUCCESS = 0,
            /// <summary>
            /// 设备未在规定时间内应答。
            /// </summary>
            TIME_OUT,
            /// <summary>
            /// 设备应答了错误。
            /// </summary>
            DEVICE_ERROR,
        }

        public string Address { get; private set; }
        private const int Timeout = 2000;
        private string host;
        private int port;

        /// <param name="address">host:port</param>
        public DevControl(string address)
        {
            Address = address;
            host = address.Substring(0, address.LastIndexOf(":"));
            port = Convert.ToInt32(address.Substring(address.LastIndexOf(":") + 1));
        }

        public RESULT_TYPES Get(PARA_TYPES para, int index, ref string value)
        {
            // The enum is written by name, for example "GET|WIRELESS_GET_SURVEY_ID|0".
            return Send("GET|" + para + "|" + index, ref value);
        }

        public RESULT_TYPES Set(PARA_TYPES para, int index, string value)
        {
            string reply = string.Empty;
            return Send("SET|" + para + "|" + index + "|" + value, ref reply);
        }

        private RESULT_TYPES Send(string request, ref string reply)
        {
            using (UdpClient udp = new UdpClient())
            {
                try
                {
                    // Receive waits at most Timeout, which is 2000 ms, and then throws a
                    // SocketException, which the catch below turns into TIME_OUT.
                    udp.Client.ReceiveTimeout = Timeout;
                    udp.Connect(host, port);
                    byte[] data = Encoding.UTF8.GetBytes(request);
                    udp.Send(data, data.Length);
                    System.Net.IPEndPoint from = null;
                    string answer = Encoding.UTF8.GetString(udp.Receive(ref from));
                    // Everything after the first '|' becomes the reply, for errors too: "ERR|busy"
                    // gives "busy" and "OK|" gives an empty string. An answer with no '|' is
                    // passed whole, because IndexOf returns -1 and the Substring starts at 0; it
                    // then counts as DEVICE_ERROR.
                    reply = answer.Substring(answer.IndexOf("|") + 1);
                    return answer.StartsWith("OK|") ? RESULT_TYPES.SUCCESS : RESULT_TYPES.DEVICE_ERROR;
                }
                catch (SocketException)
                {
                    // 超时，或本机报告该端口无人监听
                    return RESULT_TYPES.TIME_OUT;
                }
            }
        }
    }
}
