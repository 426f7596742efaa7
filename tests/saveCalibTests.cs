/*
 * Marshals a saveCalib_t whose fields hold counting byte values and asserts that the native image
 * lists them in declared order, low byte first.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace serovMotor
{
    public class saveCalibTests
    {
        [Fact]
        public void ByteImageFollowsDeclaredFieldOrder()
        {
            var calib = new saveCalib_t
            {
                motorPoles = 0x01, encoderType = 0x02, encoderPos = 0x03,
                motorEncoder_alignBias = 0x0504, motorEncoder_gearingRatio = 0x0706,
                motorEncoder_alignDirection = 0x08, motorEncoder_alignPower = 0x09, motorEncoder_alignFlag = 0x0A,
                encoder_offset = 0x0C0B, encoder_offsetFlag = 0x0D, reductionRatio = 0x0E,
                encoderRelateValue = 0x100F, encoderRelateValueFlag = 0x11,
                encoder2_offset = 0x1312, encoder2_offsetFlag = 0x14, savedFlag = 0x18171615
            };
            var image = new byte[Marshal.SizeOf<saveCalib_t>()];
            IntPtr ptr = Marshal.AllocHGlobal(image.Length);
            Marshal.StructureToPtr(calib, ptr, false);
            Marshal.Copy(ptr, image, 0, image.Length);
            Marshal.FreeHGlobal(ptr);
            // Expected bytes run 01 to 18 in order, with a 00 after 03, 0A, 11 and 14 where the
            // next two- or four-byte field starts on an aligned offset; savedFlag fills the last
            // four of 28 bytes.
            Assert.Equal(Convert.FromHexString("01020300" + "04050607" + "08090A00" + "0B0C0D0E"
                + "0F101100" + "12131400" + "15161718"), image);
        }
    }
}
