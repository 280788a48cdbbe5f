using System;

// static module
// ReSharper disable once CheckNamespace
internal static class Module
{
    /// <summary>
    /// Any value other than 2, 4, 6, 9 or 11 gives 31, including 0 and values above 12, so callers
    /// must check the month range first.
    /// </summary>
    internal static uint DaysInMonth(uint month)
    {
        switch (month)
        {
        case 4:
        case 6:
        case 9:
        case 11:
            return 30u;

        case 2:
            return 28u;
        }

        return 31u;
    }

    /// <summary>
    /// Throws on a month outside 1 to 12 or a day outside the month. No year is known here, so
    /// February allows 29 days.
    /// </summary>
    internal static void ValidateMonthDay(uint month, uint day)
    {
        if (month >= 1u && month <= 12u)
        {
            if (day < 1u)
                throw new ArgumentOutOfRangeException("Day is invalid; cannot be less than 1.");

            // The table of DaysInMonth, but for February's leap day.
            uint days; // determines number of days for month set

            switch (month)
            {
            case 4:
            case 6:
            case 9:
            case 11:
                days = 30u;
                break;

            case 2:
                days = 29u;
                break;

            default:
                days = 31u;
                break;
            }

            if (day > days)
                throw new ArgumentOutOfRangeException("Day is invalid; cannot be greater than number of days in month.");
        }
        else
        {
            throw new ArgumentOutOfRangeException("Month is invalid.");
        }
    }
};
