using Microsoft.SPOT.Hardware;
using ZALVALIX.N.Communication;

namespace ZALVALIX.N.Sensor.Digital.Compas
{
    /// <summary>
    /// Description for the CMPS03 I2C (Inter-Integrated Circuit) Compass class of .Net Gadgeteer module.
    /// </summary>

	public class CMPS03
	{
        private const int TransactionTimeout = 100;
        private const byte ClockRateKHz = 100;
        private I2CDevice.Configuration config;


        public byte Address { get; private set; }

        /// <summary>
        /// Initializes a new instance of the CMPS03 class.
        /// </summary>
        public CMPS03(byte address)
        {
            Address = address;
            // The configuration is built once here and reused by every read.
            config = new I2CDevice.Configuration(address, ClockRateKHz);
        }
        /// <summary>
        /// Process reading and converting process of measurements.
        /// </summary>
        public int GetHeading()
        {
            byte[] data = new byte[1];
            // Reads a single byte from register 1 into data.
            I2CBus.GetInstance().ReadRegister(config, 1, data, TransactionTimeout);

            // Scales the one-byte reading by 1.411 and truncates, so 255 gives 359 and 128 gives
            // 180.
            return (int)(1.411f * data[0]);

        }
        

    }
}
