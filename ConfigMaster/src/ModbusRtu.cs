/*
 * Builds and checks Modbus RTU frames: Crc covers the first length bytes, WithCrc appends that
 * value to a request, and CrcOk compares a received frame's last two bytes with the CRC of the
 * rest.
 */
namespace ConfigControls
{
    /// <summary>
    /// Modbus RTU framing: CRC-16 (polynomial 0xA001, start 0xFFFF), sent low byte first.
    /// </summary>
    public static class ModbusRtu
    {
        public static ushort Crc(byte[] frame, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= frame[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    // Eight shifts per byte, XOR-ing in 0xA001 whenever the bit shifted out was 1.
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        /// <summary>The frame body with its CRC appended.</summary>
        public static byte[] WithCrc(byte[] body)
        {
            byte[] frame = new byte[body.Length + 2];
            body.CopyTo(frame, 0);
            ushort crc = Crc(body, body.Length);
            frame[body.Length] = (byte)crc;
            frame[body.Length + 1] = (byte)(crc >> 8);
            return frame;
        }

        public static bool CrcOk(byte[] frame)
        {
            // Frames of two bytes or fewer are rejected without computing anything.
            return frame.Length > 2 && Crc(frame, frame.Length - 2) == (frame[frame.Length - 2] | frame[frame.Length - 1] << 8);
        }
    }
}
