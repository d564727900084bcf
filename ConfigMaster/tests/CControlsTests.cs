/*
 * Checks CControls against a host faked by a 64-byte array, with fields recording what the panel's
 * events pass. File tests save and reopen a configuration. Device tests link the panel to a socat
 * pty pair through settings.xml and Start. They run ControllerStub.exe under mono on the other end
 * with an image file it reads and, as the write test shows, updates. Every test gets its own
 * temporary folder; Dispose calls Closing, kills started processes and deletes settings.xml and
 * the folder. socat and mono must be on the path.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ConfigControls;
using Xunit;

/// <summary>
/// CControls with its events wired as Form1 wires them, the settings panel replaced by a plain
/// image with the same layout facts (stamps at 10..14, keys at 16..31, empty bytes from 40).
/// </summary>
public class CControlsTests : IDisposable
{
    /// <summary>
    /// Offsets handed out as layout entries 2 to 8; keys 16 to 31 make KeyRows 4.
    /// </summary>
    private const uint Day = 10, Month = 11, Year = 12, Version = 13, Counter = 14, FirstKey = 16, LastKey = 31;
    private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    private readonly string settings = Path.Combine(Application.StartupPath, "settings.xml");
    private readonly List<Process> processes = new List<Process>();
    /// <summary>
    /// Each answer byte may take up to 3 s instead of the default 1 s.
    /// </summary>
    private readonly CControls panel = new CControls { timeout = 3000 };
    private byte[] eep = new byte[64];
    /// <summary>
    /// Stays null until SetEEPROM is raised, so tests can tell a rejected read from a loaded one.
    /// </summary>
    private byte[] received;
    private readonly Dictionary<int, string> labels = new Dictionary<int, string>();
    private string date, title, device;
    private bool? corrCha;
    private int blocks, unblocks;

    public CControlsTests()
    {
        Directory.CreateDirectory(dir);
        File.Delete(settings);
        // Entries in the order CControls indexes them: length, 5 addresses, day, month, year,
        // version, first and last key byte, counter.
        panel.GetDeviceInfo += () => new uint[] { (uint)eep.Length, 5, Day, Month, Year, Version, FirstKey, LastKey, Counter };
        panel.GetEEPROM += () => eep;
        panel.SetEEPROM += bytes => received = eep = bytes;
        panel.GetVersionBytes += () => new byte[] { 1, 2 };
        panel.GetEmptyBytes += () => Enumerable.Range(40, 24).Select(a => (uint)a).ToArray();
        // Byte 5 counts as a develop byte, so writes skip it while Advanced is off.
        panel.GetDevelopBytes += () => new uint[] { 5 };
        panel.Get_Tvalues += row => labels.ContainsKey(row) ? labels[row] : "";
        panel.Set_Tvalues += (row, label) => labels[row] = label;
        panel.ModifyDate += (d, v, c) => date = d + " " + v + " " + c;
        panel.SetTopStatus += file => title = file;
        panel.DeviceChange += d => device = d;
        panel.CorrCha += core => corrCha = core;
        panel.Blocker += () => blocks++;
        panel.Unblocker += () => unblocks++;
    }

    public void Dispose()
    {
        panel.Closing();
        foreach (Process process in processes.Where(p => !p.HasExited))
        {
            process.Kill();
        }
        File.Delete(settings);
        Directory.Delete(dir, true);
    }

    private Process Run(string file, string arguments)
    {
        Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false });
        processes.Add(process);
        return process;
    }

    /// <summary>A socat pty pair: the tool's end goes into settings.xml, the device end is returned.</summary>
    private string PtyPair()
    {
        // Waits up to 100 × 50 ms = 5 s for both links to appear.
        Run("socat", "pty,raw,echo=0,link=" + dir + "/tool pty,raw,echo=0,link=" + dir + "/device");
        for (int i = 0; i < 100 && !(File.Exists(dir + "/tool") && File.Exists(dir + "/device")); i++)
        {
            Thread.Sleep(50);
        }
        // The tool link exists as a file, so OpenPort opens it as a plain stream.
        new XElement("SETTINGS", new XElement("COM_Port", dir + "/tool"), new XElement("Device_Adress", 1)).Save(settings);
        panel.Start();
        return dir + "/device";
    }

    private void StartStub(byte[] image)
    {
        string devicePort = PtyPair();
        File.WriteAllBytes(dir + "/image", image);
        // Arguments: device end, image file, device address 1.
        Run("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ControllerStub.exe") + " " + devicePort + " " + dir + "/image 1");
        Thread.Sleep(1000);
    }

    [Fact]
    public void SavedConfigurationOpensAgain()
    {
        for (int i = 0; i < eep.Length; i++)
        {
            eep[i] = (byte)(i * 3);
        }
        labels[1] = "Иванов";
        byte[] saved = (byte[])eep.Clone();
        panel.SaveXML(dir + "/conf.xml");
        eep = new byte[64];
        labels.Clear();

        panel.OpenXML(dir + "/conf.xml");

        Assert.Equal(saved, received);
        Assert.Equal("Иванов", labels[1]);
        Assert.Equal("", labels[0]);
        Assert.Equal("conf.xml", title);
        // eep[i] = i * 3 puts 30, 33, 36, 39 and 42 at offsets 10 to 14, and the year byte gets
        // "20" in front.
        Assert.Equal("30.33.2036 39 42", date);
    }

    [Fact]
    public void ReadsAndWritesTheControllerOverModbus()
    {
        byte[] image = Enumerable.Range(0, 40).Select(i => (byte)(i + 100)).ToArray();
        image[Version] = 2;
        image[Counter] = 7;
        StartStub(image);

        panel.ConnectButton_Click(null, null);

        // info[0] is 64, so all 64 registers are read, and the stub's 40 bytes are expected to be
        // followed by 24 zeros.
        Assert.Equal(image.Concat(new byte[24]).ToArray(), received);
        Assert.Equal(Color.Green, panel.status_string.ForeColor);
        Assert.Equal(1, blocks);
        Assert.Equal(1, unblocks);

        // eep is now the image just read; byte 3 is written, byte 5 is a skipped develop byte, and
        // byte 45 lies in the empty range.
        eep[3] = 0x55;
        eep[5] = 0x77;
        eep[45] = 0x99;
        panel.MakeButton_Click(null, null);

        byte[] written = File.ReadAllBytes(dir + "/image");
        Assert.Equal(40, written.Length);
        Assert.Equal(0x55, written[3]);
        // Still 105, the value 5 + 100 the stub started with.
        Assert.Equal(105, written[5]);
        Assert.Equal(DateTime.Now.Year - 2000, written[Year]);
        Assert.Equal(2, written[Version]);
        // Counter 7 incremented once; the version is the last of {1, 2}.
        Assert.Equal(8, written[Counter]);
        Assert.Equal(Color.Green, panel.status_string.ForeColor);
        Assert.EndsWith(" 2 8", date);
    }

    [Fact]
    public void DeviceErrorsGiveRedStatusAndKeepTheImage()
    {
        string devicePort = PtyPair();
        panel.ConnectButton_Click(null, null);
        Assert.Contains("timeout", panel.status_string.Text);
        Assert.Equal(Color.Red, panel.status_string.ForeColor);

        using (FileStream peer = new FileStream(devicePort, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
        {
            var reply = new Thread(() =>
            {
                for (int got = 0; got < 8; got++)
                {
                    peer.ReadByte();
                }
                // A reply of the length a 64-register read expects, with zeros after its header
                // and in the CRC bytes, which the test expects to fail the check.
                byte[] answer = new byte[5 + 64 * 2];
                answer[0] = 1;
                answer[1] = 3;
                answer[2] = 128;
                peer.Write(answer, 0, answer.Length);
                peer.Flush();
            });
            reply.Start();
            panel.ConnectButton_Click(null, null);
            reply.Join();
        }
        Assert.Contains("CRC", panel.status_string.Text);
        Assert.Equal(Color.Red, panel.status_string.ForeColor);
        Assert.Null(received);
        Assert.Equal(2, unblocks);
    }

    [Fact]
    public void RejectsAnImageOfAnotherVersion()
    {
        // An all-zero image has version byte 0, which is not in {1, 2}.
        StartStub(new byte[64]);
        panel.ConnectButton_Click(null, null);
        Assert.Null(received);
        Assert.Equal(Color.Red, panel.status_string.ForeColor);
    }

    [Fact]
    public void SettingsAreKeptAcrossClosingAndStart()
    {
        new XElement("SETTINGS", new XElement("Проверка_Корректности", "False"), new XElement("Device_Adress", 4)).Save(settings);
        panel.Start();
        Assert.Equal(false, corrCha);
        Assert.Equal("4", device);
        // Closing writes port and address back but keeps the flag element, which a new instance
        // then finds.
        panel.Closing();

        CControls next = new CControls();
        next.DeviceChange += d => device = "again " + d;
        next.Start();
        Assert.Equal("again 4", device);
        Assert.Equal("False", XElement.Load(settings).Element("Проверка_Корректности").Value);
    }
}
