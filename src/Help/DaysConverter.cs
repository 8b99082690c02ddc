/*
 * Packs the weekday names found anywhere in a string into a byte bitmask, with Monday in bit 0
 * through Sunday in bit 6 and bit 7 left clear. Matching is a case-sensitive substring test, so
 * order and separators don't matter; for example "Monday, Friday" gives 1 | 16 = 17. A null string
 * throws.
 */
namespace PELLEBEX.Help
{
    class DaysConverter
    {
        public static byte Get_week_days(string days)
        {
            byte binary_days = 0;

            if (days.Contains(@"Monday"))
            {
                binary_days = (byte)(binary_days | (1 << 0));
            }

            if (days.Contains(@"Tuesday"))
            {
                binary_days = (byte)(binary_days | (1 << 1));
            }

            if (days.Contains(@"Wednesday"))
            {
                binary_days = (byte)(binary_days | (1 << 2));
            }

            if (days.Contains(@"Thursday"))
            {
                binary_days = (byte)(binary_days | (1 << 3));
            }

            if (days.Contains(@"Friday"))
            {
                binary_days = (byte)(binary_days | (1 << 4));
            }

            if (days.Contains(@"Saturday"))
            {
                binary_days = (byte)(binary_days | (1 << 5));
            }

            if (days.Contains(@"Sunday"))
            {
                binary_days = (byte)(binary_days | (1 << 6));
            }

            return binary_days;
        }
    }
}
