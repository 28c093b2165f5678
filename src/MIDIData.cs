/*
 * Holds one complete set of processing parameters as plain get/set properties over private backing
 * fields, and is marked serializable so a whole instance can be written and read back in one step.
 * Each name is a prefix, a group number and a parameter number after the underscore, so Limit3_5
 * is parameter 5 of group 3. No member reads or changes another. Setters accept any value of their
 * type with no range check. A new instance starts with every number at zero and every flag false.
 */
using System;

namespace RenneNo
{
    /// <summary>
    /// Serializable opts the type into field-based runtime serialization, which stores the private
    /// fields by name. Renaming, removing or retyping a backing field therefore changes the stored
    /// layout and can stop previously written data from loading, while renaming only a public
    /// property does not.
    /// </summary>
    [Serializable()]
    public class MIDIData
    {
        /// <summary>
        /// Gain holds two groups of two byte parameters. A byte covers 0 to 255, so a caller
        /// working in int must cast, and in an unchecked context the value wraps, for example
        /// (byte)256 becomes 0.
        /// </summary>
        byte _Gain1_1;
        /// <summary>
        /// Gain1_1 shows the pattern every member follows: the getter returns the backing field and
        /// the setter overwrites it, with no validation, event or side effect. Callers must keep
        /// values within whatever range their own code needs.
        /// </summary>
        public byte Gain1_1
        {
            get { return _Gain1_1; }
            set { _Gain1_1 = value; }
        }

        byte _Gain1_2;
        public byte Gain1_2
        {
            get { return _Gain1_2; }
            set { _Gain1_2 = value; }
        }

        /// <summary>
        /// Gain2_1 and Gain2_2 form group 2 and have the same byte type as group 1.
        /// </summary>
        byte _Gain2_1;
        public byte Gain2_1
        {
            get { return _Gain2_1; }
            set { _Gain2_1 = value; }
        }

        byte _Gain2_2;
        public byte Gain2_2
        {
            get { return _Gain2_2; }
            set { _Gain2_2 = value; }
        }

        /// <summary>
        /// Notch pairs a byte with a short in each of its two groups. The second value of a group
        /// can therefore hold -32768 to 32767, including negatives, which the byte members cannot.
        /// </summary>
        byte _Notch1_1;
        public byte Notch1_1
        {
            get { return _Notch1_1; }
            set { _Notch1_1 = value; }
        }

        /// <summary>
        /// Notch1_2 is the short member of group 1. Writing 40000 into it through an unchecked cast
        /// stores -25536, because the value wraps by 65536.
        /// </summary>
        short _Notch1_2;
        public short Notch1_2
        {
            get { return _Notch1_2; }
            set { _Notch1_2 = value; }
        }

        /// <summary>
        /// Notch2_1 is the byte member of group 2 and, like Notch1_1, holds 0 to 255.
        /// </summary>
        byte _Notch2_1;
        public byte Notch2_1
        {
            get { return _Notch2_1; }
            set { _Notch2_1 = value; }
        }

        /// <summary>
        /// Notch2_2 mirrors Notch1_2 for group 2 and has the same short range.
        /// </summary>
        short _Notch2_2;
        public short Notch2_2
        {
            get { return _Notch2_2; }
            set { _Notch2_2 = value; }
        }


        /// <summary>
        /// NoiseGate has two groups of three byte parameters, numbered _1 to _3, with no link
        /// between the groups, so setting group 1 leaves group 2 unchanged.
        /// </summary>
        byte _NoiseGate1_1;
        public byte NoiseGate1_1
        {
            get { return _NoiseGate1_1; }
            set { _NoiseGate1_1 = value; }
        }

        byte _NoiseGate1_2;
        public byte NoiseGate1_2
        {
            get { return _NoiseGate1_2; }
            set { _NoiseGate1_2 = value; }
        }

        byte _NoiseGate1_3;
        public byte NoiseGate1_3
        {
            get { return _NoiseGate1_3; }
            set { _NoiseGate1_3 = value; }
        }

        /// <summary>
        /// NoiseGate2_1 starts group 2, which has the same three byte members as group 1.
        /// </summary>
        byte _NoiseGate2_1;
        public byte NoiseGate2_1
        {
            get { return _NoiseGate2_1; }
            set { _NoiseGate2_1 = value; }
        }

        byte _NoiseGate2_2;
        public byte NoiseGate2_2
        {
            get { return _NoiseGate2_2; }
            set { _NoiseGate2_2 = value; }
        }

        byte _NoiseGate2_3;
        public byte NoiseGate2_3
        {
            get { return _NoiseGate2_3; }
            set { _NoiseGate2_3 = value; }
        }


        /// <summary>
        /// PEQ41 and PEQ42 are two blocks of eleven byte parameters each, _1 through _11. A twelfth
        /// index such as PEQ41_12 does not exist here.
        /// </summary>
        byte _PEQ41_1;
        public byte PEQ41_1
        {
            get { return _PEQ41_1; }
            set { _PEQ41_1 = value; }
        }

        byte _PEQ41_2;
        public byte PEQ41_2
        {
            get { return _PEQ41_2; }
            set { _PEQ41_2 = value; }
        }

        byte _PEQ41_3;
        public byte PEQ41_3
        {
            get { return _PEQ41_3; }
            set { _PEQ41_3 = value; }
        }

        byte _PEQ41_4;
        public byte PEQ41_4
        {
            get { return _PEQ41_4; }
            set { _PEQ41_4 = value; }
        }

        byte _PEQ41_5;
        public byte PEQ41_5
        {
            get { return _PEQ41_5; }
            set { _PEQ41_5 = value; }
        }

        byte _PEQ41_6;
        public byte PEQ41_6
        {
            get { return _PEQ41_6; }
            set { _PEQ41_6 = value; }
        }

        byte _PEQ41_7;
        public byte PEQ41_7
        {
            get { return _PEQ41_7; }
            set { _PEQ41_7 = value; }
        }

        byte _PEQ41_8;
        public byte PEQ41_8
        {
            get { return _PEQ41_8; }
            set { _PEQ41_8 = value; }
        }

        byte _PEQ41_9;
        public byte PEQ41_9
        {
            get { return _PEQ41_9; }
            set { _PEQ41_9 = value; }
        }

        byte _PEQ41_10;
        public byte PEQ41_10
        {
            get { return _PEQ41_10; }
            set { _PEQ41_10 = value; }
        }

        /// <summary>
        /// PEQ41_11 is the last member of the first block. PEQ42_1 below starts the second block at
        /// index 1 again rather than continuing at 12.
        /// </summary>
        byte _PEQ41_11;
        public byte PEQ41_11
        {
            get { return _PEQ41_11; }
            set { _PEQ41_11 = value; }
        }

        /// <summary>
        /// Each PEQ42 member has the same byte type and range as the matching PEQ41 member, so
        /// values can be copied between the blocks index by index without conversion.
        /// </summary>
        byte _PEQ42_1;
        public byte PEQ42_1
        {
            get { return _PEQ42_1; }
            set { _PEQ42_1 = value; }
        }

        byte _PEQ42_2;
        public byte PEQ42_2
        {
            get { return _PEQ42_2; }
            set { _PEQ42_2 = value; }
        }

        byte _PEQ42_3;
        public byte PEQ42_3
        {
            get { return _PEQ42_3; }
            set { _PEQ42_3 = value; }
        }

        byte _PEQ42_4;
        public byte PEQ42_4
        {
            get { return _PEQ42_4; }
            set { _PEQ42_4 = value; }
        }

        byte _PEQ42_5;
        public byte PEQ42_5
        {
            get { return _PEQ42_5; }
            set { _PEQ42_5 = value; }
        }

        byte _PEQ42_6;
        public byte PEQ42_6
        {
            get { return _PEQ42_6; }
            set { _PEQ42_6 = value; }
        }

        byte _PEQ42_7;
        public byte PEQ42_7
        {
            get { return _PEQ42_7; }
            set { _PEQ42_7 = value; }
        }

        byte _PEQ42_8;
        public byte PEQ42_8
        {
            get { return _PEQ42_8; }
            set { _PEQ42_8 = value; }
        }

        byte _PEQ42_9;
        public byte PEQ42_9
        {
            get { return _PEQ42_9; }
            set { _PEQ42_9 = value; }
        }

        byte _PEQ42_10;
        public byte PEQ42_10
        {
            get { return _PEQ42_10; }
            set { _PEQ42_10 = value; }
        }

        byte _PEQ42_11;
        public byte PEQ42_11
        {
            get { return _PEQ42_11; }
            set { _PEQ42_11 = value; }
        }


        /// <summary>
        /// Compress has two groups of seven byte parameters each, _1 to _7, so the two groups line
        /// up index for index, as Compress1_3 and Compress2_3 do.
        /// </summary>
        byte _Compress1_1;
        public byte Compress1_1
        {
            get { return _Compress1_1; }
            set { _Compress1_1 = value; }
        }

        byte _Compress1_2;
        public byte Compress1_2
        {
            get { return _Compress1_2; }
            set { _Compress1_2 = value; }
        }

        byte _Compress1_3;
        public byte Compress1_3
        {
            get { return _Compress1_3; }
            set { _Compress1_3 = value; }
        }

        byte _Compress1_4;
        public byte Compress1_4
        {
            get { return _Compress1_4; }
            set { _Compress1_4 = value; }
        }

        byte _Compress1_5;
        public byte Compress1_5
        {
            get { return _Compress1_5; }
            set { _Compress1_5 = value; }
        }

        byte _Compress1_6;
        public byte Compress1_6
        {
            get { return _Compress1_6; }
            set { _Compress1_6 = value; }
        }

        byte _Compress1_7;
        public byte Compress1_7
        {
            get { return _Compress1_7; }
            set { _Compress1_7 = value; }
        }


        /// <summary>
        /// Compress2_1 starts the second group. As with every property here, the setter writes only
        /// its own field and does not update the matching Compress1 value.
        /// </summary>
        byte _Compress2_1;
        public byte Compress2_1
        {
            get { return _Compress2_1; }
            set { _Compress2_1 = value; }
        }
        byte _Compress2_2;
        public byte Compress2_2
        {
            get { return _Compress2_2; }
            set { _Compress2_2 = value; }
        }
        byte _Compress2_3;
        public byte Compress2_3
        {
            get { return _Compress2_3; }
            set { _Compress2_3 = value; }
        }
        byte _Compress2_4;
        public byte Compress2_4
        {
            get { return _Compress2_4; }
            set { _Compress2_4 = value; }
        }
        byte _Compress2_5;
        public byte Compress2_5
        {
            get { return _Compress2_5; }
            set { _Compress2_5 = value; }
        }
        byte _Compress2_6;
        public byte Compress2_6
        {
            get { return _Compress2_6; }
            set { _Compress2_6 = value; }
        }
        byte _Compress2_7;
        public byte Compress2_7
        {
            get { return _Compress2_7; }
            set { _Compress2_7 = value; }
        }

        /// <summary>
        /// Router1_1 to Router4_1 give one byte per group across four groups, each with only
        /// parameter 1.
        /// </summary>
        byte _Router1_1;
        public byte Router1_1
        {
            get { return _Router1_1; }
            set { _Router1_1 = value; }
        }

        byte _Router2_1;
        public byte Router2_1
        {
            get { return _Router2_1; }
            set { _Router2_1 = value; }
        }

        byte _Router3_1;
        public byte Router3_1
        {
            get { return _Router3_1; }
            set { _Router3_1 = value; }
        }

        byte _Router4_1;
        public byte Router4_1
        {
            get { return _Router4_1; }
            set { _Router4_1 = value; }
        }

        /// <summary>
        /// Tone has the same shape as Router: four groups, one byte parameter each, and a new
        /// instance starts each at 0.
        /// </summary>
        byte _Tone1_1;
        public byte Tone1_1
        {
            get { return _Tone1_1; }
            set { _Tone1_1 = value; }
        }

        byte _Tone2_1;
        public byte Tone2_1
        {
            get { return _Tone2_1; }
            set { _Tone2_1 = value; }
        }

        byte _Tone3_1;
        public byte Tone3_1
        {
            get { return _Tone3_1; }
            set { _Tone3_1 = value; }
        }

        byte _Tone4_1;
        public byte Tone4_1
        {
            get { return _Tone4_1; }
            set { _Tone4_1 = value; }
        }

        /// <summary>
        /// HighPass has four groups of four parameters that alternate types: _1 and _3 are bytes (0
        /// to 255), while _2 and _4 are shorts (-32768 to 32767). Code that copies them must keep
        /// each value's type rather than treat the group as four bytes.
        /// </summary>
        byte _HighPass1_1;
        public byte HighPass1_1
        {
            get { return _HighPass1_1; }
            set { _HighPass1_1 = value; }
        }

        /// <summary>
        /// HighPass1_2 is a short, so a value such as 1000 fits here but would not fit the byte
        /// neighbours HighPass1_1 or HighPass1_3.
        /// </summary>
        short _HighPass1_2;
        public short HighPass1_2
        {
            get { return _HighPass1_2; }
            set { _HighPass1_2 = value; }
        }

        byte _HighPass1_3;
        public byte HighPass1_3
        {
            get { return _HighPass1_3; }
            set { _HighPass1_3 = value; }
        }

        /// <summary>
        /// HighPass1_4 closes group 1 with the second short. Groups 2 to 4 below repeat the same
        /// byte, short, byte, short order.
        /// </summary>
        short _HighPass1_4;
        public short HighPass1_4
        {
            get { return _HighPass1_4; }
            set { _HighPass1_4 = value; }
        }

        byte _HighPass2_1;
        public byte HighPass2_1
        {
            get { return _HighPass2_1; }
            set { _HighPass2_1 = value; }
        }

        short _HighPass2_2;
        public short HighPass2_2
        {
            get { return _HighPass2_2; }
            set { _HighPass2_2 = value; }
        }

        byte _HighPass2_3;
        public byte HighPass2_3
        {
            get { return _HighPass2_3; }
            set { _HighPass2_3 = value; }
        }

        short _HighPass2_4;
        public short HighPass2_4
        {
            get { return _HighPass2_4; }
            set { _HighPass2_4 = value; }
        }

        byte _HighPass3_1;
        public byte HighPass3_1
        {
            get { return _HighPass3_1; }
            set { _HighPass3_1 = value; }
        }

        short _HighPass3_2;
        public short HighPass3_2
        {
            get { return _HighPass3_2; }
            set { _HighPass3_2 = value; }
        }

        byte _HighPass3_3;
        public byte HighPass3_3
        {
            get { return _HighPass3_3; }
            set { _HighPass3_3 = value; }
        }

        short _HighPass3_4;
        public short HighPass3_4
        {
            get { return _HighPass3_4; }
            set { _HighPass3_4 = value; }
        }

        byte _HighPass4_1;
        public byte HighPass4_1
        {
            get { return _HighPass4_1; }
            set { _HighPass4_1 = value; }
        }

        /// <summary>
        /// HighPass4_2 is the short in group 4. A value of -1 stored here reads back as -1, whereas
        /// an unchecked cast of -1 to a byte gives 255.
        /// </summary>
        short _HighPass4_2;
        public short HighPass4_2
        {
            get { return _HighPass4_2; }
            set { _HighPass4_2 = value; }
        }

        byte _HighPass4_3;
        public byte HighPass4_3
        {
            get { return _HighPass4_3; }
            set { _HighPass4_3 = value; }
        }

        short _HighPass4_4;
        public short HighPass4_4
        {
            get { return _HighPass4_4; }
            set { _HighPass4_4 = value; }
        }


        /// <summary>
        /// LowPass uses the HighPass layout exactly, four groups of byte, short, byte, short.
        /// LowPassN_k and HighPassN_k therefore always share a type for the same N and k.
        /// </summary>
        byte _LowPass1_1;
        public byte LowPass1_1
        {
            get { return _LowPass1_1; }
            set { _LowPass1_1 = value; }
        }

        short _LowPass1_2;
        public short LowPass1_2
        {
            get { return _LowPass1_2; }
            set { _LowPass1_2 = value; }
        }

        byte _LowPass1_3;
        public byte LowPass1_3
        {
            get { return _LowPass1_3; }
            set { _LowPass1_3 = value; }
        }

        short _LowPass1_4;
        public short LowPass1_4
        {
            get { return _LowPass1_4; }
            set { _LowPass1_4 = value; }
        }

        byte _LowPass2_1;
        public byte LowPass2_1
        {
            get { return _LowPass2_1; }
            set { _LowPass2_1 = value; }
        }

        short _LowPass2_2;
        public short LowPass2_2
        {
            get { return _LowPass2_2; }
            set { _LowPass2_2 = value; }
        }

        byte _LowPass2_3;
        public byte LowPass2_3
        {
            get { return _LowPass2_3; }
            set { _LowPass2_3 = value; }
        }

        short _LowPass2_4;
        public short LowPass2_4
        {
            get { return _LowPass2_4; }
            set { _LowPass2_4 = value; }
        }

        byte _LowPass3_1;
        public byte LowPass3_1
        {
            get { return _LowPass3_1; }
            set { _LowPass3_1 = value; }
        }

        short _LowPass3_2;
        public short LowPass3_2
        {
            get { return _LowPass3_2; }
            set { _LowPass3_2 = value; }
        }

        byte _LowPass3_3;
        public byte LowPass3_3
        {
            get { return _LowPass3_3; }
            set { _LowPass3_3 = value; }
        }

        short _LowPass3_4;
        public short LowPass3_4
        {
            get { return _LowPass3_4; }
            set { _LowPass3_4 = value; }
        }

        byte _LowPass4_1;
        public byte LowPass4_1
        {
            get { return _LowPass4_1; }
            set { _LowPass4_1 = value; }
        }

        short _LowPass4_2;
        public short LowPass4_2
        {
            get { return _LowPass4_2; }
            set { _LowPass4_2 = value; }
        }

        byte _LowPass4_3;
        public byte LowPass4_3
        {
            get { return _LowPass4_3; }
            set { _LowPass4_3 = value; }
        }

        short _LowPass4_4;
        public short LowPass4_4
        {
            get { return _LowPass4_4; }
            set { _LowPass4_4 = value; }
        }

        /// <summary>
        /// Delay holds one short per group across four groups, Delay1_1 to Delay4_1. Unlike Router
        /// and Tone, whose single values are bytes, these can exceed 255 or be negative.
        /// </summary>
        short _Delay1_1;
        public short Delay1_1
        {
            get { return _Delay1_1; }
            set { _Delay1_1 = value; }
        }

        short _Delay2_1;
        public short Delay2_1
        {
            get { return _Delay2_1; }
            set { _Delay2_1 = value; }
        }

        short _Delay3_1;
        public short Delay3_1
        {
            get { return _Delay3_1; }
            set { _Delay3_1 = value; }
        }

        /// <summary>
        /// Delay4_1 is the last Delay member; there is no Delay group beyond 4.
        /// </summary>
        short _Delay4_1;
        public short Delay4_1
        {
            get { return _Delay4_1; }
            set { _Delay4_1 = value; }
        }

        /// <summary>
        /// PhaseInvert has four groups of two byte parameters each. The values are bytes, not
        /// bools, so any of 0 to 255 can be stored and nothing here limits them to two states.
        /// </summary>
        byte _PhaseInvert1_1;
        public byte PhaseInvert1_1
        {
            get { return _PhaseInvert1_1; }
            set { _PhaseInvert1_1 = value; }
        }

        byte _PhaseInvert1_2;
        public byte PhaseInvert1_2
        {
            get { return _PhaseInvert1_2; }
            set { _PhaseInvert1_2 = value; }
        }

        byte _PhaseInvert2_1;
        public byte PhaseInvert2_1
        {
            get { return _PhaseInvert2_1; }
            set { _PhaseInvert2_1 = value; }
        }

        byte _PhaseInvert2_2;
        public byte PhaseInvert2_2
        {
            get { return _PhaseInvert2_2; }
            set { _PhaseInvert2_2 = value; }
        }

        byte _PhaseInvert3_1;
        public byte PhaseInvert3_1
        {
            get { return _PhaseInvert3_1; }
            set { _PhaseInvert3_1 = value; }
        }

        byte _PhaseInvert3_2;
        public byte PhaseInvert3_2
        {
            get { return _PhaseInvert3_2; }
            set { _PhaseInvert3_2 = value; }
        }

        byte _PhaseInvert4_1;
        public byte PhaseInvert4_1
        {
            get { return _PhaseInvert4_1; }
            set { _PhaseInvert4_1 = value; }
        }

        byte _PhaseInvert4_2;
        public byte PhaseInvert4_2
        {
            get { return _PhaseInvert4_2; }
            set { _PhaseInvert4_2 = value; }
        }

        /// <summary>
        /// Limit has four groups of five byte parameters, _1 to _5, twenty members in all, each
        /// defaulting to 0.
        /// </summary>
        byte _Limit1_1;
        public byte Limit1_1
        {
            get { return _Limit1_1; }
            set { _Limit1_1 = value; }
        }

        byte _Limit1_2;
        public byte Limit1_2
        {
            get { return _Limit1_2; }
            set { _Limit1_2 = value; }
        }

        byte _Limit1_3;
        public byte Limit1_3
        {
            get { return _Limit1_3; }
            set { _Limit1_3 = value; }
        }

        byte _Limit1_4;
        public byte Limit1_4
        {
            get { return _Limit1_4; }
            set { _Limit1_4 = value; }
        }

        byte _Limit1_5;
        public byte Limit1_5
        {
            get { return _Limit1_5; }
            set { _Limit1_5 = value; }
        }

        byte _Limit2_1;
        public byte Limit2_1
        {
            get { return _Limit2_1; }
            set { _Limit2_1 = value; }
        }

        byte _Limit2_2;
        public byte Limit2_2
        {
            get { return _Limit2_2; }
            set { _Limit2_2 = value; }
        }

        byte _Limit2_3;
        public byte Limit2_3
        {
            get { return _Limit2_3; }
            set { _Limit2_3 = value; }
        }

        byte _Limit2_4;
        public byte Limit2_4
        {
            get { return _Limit2_4; }
            set { _Limit2_4 = value; }
        }

        byte _Limit2_5;
        public byte Limit2_5
        {
            get { return _Limit2_5; }
            set { _Limit2_5 = value; }
        }

        /// <summary>
        /// Limit3_1 starts group 3. Groups 1 to 4 share the same five-member shape, so the group
        /// number alone selects which set a caller reads.
        /// </summary>
        byte _Limit3_1;
        public byte Limit3_1
        {
            get { return _Limit3_1; }
            set { _Limit3_1 = value; }
        }

        byte _Limit3_2;
        public byte Limit3_2
        {
            get { return _Limit3_2; }
            set { _Limit3_2 = value; }
        }

        byte _Limit3_3;
        public byte Limit3_3
        {
            get { return _Limit3_3; }
            set { _Limit3_3 = value; }
        }

        byte _Limit3_4;
        public byte Limit3_4
        {
            get { return _Limit3_4; }
            set { _Limit3_4 = value; }
        }

        byte _Limit3_5;
        public byte Limit3_5
        {
            get { return _Limit3_5; }
            set { _Limit3_5 = value; }
        }

        byte _Limit4_1;
        public byte Limit4_1
        {
            get { return _Limit4_1; }
            set { _Limit4_1 = value; }
        }

        byte _Limit4_2;
        public byte Limit4_2
        {
            get { return _Limit4_2; }
            set { _Limit4_2 = value; }
        }

        byte _Limit4_3;
        public byte Limit4_3
        {
            get { return _Limit4_3; }
            set { _Limit4_3 = value; }
        }

        byte _Limit4_4;
        public byte Limit4_4
        {
            get { return _Limit4_4; }
            set { _Limit4_4 = value; }
        }

        /// <summary>
        /// Limit4_5 closes the Limit block, the last byte parameter group before the int members.
        /// </summary>
        byte _Limit4_5;
        public byte Limit4_5
        {
            get { return _Limit4_5; }
            set { _Limit4_5 = value; }
        }

        /// <summary>
        /// isChoiecTwoWay, linkMethod and the two TwoWayOnOff members are ints rather than bytes or
        /// bools, so they can carry any 32-bit value. Nothing here restricts them to a set of
        /// choices.
        /// </summary>
        int _isChoiecTwoWay;
        public int isChoiecTwoWay
        {
            get { return _isChoiecTwoWay; }
            set { _isChoiecTwoWay = value; }
        }

        /// <summary>
        /// linkMethod keeps its lower-case property name, and the backing field _linkMethod is what
        /// field-based serialization stores.
        /// </summary>
        int _linkMethod;
        public int linkMethod
        {
            get { return _linkMethod; }
            set { _linkMethod = value; }
        }

        /// <summary>
        /// TwoWayOnOff1 and TwoWayOnOff2 are independent ints; setting one leaves the other
        /// unchanged.
        /// </summary>
        int _TwoWayOnOff1;
        public int TwoWayOnOff1
        {
            get { return _TwoWayOnOff1; }
            set { _TwoWayOnOff1 = value; }
        }

        int _TwoWayOnOff2;
        public int TwoWayOnOff2
        {
            get { return _TwoWayOnOff2; }
            set { _TwoWayOnOff2 = value; }
        }


        /// <summary>
        /// InputLink plus InputLink1 to InputLink5 give six separate flags. The unsuffixed
        /// InputLink is a distinct member, not an alias of InputLink1.
        /// </summary>
        bool _inputLink;
        public bool InputLink
        {
            get { return _inputLink; }
            set { _inputLink = value; }
        }

        bool _inputLink1;
        public bool InputLink1
        {
            get { return _inputLink1; }
            set { _inputLink1 = value; }
        }

        bool _inputLink2;
        public bool InputLink2
        {
            get { return _inputLink2; }
            set { _inputLink2 = value; }
        }

        bool _inputLink3;
        public bool InputLink3
        {
            get { return _inputLink3; }
            set { _inputLink3 = value; }
        }

        bool _inputLink4;
        public bool InputLink4
        {
            get { return _inputLink4; }
            set { _inputLink4 = value; }
        }

        bool _inputLink5;
        public bool InputLink5
        {
            get { return _inputLink5; }
            set { _inputLink5 = value; }
        }

        /// <summary>
        /// OutputLink6, OutputLink7 and OutputLink8 each have an unsuffixed flag followed by four
        /// suffixed flags _1 to _4, giving fifteen output flags across the three blocks.
        /// </summary>
        bool _outputLink6;
        public bool OutputLink6
        {
            get { return _outputLink6; }
            set { _outputLink6 = value; }
        }

        bool _outputLink6_1;
        public bool OutputLink6_1
        {
            get { return _outputLink6_1; }
            set { _outputLink6_1 = value; }
        }

        bool _outputLink6_2;
        public bool OutputLink6_2
        {
            get { return _outputLink6_2; }
            set { _outputLink6_2 = value; }
        }

        bool _outputLink6_3;
        public bool OutputLink6_3
        {
            get { return _outputLink6_3; }
            set { _outputLink6_3 = value; }
        }

        bool _outputLink6_4;
        public bool OutputLink6_4
        {
            get { return _outputLink6_4; }
            set { _outputLink6_4 = value; }
        }

        /// <summary>
        /// OutputLink7 starts the second block with the same five-flag shape as OutputLink6.
        /// </summary>
        bool _outputLink7;
        public bool OutputLink7
        {
            get { return _outputLink7; }
            set { _outputLink7 = value; }
        }

        bool _outputLink7_1;
        public bool OutputLink7_1
        {
            get { return _outputLink7_1; }
            set { _outputLink7_1 = value; }
        }

        bool _outputLink7_2;
        public bool OutputLink7_2
        {
            get { return _outputLink7_2; }
            set { _outputLink7_2 = value; }
        }

        bool _outputLink7_3;
        public bool OutputLink7_3
        {
            get { return _outputLink7_3; }
            set { _outputLink7_3 = value; }
        }

        bool _outputLink7_4;
        public bool OutputLink7_4
        {
            get { return _outputLink7_4; }
            set { _outputLink7_4 = value; }
        }

        /// <summary>
        /// OutputLink8 starts the third and last output block, again with one unsuffixed flag and
        /// four suffixed ones.
        /// </summary>
        bool _outputLink8;
        public bool OutputLink8
        {
            get { return _outputLink8; }
            set { _outputLink8 = value; }
        }

        bool _outputLink8_1;
        public bool OutputLink8_1
        {
            get { return _outputLink8_1; }
            set { _outputLink8_1 = value; }
        }

        bool _outputLink8_2;
        public bool OutputLink8_2
        {
            get { return _outputLink8_2; }
            set { _outputLink8_2 = value; }
        }

        bool _outputLink8_3;
        public bool OutputLink8_3
        {
            get { return _outputLink8_3; }
            set { _outputLink8_3 = value; }
        }

        bool _outputLink8_4;
        public bool OutputLink8_4
        {
            get { return _outputLink8_4; }
            set { _outputLink8_4 = value; }
        }

        /// <summary>
        /// Monitor_1 to Monitor_4 are four independent flags, one per group, all false on a new
        /// instance.
        /// </summary>
        bool _monitor_1;
        public bool Monitor_1
        {
            get { return _monitor_1; }
            set { _monitor_1 = value; }
        }

        bool _monitor_2;
        public bool Monitor_2
        {
            get { return _monitor_2; }
            set { _monitor_2 = value; }
        }

        bool _monitor_3;
        public bool Monitor_3
        {
            get { return _monitor_3; }
            set { _monitor_3 = value; }
        }

        bool _monitor_4;
        public bool Monitor_4
        {
            get { return _monitor_4; }
            set { _monitor_4 = value; }
        }

        /// <summary>
        /// Mute_1 to Mute_4 parallel the Monitor flags, one per group. The two sets are separate
        /// fields, so setting Mute_2 does not touch Monitor_2.
        /// </summary>
        bool _mute_1;
        public bool Mute_1
        {
            get { return _mute_1; }
            set { _mute_1 = value; }
        }

        bool _mute_2;
        public bool Mute_2
        {
            get { return _mute_2; }
            set { _mute_2 = value; }
        }

        bool _mute_3;
        public bool Mute_3
        {
            get { return _mute_3; }
            set { _mute_3 = value; }
        }

        bool _mute_4;
        public bool Mute_4
        {
            get { return _mute_4; }
            set { _mute_4 = value; }
        }

        /// <summary>
        /// The Form2Way members are four flags whose fields use lower-case names such as
        /// _form2way_option. The stored field names therefore differ in case from the property
        /// names Form2Way_Option and Form2Way_Link.
        /// </summary>
        bool _form2way_option;
        public bool Form2Way_Option
        {
            get { return _form2way_option; }
            set { _form2way_option = value; }
        }

        bool _form2way_link;
        public bool Form2Way_Link
        {
            get { return _form2way_link; }
            set { _form2way_link = value; }
        }

        /// <summary>
        /// Form2Way_12_Option and Form2Way_34_Option are two separate flags, not a shared value,
        /// and each is set on its own.
        /// </summary>
        bool _form2way_12_option;
        public bool Form2Way_12_Option
        {
            get { return _form2way_12_option; }
            set { _form2way_12_option = value; }
        }

        bool _form2way_34_option;
        public bool Form2Way_34_Option
        {
            get { return _form2way_34_option; }
            set { _form2way_34_option = value; }
        }

        /// <summary>
        /// Form3way_Show_1 to Form3way_Show_4 are backed by fields named without the inner
        /// underscore, such as _form3way_show1. A serializer working from fields sees those names
        /// rather than the property names.
        /// </summary>
        bool _form3way_show1;
        public bool Form3way_Show_1
        {
            get { return _form3way_show1; }
            set { _form3way_show1 = value; }
        }

        bool _form3way_show2;
        public bool Form3way_Show_2
        {
            get { return _form3way_show2; }
            set { _form3way_show2 = value; }
        }

        bool _form3way_show3;
        public bool Form3way_Show_3
        {
            get { return _form3way_show3; }
            set { _form3way_show3 = value; }
        }

        /// <summary>
        /// Form3way_Show_4 is the last member. Adding a property after it adds a new backing field,
        /// which changes the serialized field set of every instance.
        /// </summary>
        bool _form3way_show4;
        public bool Form3way_Show_4
        {
            get { return _form3way_show4; }
            set { _form3way_show4 = value; }
        }



    }
}
