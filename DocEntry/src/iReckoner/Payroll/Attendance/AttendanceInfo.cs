using System;

namespace iReckoner.Payroll.Attendance
{
    /// <summary>The day of the attendance being entered; the punch upload keeps that day's punches.</summary>
    public static class AttendanceInfo
    {
        public static DateTime AttendanceDate = DateTime.Today;
    }
}
