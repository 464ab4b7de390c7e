// Stand-in for the board's I2C (.NET Micro Framework): a simulated device with Registers.
namespace Microsoft.SPOT.Hardware
{
	public class I2CDevice
	{
		public static byte[] Registers = new byte[256];
		private int register;
		public Configuration Config;
		public I2CDevice(Configuration config) { Config = config; }
		public class Configuration { public Configuration(ushort address, int clockRateKhz) { } }
		public class I2CTransaction { internal byte[] Buffer; internal bool Read; }
		public static I2CTransaction CreateWriteTransaction(byte[] buffer) { return new I2CTransaction { Buffer = buffer }; }
		public static I2CTransaction CreateReadTransaction(byte[] buffer) { return new I2CTransaction { Buffer = buffer, Read = true }; }
		/// <summary>
		/// Ignores timeout and reads Registers; the real method drives the bus, returning a byte
		/// count.
		/// </summary>
		public void Execute(I2CTransaction[] xActions, int timeout)
		{
			foreach (I2CTransaction x in xActions)
				if (x.Read) System.Array.Copy(Registers, register, x.Buffer, 0, x.Buffer.Length);
				else register = x.Buffer[0];
		}
	}
}
