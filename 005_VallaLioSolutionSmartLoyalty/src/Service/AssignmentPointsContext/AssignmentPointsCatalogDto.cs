/*
 * Gathers the outcome of giving points to a set of persons: a Result flag, three counts, lists of
 * persons by outcome, an optional point value and a date. The class is internal to this assembly.
 */
using System;
using System.Collections.Generic;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;

namespace VallaLio.Solution.SmartLoyalty.Service.AssignmentPointsContext
{
    class AssignmentPointsCatalogDto
    {

        /// <summary>
        /// Result is a public field, unlike every other member, which is a property.
        /// </summary>
        public bool Result;
        /// <summary>
        /// The counts are stored apart from the lists and nothing here derives one from the other.
        /// </summary>
        public int CantPersons { get; set; }
        public int CantPersonsReceivePoints { get; set; }
        public int CantPersonsDontReceivePoints { get; set; }

        /// <summary>
        /// None of the collections is initialized, so each is null until assigned.
        /// </summary>
        public virtual ICollection<PersonDto> Persons { get; set; }
        public virtual ICollection<PersonDto> PersonsReceivePoints { get; set; }
        public virtual ICollection<PersonDto> PersonsDontReceivePoints { get; set; }
        public virtual ICollection<PersonDto> PersonsError { get; set; }

        public int? Points { get; set; }
        public DateTimeOffset Date { get; set; }

        public virtual ICollection<PersonDto> PersonsSuccess { get; set; }




    }


}
