using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FCommon1;
using Stubs.Devices;
using Sunny.UI.ClassA;
using Sunny.UI.Demo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Joins the program's pages to the device stand-ins as the program does: the serial line is a socat
    /// pty pair (program on one end, device on the other), the terminal a TCP link to the program's listener.
    /// </summary>
    public static class Harness
    {
        private static readonly string ProgramEnd = "/tmp/dc-test-" + Process.GetCurrentProcess().Id + "-A", DeviceEnd = ProgramEnd.Replace("-A", "-B");
        private static Process socat;
        private static FileStream deviceEndHolder;
        private static SerialDevice serial;
        private static TerminalDevice terminal;
        private static int serverPort;
        private static Form host;
        private static Control page;

        /// <summary>A serial device playing the model on the line; the pages talk to it over RS-485.</summary>
        public static SerialDevice Serial(DeviceModel model)
        {
            if (socat == null)
            {
                socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={ProgramEnd} pty,raw,echo=0,link={DeviceEnd}") { UseShellExecute = false });
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { socat.Kill(); } catch (Exception) { } };
                for (int i = 0; i < 100 && !(File.Exists(ProgramEnd) && File.Exists(DeviceEnd)); i++) Thread.Sleep(20);
                // Held open so that socat keeps the line up while devices come and go on this end.
                deviceEndHolder = new FileStream(DeviceEnd, FileMode.Open, FileAccess.Write);
                Assert.True(CommonRes.Open(ProgramEnd, 9600), "serial port");
            }
            serial?.Dispose();
            serial = new SerialDevice(DeviceEnd, model);
            Thread.Sleep(50);
            CommonRes.Port.DiscardInBuffer();
            MODBUS.Deceice = model.Memory.Address;
            GlobalData.ControlFlag_RS485 = true;
            ClearMailbox();
            return serial;
        }

        /// <summary>Bytes sent on the line as if the device had sent them.</summary>
        public static void FromDevice(byte[] bytes)
        {
            deviceEndHolder.Write(bytes, 0, bytes.Length);
            deviceEndHolder.Flush();
        }

        /// <summary>Stops the serial device: the line stays, nobody answers.</summary>
        public static void StopSerial()
        {
            serial?.Dispose();
            serial = null;
        }

        /// <summary>A terminal playing the model, connected to the program's listener; the pages talk to it over 4G.</summary>
        public static TerminalDevice Terminal(DeviceModel model)
        {
            if (serverPort == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                serverPort = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Assert.True(s4G.Listen(serverPort), "terminal listener");
            }
            terminal?.Dispose();
            for (int i = 0; i < 100 && s4G.links.Count > 0; i++) Thread.Sleep(10);
            ClearMailbox();
            terminal = new TerminalDevice("127.0.0.1", serverPort, model);
            for (int i = 0; i < 200 && s4G.links.Count == 0; i++) Thread.Sleep(10);
            // A terminal that announces itself has done so before the test begins.
            for (int i = 0; i < 300 && model.Login() != null && s4G.ReceiveFunc == 0; i++) Thread.Sleep(10);
            Thread.Sleep(100);
            ClearMailbox();
            GlobalData.ControlFlag_RS485 = false;
            return terminal;
        }

        /// <summary>Drops the frames left for the page before: each test starts with an empty mailbox.</summary>
        public static void ClearMailbox()
        {
            lock (s4G.sync) s4G.waiting.Clear();
            s4G.ReceiveFunc = 0;
        }

        /// <summary>A new page of type T, shown in a window as the main window shows it; the previous one is disposed.</summary>
        public static T Page<T>() where T : Control
        {
            if (host == null)
            {
                host = new Form { Size = new System.Drawing.Size(1280, 860) };
                host.Show();
            }
            T p = (T)FMain.Host(host, page, typeof(T));
            page = p;
            Pump(50);
            return p;
        }

        /// <summary>Calls a method of the page; a handler gets (null, EventArgs.Empty) when no arguments are given.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            Assert.True(m != null, method);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>A field of the page (a control or a value).</summary>
        public static T Get<T>(object target, string field)
        {
            FieldInfo f = target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            Assert.True(f != null, field);
            return (T)f.GetValue(target);
        }

        /// <summary>Runs the message loop until the condition holds or ms milliseconds have passed; returns the condition.</summary>
        public static bool Until(Func<bool> condition, int ms = 3000)
        {
            var sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return condition();
        }

        /// <summary>Runs the message loop (timers, Invoke) for ms milliseconds.</summary>
        public static void Pump(int ms)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
    }
}
