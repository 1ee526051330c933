// Stand-in for a device on the RS-485 line: reads frames from a serial port (a pty) and answers them from its model.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace Stubs.Devices
{
    public class SerialDevice : IDisposable
    {
        private readonly SerialPort port;
        private readonly DeviceModel model;
        public DeviceModel Model => model;
        private readonly Thread thread;
        private volatile bool stop;

        public SerialDevice(string portName, DeviceModel model, int baud = 9600)
        {
            this.model = model;
            model.Seed();
            port = new SerialPort(portName, baud) { ReadTimeout = 20 };
            port.Open();
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        private void Run()
        {
            var frame = new List<byte>();
            byte[] buf = new byte[1024];
            while (!stop)
            {
                try
                {
                    int n = port.Read(buf, 0, buf.Length);   // a frame ends after ~20 ms of silence
                    for (int i = 0; i < n; i++) frame.Add(buf[i]);
                    continue;
                }
                catch (TimeoutException) { }
                catch (Exception) { if (stop) return; Thread.Sleep(20); continue; }
                if (frame.Count == 0) continue;
                byte[] rx = frame.ToArray();
                frame.Clear();
                byte[] tx = model.AnswerOther(rx) ?? model.AnswerModbus(rx);
                if (tx != null && tx.Length > 0)
                {
                    try { port.Write(tx, 0, tx.Length); } catch (Exception) { if (stop) return; }
                }
                Console.WriteLine("serial rx " + Crc.Hex(rx) + " -> tx " + Crc.Hex(tx));
            }
        }

        public void Dispose()
        {
            stop = true;
            thread.Join(1000);
            port.Close();
        }
    }
}
