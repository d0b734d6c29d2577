/*
 * Models a schedule and its planned runs, from which the first run not yet executed is picked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Seed.NLayer.Domain;

namespace VallaLio.Solution.SmartLoyalty.Service.TriggerContext
{
    public class TriggerDto
    {
        public TriggerDto()
        {
            TriggerPlans = new List<TriggerPlanDto>();
            Days = new List<DayOfWeek>();
        }

        public DateTimeOffset StartDate { get; set; }
        public DateTimeOffset FinishDate { get; set; }
        public ICollection<TriggerPlanDto> TriggerPlans { get; set; }
        public ICollection<DayOfWeek> Days { get; set; }
        public int ExecutionCount { get; set; }
        public int Interval { get; set; }
        public int Hour { get; set; }
        public string FrequencyType { get; set; }

        public TriggerPlanDto ActiveTriggerPlan {
            // Scans TriggerPlans in enumeration order and returns the first plan whose
            // LastExecuted is null. With plans [run, pending, pending] it yields the second one,
            // and it yields null when the list is empty or every plan has run.
            get { return TriggerPlans.FirstOrDefault(p => !p.LastExecuted.HasValue); }
        }
    }

    public class TriggerPlanDto
    {
        public DateTimeOffset? LastExecuted { get; set; }
        public DateTimeOffset NextExecution { get; set; }
    }
}
