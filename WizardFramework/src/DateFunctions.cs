namespace WizardFramework
{
    using System;

    public static class DateFunctions
    {
        public enum DateInterval { Day }

        /// <summary>Whole days from one date to the other, negative when the second is earlier.</summary>
        public static int DateDiff(DateInterval interval, DateTime from, DateTime to)
        {
            return (int)(to - from).TotalDays;
        }
    }
}
