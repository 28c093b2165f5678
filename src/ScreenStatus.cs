/*
 * Declares the screen enum, whose members carry no explicit values, so C# numbers them from zero
 * in declaration order.
 */
namespace RenneNo
{
    /// <summary>
    /// 画面ごとの状態を示したEnumです。
    /// </summary>
    public enum ScreenStatus
    {
        /// <summary>
        /// Path is 0 and each later member is one more, so Limit4 is 22; inserting or reordering
        /// members shifts these numbers.
        /// </summary>
        Path,
        Gain1,
        Gain2,
        Notch1,
        Notch2,
        NoiseGate1,
        NoiseGate2,
        PEQ41,
        PEQ42,
        Compressor1,
        Compressor2,
        Delay1,
        Delay2,
        Delay3,
        Delay4,
        PhaseInvert1,
        PhaseInvert2,
        PhaseInvert3,
        PhaseInvert4,
        Limit1,
        Limit2,
        Limit3,
        Limit4,
    }
}
