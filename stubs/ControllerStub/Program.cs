/*
 * Stand-in for the RS-485 controller (the device can't be had here). A Modbus RTU slave at one
 * address that answers function 0x03 (read holding registers) and 0x10 (write multiple
 * registers) over an EEPROM image file: one register per EEPROM byte, the byte in its low half.
 * Reads past the end of the file give 0, writes extend it.
 *
 *   mono ControllerStub.exe <pty> <image file> <device address>
 */
using System;
using System.IO;
using ConfigControls;

static class ControllerStub
{
    static byte[] Read(Stream port, int length)
    {
        byte[] data = new byte[length];
        for (int got = 0; got < length; )
        {
            got += port.Read(data, got, length - got);
        }
        return data;
    }

    static void Main(string[] args)
    {
        string image = args[1];
        byte address = byte.Parse(args[2]);
        FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        while (true)
        {
            byte[] head = Read(port, 7);
            byte[] frame = new byte[head[1] == 0x10 ? 9 + head[6] : 8];
            head.CopyTo(frame, 0);
            Read(port, frame.Length - 7).CopyTo(frame, 7);
            if (frame[0] != address || !ModbusRtu.CrcOk(frame))
            {
                continue;
            }
            byte[] eep = File.Exists(image) ? File.ReadAllBytes(image) : new byte[0];
            int start = frame[2] << 8 | frame[3];
            int count = frame[4] << 8 | frame[5];
            byte[] answer;
            if (frame[1] == 0x03)
            {
                answer = new byte[3 + count * 2];
                answer[2] = (byte)(count * 2);
                for (int i = 0; i < count; i++)
                {
                    answer[4 + i * 2] = start + i < eep.Length ? eep[start + i] : (byte)0;
                }
            }
            else
            {
                Array.Resize(ref eep, Math.Max(eep.Length, start + count));
                for (int i = 0; i < count; i++)
                {
                    eep[start + i] = frame[8 + i * 2];
                }
                File.WriteAllBytes(image, eep);
                answer = new byte[6];
                Array.Copy(frame, 2, answer, 2, 4);
            }
            answer[0] = address;
            answer[1] = frame[1];
            byte[] reply = ModbusRtu.WithCrc(answer);
            port.Write(reply, 0, reply.Length);
            port.Flush();
        }
    }
}
