/*
 * Fills one saveCalib_t, marshals it into unmanaged memory and copies that native layout into a
 * byte array, then prints its size and hex.
 */
using System;
using System.Runtime.InteropServices;
using serovMotor;

// A caller's part: fill one record and build its byte image.
var calib = new saveCalib_t
{
    motorPoles = 14, encoderType = 1, encoderPos = 2,
    motorEncoder_alignBias = 1000, motorEncoder_gearingRatio = 4096,
    motorEncoder_alignDirection = 1, motorEncoder_alignPower = 30, motorEncoder_alignFlag = 1,
    encoder_offset = 2048, encoder_offsetFlag = 1, reductionRatio = 10,
    encoderRelateValue = 500, encoderRelateValueFlag = 1,
    encoder2_offset = 300, encoder2_offsetFlag = 1, savedFlag = 0xA5A5A5A5
};
int size = Marshal.SizeOf<saveCalib_t>();
var image = new byte[size];
IntPtr ptr = Marshal.AllocHGlobal(size);
// The block is newly allocated, so false skips freeing any old content at ptr.
Marshal.StructureToPtr(calib, ptr, false);
Marshal.Copy(ptr, image, 0, size);
Marshal.FreeHGlobal(ptr);
Console.WriteLine($"{size} bytes: {Convert.ToHexString(image)}");
