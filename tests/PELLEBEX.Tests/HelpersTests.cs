/*
 * Checks that DaysConverter turns a comma-separated list of days into a weekday bitmask, and empty
 * text into 0.
 */
using PELLEBEX.Help;
using Xunit;

namespace PELLEBEX.Tests
{
    public class HelpersTests
    {
        [Fact]
        public void Week_days_become_a_monday_first_bitmask()
        {
            Assert.Equal(17, DaysConverter.Get_week_days("Monday, Friday"));
            Assert.Equal(0, DaysConverter.Get_week_days(""));
        }
    }
}
