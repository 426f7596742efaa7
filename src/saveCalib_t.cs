using System.Text;

namespace serovMotor
{
    /// <summary>
    /// Plain value type with no layout attribute, so field order and packing follow the runtime's
    /// default sequential layout; reordering or retyping fields changes any byte image built from
    /// it.
    /// </summary>
    public struct saveCalib_t
    {
        /// <summary>
        /// Stored as a single byte, so the pole count is limited to 0-255.
        /// </summary>
        public byte motorPoles;
        // kind of an encodertype used
        public byte encoderType;
        // position of the encoder - inside - on the motor trimmer
        public byte encoderPos;
        // MOTOR - ENCODER Calibration
        public ushort motorEncoder_alignBias;    // ENCODER ALIGN BIAS
        public ushort motorEncoder_gearingRatio; // GEARING RATIO BETWEEN THE MOTOR AND THE ENCODER
        public byte motorEncoder_alignDirection; // MOTOR / ENCODER DIRECTION
        public byte motorEncoder_alignPower;     // POWER APPLIED TO THE MOTOR DURING THE ALIGNMENT
        public byte motorEncoder_alignFlag;      // ALIGNMENT DONE NOT

        public ushort encoder_offset; //mechanical location
        public byte encoder_offsetFlag;

        // Reduction Ratio converting user input value to encoder value.
        public byte reductionRatio;

        // Encoder start represent the initial motor position in user input value
        public ushort encoderRelateValue;
        public byte encoderRelateValueFlag;

        /// <summary>
        /// Second encoder offset with its own flag, kept separate from encoder_offset.
        /// </summary>
        public ushort encoder2_offset; //Hall mechanical location
        public byte encoder2_offsetFlag;

        // Motor configuration flasg
        public uint savedFlag;
    }
}
