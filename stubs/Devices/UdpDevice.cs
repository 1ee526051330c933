// Stand-in for a Wi-Fi socket in AP mode: a UDP socket on 127.0.0.1:<port> answering 01 06 frames to the sender,
// whichever address of this machine it sent from.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Stubs.Devices
{
    public class UdpDevice : IDisposable
    {
        private readonly DeviceModel model;
        private readonly UdpClient udp;
        private readonly Thread thread;

        public UdpDevice(int port, DeviceModel model)
        {
            this.model = model;
            model.Seed();
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        private void Run()
        {
            var ep = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    var buf = udp.Receive(ref ep).ToList();
                    while (TerminalFrame.Take(buf, 0x01, 0x06, out string id, out ushort code, out byte[] data))
                        foreach (var r in TerminalFrame.Answer(model, "udp " + ep, id, code, data))
                        {
                            byte[] f = TerminalFrame.Build(0x06, 0x01, model.Id, r.Key, r.Value);
                            udp.Send(f, f.Length, ep);
                        }
                }
            }
            catch (Exception) { }
        }

        public void Dispose()
        {
            udp.Close();
            thread.Join(1000);
        }
    }
}
