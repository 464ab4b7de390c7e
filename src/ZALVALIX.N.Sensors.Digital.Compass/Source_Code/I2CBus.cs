/*
 * Exposes one shared I2C device whose register reads switch to the caller's configuration first.
 */
using Microsoft.SPOT.Hardware;

namespace ZALVALIX.N.Communication
{
	/// <summary>The board's one shared I2C bus.</summary>
	public class I2CBus : I2CDevice
	{
		private static readonly I2CBus instance = new I2CBus();
		private I2CBus() : base(null) { }
		public static I2CBus GetInstance() { return instance; }
		public void ReadRegister(Configuration config, byte register, byte[] data, int timeout)
		{
			Config = config;
			// One Execute call writes the register index, then reads data from it.
			Execute(new[] { CreateWriteTransaction(new[] { register }), CreateReadTransaction(data) }, timeout);
		}
	}
}
