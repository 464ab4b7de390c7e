/*
 * Seeds simulated registers, checks a CMPS03 heading equals 282, exits 0 on pass.
 */
#:project ..
using Microsoft.SPOT.Hardware;
using ZALVALIX.N.Sensor.Digital.Compas;

I2CDevice.Registers = new byte[] { 0, 200, 9 };
bool ok = new CMPS03(0x60).GetHeading() == 282;
Console.WriteLine(ok ? "1 passed, 0 failed" : "0 passed, 1 failed");
return ok ? 0 : 1;
