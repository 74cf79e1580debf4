// Stand-in for the SMS gateway device's COM library (ShouYan_SmsGate7Lib). There is no device here:
// it "sends" by appending a line to outbox.txt and "receives" by taking lines from inbox.txt, in the
// folder it is given (the SMSGateFolder setting). It never answers with fixed data.
// A line of either file is "number,content" (line breaks inside a content become spaces).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ShouYan_SmsGate7Lib
{
    public class SmsGate
    {
        /// <summary>打开的设备端口（0 = 未打开）</summary>
        public int Port { get; private set; }
        /// <summary>设备文件夹（outbox.txt / inbox.txt 所在）</summary>
        public string Folder { get; private set; }

        /// <summary>打开端口：文件夹不存在时建立它</summary>
        public void Open(string folder, int port)
        {
            if (string.IsNullOrEmpty(folder)) throw new ArgumentException("没有设置短信设备文件夹");
            if (port < 1) throw new ArgumentException("设备端口无效：" + port);
            Directory.CreateDirectory(folder);
            Folder = folder;
            Port = port;
        }

        /// <summary>发送一条短信：在 outbox.txt 末尾加一行</summary>
        public void Send(string tel, string content)
        {
            if (Port == 0) throw new InvalidOperationException("设备端口没有打开");
            File.AppendAllText(Path.Combine(Folder, "outbox.txt"),
                tel + "," + (content ?? "").Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ') + Environment.NewLine, new UTF8Encoding(false));
        }

        /// <summary>收取短信：取走 inbox.txt 的全部行，返回 {号码, 内容} 对</summary>
        public List<string[]> Receive()
        {
            if (Port == 0) throw new InvalidOperationException("设备端口没有打开");
            List<string[]> list = new List<string[]>();
            string path = Path.Combine(Folder, "inbox.txt");
            if (!File.Exists(path)) return list;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    int i = line.IndexOf(',');
                    if (line.Trim().Length > 0)
                        list.Add(i < 0 ? new[] { line.Trim(), "" } : new[] { line.Substring(0, i).Trim(), line.Substring(i + 1) });
                }
                fs.SetLength(0);
            }
            return list;
        }
    }
}
