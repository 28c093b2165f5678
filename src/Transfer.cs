namespace RenneNo
{
    public static class Transfer
    {
        /// <summary>
        /// Turns the device's peak byte (0 to 89; 90 and above is a clip, which the caller handles
        /// before calling) into the meter level, 0 to 100 percent, rising in step with the byte.
        /// </summary>
        public static float GetInOutpeakVal_int(byte raw, ref string unit)
        {
            unit = "%";
            return raw * 100f / 89f;
        }
    }
}
