namespace SP
{
    /// <summary>
    /// CRC-16/MODBUS: initial value 0xFFFF, reflected polynomial 0xA001. The frame carries it low
    /// byte first.
    /// </summary>
    static class ModbusCrc16
    {
        public static ushort Compute(byte[] data)
        {
            ushort crc = 0xffff;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    if ((crc & 1) != 0)
                        crc = (ushort)((crc >> 1) ^ 0xa001);
                    else
                        crc >>= 1;
                }
            }
            return crc;
        }
        /// <summary>
        /// Returns { low byte, high byte }, the order in which they are sent.
        /// </summary>
        public static byte[] ComputeBytes(byte[] data)
        {
            ushort crc = Compute(data);
            return new byte[] { (byte)crc, (byte)(crc >> 8) };
        }
    }
}
