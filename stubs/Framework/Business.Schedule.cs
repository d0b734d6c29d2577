// Stand-in for the maker's framework module VallaLio.Business.Schedule (not on any registry): the scheduled
// job and the time table that the customer and survey contracts name.
using System;

namespace VallaLio.Business.Schedule.Service.ScheduleContext
{
    /// <summary>A scheduled job.</summary>
    public interface IJob
    {
    }

    /// <summary>A schedule of runs.</summary>
    [Serializable]
    public class TimeTableDto
    {
    }
}
